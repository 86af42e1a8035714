/*
 * Ends a level when an object named "Nose Sphere" enters this trigger. It stores SavedLevel17 and
 * enables the four GUITexture panels that Start disabled. Two seconds later it freezes time and
 * pauses audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class toqqus16 : MonoBehaviour
{
	public GUITexture FirstPanel;
	
	public GUITexture res;
	
	public GUITexture ThirdPanel;
	
	public GUITexture FourthPanel;
	
	public int say;
	
	public toqqus16()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.pause = false;
		// The panels are disabled at start so they show only once the trigger fires.
		this.FirstPanel.enabled = false;
		this.res.enabled = false;
		this.ThirdPanel.enabled = false;
		this.FourthPanel.enabled = false;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			PlayerPrefs.SetInt("SavedLevel17", 17);
			this.FirstPanel.enabled = true;
			this.res.enabled = true;
			this.ThirdPanel.enabled = true;
			this.FourthPanel.enabled = true;
			// This wait counts scaled time, so it ends before the freeze.
			yield return new WaitForSeconds(2f);
			Time.timeScale = 0f;
			AudioListener.pause = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
