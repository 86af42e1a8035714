/*
 * Ends a level when a collider named "Nose Sphere" enters this trigger. It records SavedLevel19 in
 * PlayerPrefs, shows the four overlay textures, and after two seconds freezes game time and audio.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class toqqus18 : MonoBehaviour
{
	public GUITexture Overlay1;
	public GUITexture res;
	public GUITexture Overlay3;
	public GUITexture Overlay4;
	public int Phase = 1;

	/// <summary>
	/// Time.timeScale and the audio pause are global, so resetting them here undoes any freeze left
	/// by an earlier scene.
	/// </summary>
	public virtual void  Start (){
		Time.timeScale = 1;
		AudioListener.pause = false;
		Overlay1.enabled = false;
		res.enabled = false;
		Overlay3.enabled = false;
		Overlay4.enabled = false;
		
	}
	
	public virtual void  Update (){
		
	}
	
	/// <summary>
	/// Unity runs this as a coroutine. The two-second wait uses scaled time, which is 1 at this
	/// point, so the freeze always follows.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter ( Collider nesne  ){
		if (nesne.collider.name == "Nose Sphere") {
			PlayerPrefs.SetInt("SavedLevel19", 19);
			Overlay1.enabled = true;
			res.enabled = true;
			Overlay3.enabled = true;
			Overlay4.enabled = true;
			yield return new WaitForSeconds(2);
			Time.timeScale = 0;
			AudioListener.pause = true;
			
		}
		
	}
	
	public virtual void  Main (){
		
	}
	
}
