/*
 * Start runs as a coroutine whose steps come from CameraActivatorStartGenerator. The generator
 * receives this component, which holds the three camera objects.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class sesiaktivet : MonoBehaviour
{
	public GameObject FirstCamera;
	
	public GameObject SecondCamera;
	
	public GameObject ThirdCamera;
	
	public sesiaktivet()
	{
	}
	
	public virtual IEnumerator Start()
	{
		return new CameraActivatorStartGenerator(this).GetEnumerator();
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
