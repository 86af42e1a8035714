/*
 * Plays introClip once at this object's position, 3.2 seconds after the object starts, without
 * blocking the frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class IntroSoundPlayer : MonoBehaviour
{
	public AudioClip introClip;
	
	public IntroSoundPlayer()
	{
	}
	
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3.2f);
		AudioSource.PlayClipAtPoint(introClip, base.transform.position);
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
