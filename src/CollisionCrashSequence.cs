/*
 * Runs a timed crash sequence when an object named "Nose Sphere" enters this trigger. It activates
 * part, deactivates mob and shows the "crash" texture. After delays it enables the abort and reset
 * components, plays crashMusic, then freezes time and pauses audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CollisionCrashSequence : MonoBehaviour
{
	public AudioClip crashMusic;
	
	public GameObject part;
	
	public GameObject mob;
	
	public int say;
	
	public CollisionCrashSequence()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		// Restores normal time on load, since the crash sequence leaves timeScale at 0.
		Time.timeScale = 1f;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			this.part.SetActive(true);
			this.mob.SetActive(false);
			((GUITexture)GameObject.Find("crash").GetComponent(typeof(GUITexture))).enabled = true;
			// WaitForSeconds counts scaled time, so the delays before the freeze run normally.
			yield return new WaitForSeconds(2f);
			((hereketeffekti)GameObject.Find("abort").GetComponent(typeof(hereketeffekti))).enabled = true;
			((hereketeffekti)GameObject.Find("reset").GetComponent(typeof(hereketeffekti))).enabled = true;
			AudioSource.PlayClipAtPoint(this.crashMusic, base.transform.position);
			yield return new WaitForSeconds(2f);
			// Time and audio stay stopped until a script's Start sets them back, as happens after
			// a scene load.
			Time.timeScale = 0f;
			AudioListener.pause = true;
			yield return new WaitForSeconds(1f);
		}
	}
	
	public virtual void Main()
	{
	}
}
