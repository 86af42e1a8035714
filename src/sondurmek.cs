/*
 * Waits a random whole number of seconds, 20 to 49 because the integer Range excludes its maximum,
 * then loads the "bon" scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class sondurmek : MonoBehaviour
{
	public sondurmek()
	{
	}
	
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(20, 50));
		Application.LoadLevel("bon");
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
