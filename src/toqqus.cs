/*
 * Start resets timeScale to 1 and clears the audio pause. Trigger entries become a coroutine built
 * by IdleTriggerStartGenerator, which receives the entering collider and this component.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class toqqus : MonoBehaviour
{
	public int sonxal;
	
	public int umumixal;
	
	public int say;
	
	public GameObject EndObject;
	
	public GameObject swit;
	
	public toqqus()
	{
		 say = 1;
	}
	
	public virtual void Start()
	{
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider nesne)
	{
		return new IdleTriggerStartGenerator(nesne, this).GetEnumerator();
	}
	
	public virtual void Main()
	{
	}
}
