/*
 * When Nose Sphere enters the trigger, shows logo, hides obyekt and removes this object.
 */
using UnityEngine;

[System.Serializable]
public class location : MonoBehaviour
{
	public GameObject logo;
	public GameObject obyekt;
	
	public void Start()
	{
		AudioListener.pause = false;
	}
	
	public void Update()
	{
		
		
	}
	public void OnTriggerEnter(Collider nesne)
	{
		
		if (nesne.collider.name == "Nose Sphere")
		{
			Debug.Log ("kecdi");
			logo.SetActive(true);
			// Destroy takes effect at the end of the frame, so the line after it still runs.
			Destroy(gameObject);
			obyekt.SetActive(false);
			
		}
	}
}
