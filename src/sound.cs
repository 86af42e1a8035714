/*
 * Sets the global listener volume to full and plays clip once at this object's position when the
 * object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class sound : MonoBehaviour
{
	public AudioClip clip;
	
	public sound()
	{
	}
	
	public virtual void Start()
	{
		AudioListener.volume = 1;
		AudioSource.PlayClipAtPoint(this.clip, base.transform.position);
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
