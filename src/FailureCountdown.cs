/*
 * Reloads the current scene if the collider named "Nose Sphere" leaves this trigger and stays out
 * through a countdown. OnTriggerExit restarts FlashLabel, which blinks alrm and shows the seconds
 * in zaman. OnTriggerStay sets SecondsRemaining to 0, so the loop ends after its current cycle.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FailureCountdown : MonoBehaviour
{
	public GUIText zaman;
	public int SecondsRemaining = 14;
	public GUITexture alrm;

	// Use this for initialization
	public void Start ()
	{
		Time.timeScale = 1;
		AudioListener.pause = false;
	}

	// Update is called once per frame
	public void Update ()
	{
		
	}

	public void OnTriggerExit (Collider nesne)
	{ 
		
		if (nesne.collider.name == "Nose Sphere") {
			SecondsRemaining = 14;
			StopAllCoroutines ();
			StartCoroutine (FlashLabel ());
		}
	}

	public void OnTriggerStay (Collider nesne)
	{ 

		if (nesne.collider.name == "Nose Sphere") {
			SecondsRemaining = 0;
			zaman.enabled = false;
		}
	}

	public IEnumerator FlashLabel ()
	{
		while (SecondsRemaining>1) {
			alrm.enabled = true;
			yield return new WaitForSeconds (0.5f);
			alrm.enabled = false;
			yield return new WaitForSeconds (0.5f);
			SecondsRemaining--;
			zaman.enabled = true;
			zaman.text = SecondsRemaining.ToString ();
			// Starting from 14, the reload fires after 13 one-second cycles, when the value
			// reaches 1.
			if (SecondsRemaining == 1)
				Application.LoadLevel (Application.loadedLevelName);
		}
	}
}
