/*
 * Runs the same crash sequence as a "Nose Sphere" trigger, with two extra steps first. It disables
 * the toqqus1 component on the "yer" object and hides the "complete" texture. Then it swaps part
 * and mob, shows the crash texture, enables the abort and reset components, plays crashMusic, and
 * finally sets timeScale to 0 and pauses the listener.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CollisionCrashSequenceAlt : MonoBehaviour
{
	public AudioClip crashMusic;
	
	public GameObject part;
	
	public GameObject mob;
	
	public int say;
	
	public CollisionCrashSequenceAlt()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		// Resets timeScale to 1 because this sequence leaves the game frozen.
		Time.timeScale = 1f;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		if (nesne.collider.name == "Nose Sphere")
		{
			((toqqus1)GameObject.Find("yer").GetComponent(typeof(toqqus1))).enabled = false;
			((GUITexture)GameObject.Find("complete").GetComponent(typeof(GUITexture))).enabled = false;
			this.part.SetActive(true);
			this.mob.SetActive(false);
			((GUITexture)GameObject.Find("crash").GetComponent(typeof(GUITexture))).enabled = true;
			yield return new WaitForSeconds(2f);
			((hereketeffekti)GameObject.Find("abort").GetComponent(typeof(hereketeffekti))).enabled = true;
			((hereketeffekti)GameObject.Find("reset").GetComponent(typeof(hereketeffekti))).enabled = true;
			AudioSource.PlayClipAtPoint(this.crashMusic, base.transform.position);
			// The second two-second wait lets crashMusic start before the freeze and audio pause.
			yield return new WaitForSeconds(2f);
			Time.timeScale = 0f;
			AudioListener.pause = true;
			yield return new WaitForSeconds(1f);
		}
	}
	
	public virtual void Main()
	{
	}
}
