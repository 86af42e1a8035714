/*
 * Plays clip once as a one-shot sound at this object's position, three seconds after the object
 * starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedSoundPlayer : MonoBehaviour
{
	public AudioClip clip;
	
	public DelayedSoundPlayer()
	{
	}
	
	/// <summary>
	/// Start runs as a coroutine, so the delay does not block the frame.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3f);
		AudioSource.PlayClipAtPoint(this.clip, base.transform.position);
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
