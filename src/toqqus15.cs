/*
 * Ends a level when an object named "Nose Sphere" enters this trigger. It stores SavedLevel16 in
 * PlayerPrefs and shows the four panels hidden at Start. It also hides EndObject and swit, then
 * three seconds later freezes time and pauses audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class toqqus15 : MonoBehaviour
{
	public GameObject FirstPanel;
	
	public GameObject res;
	
	public GameObject ThirdPanel;
	
	public GameObject FourthPanel;
	
	public int say;
	
	public GameObject EndObject;
	
	public GameObject swit;
	
	public toqqus15()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.pause = false;
		// Panels start hidden so they appear only when the trigger fires.
		this.FirstPanel.SetActive(false);
		this.res.SetActive(false);
		this.ThirdPanel.SetActive(false);
		this.FourthPanel.SetActive(false);
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			PlayerPrefs.SetInt("SavedLevel16", 16);
			this.FirstPanel.SetActive(true);
			this.res.SetActive(true);
			this.ThirdPanel.SetActive(true);
			this.FourthPanel.SetActive(true);
			this.EndObject.SetActive(false);
			this.swit.SetActive(false);
			// This wait counts scaled time, so it completes before timeScale drops to 0.
			yield return new WaitForSeconds(3f);
			Time.timeScale = 0f;
			AudioListener.pause = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
