/*
 * Runs as a coroutine Start that waits 3 seconds, enables hereketeffekti on both logos and both
 * background panels, then waits 1 more second (4 seconds in total) and enables air on the logos
 * plus the START, ShapeButton and hangar components.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class IntroSequence : MonoBehaviour
{

	public IEnumerator Start()
	{
		yield return new WaitForSeconds(3f);
		(GameObject.Find("logo1").GetComponent (typeof(hereketeffekti)) as MonoBehaviour).enabled = true;
		(GameObject.Find("logo2").GetComponent (typeof(hereketeffekti)) as MonoBehaviour).enabled = true;
		(GameObject.Find("Airnav_left_background").GetComponent (typeof(hereketeffekti)) as MonoBehaviour).enabled = true;
		(GameObject.Find("Airnav_right_background").GetComponent (typeof(hereketeffekti)) as MonoBehaviour).enabled = true;
		yield return new WaitForSeconds(1f);
		(GameObject.Find("logo1").GetComponent (typeof(air)) as MonoBehaviour).enabled = true;
		(GameObject.Find("logo2").GetComponent (typeof(air)) as MonoBehaviour).enabled = true;
		(GameObject.Find("st").GetComponent (typeof(START)) as MonoBehaviour).enabled = true;
		(GameObject.Find("mrg").GetComponent (typeof(ShapeButton)) as MonoBehaviour).enabled = true;
		(GameObject.Find("han").GetComponent(typeof(hangar)) as MonoBehaviour).enabled = true;
		
	}
	
	public void Update()
	{
		
	}
}
