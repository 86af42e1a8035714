/*
 * Ends a level when a collider named "Nose Sphere" enters this trigger. It saves SavedLevel6,
 * activates four overlay objects, deactivates SonObject and swit, then freezes time and audio
 * three seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class toqqus5 : MonoBehaviour
{
	public GameObject Overlay1;
	public GameObject res;
	public GameObject Overlay3;
	public GameObject Overlay4;
	public int Phase = 1;
	public GameObject SonObject;
	public GameObject swit;

	/// <summary>
	/// The overlays start hidden, and the global time and audio state is reset in case a previous
	/// scene left it frozen.
	/// </summary>
	public virtual void  Start (){
		Time.timeScale = 1;
		AudioListener.pause = false;
		Overlay1.SetActive(false);
		res.SetActive(false);
		Overlay3.SetActive(false);
		Overlay4.SetActive(false);
		
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider nesne  ){
		if (nesne.collider.name == "Nose Sphere") {
			PlayerPrefs.SetInt("SavedLevel6", 6);
			Overlay1.SetActive(true);
			res.SetActive(true);
			Overlay3.SetActive(true);
			Overlay4.SetActive(true);
			SonObject.SetActive(false);
			swit.SetActive(false);
			// The three-second delay lets the overlays appear before Time.timeScale reaches 0.
			yield return new WaitForSeconds(3);
			Time.timeScale = 0;
			AudioListener.pause = true;
			
		}
		
	}
	
	public virtual void  Main (){
		
	}
	
}
