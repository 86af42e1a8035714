/*
 * Destroys a scene object found by a fixed name as soon as this component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class silmek : MonoBehaviour
{
	public silmek()
	{
	}
	
	public virtual void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("A340-300-AIRFRANCE"));
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
