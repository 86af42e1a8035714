/*
 * Turns this object every frame to face the scene object named "target", looking it up again each
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class LookAtTarget : MonoBehaviour
{
	public Transform target;
	
	public LookAtTarget()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.target = GameObject.Find("target").transform;
		base.transform.LookAt(this.target);
	}
	
	public virtual void Main()
	{
	}
}
