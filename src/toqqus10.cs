/*
 * Start resets timeScale to 1 and unpauses audio. OnTriggerEnter passes the entering collider and
 * this component to PlainLevelTriggerStartGenerator and runs the enumerator it yields.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class toqqus10 : MonoBehaviour
{
	public int sonxal;
	
	public int umumixal;
	
	public int say;
	
	public GameObject EndObject;
	
	public GameObject swit;
	
	public toqqus10()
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
		return new PlainLevelTriggerStartGenerator(nesne, this).GetEnumerator();
	}
	
	public virtual void Main()
	{
	}
}
