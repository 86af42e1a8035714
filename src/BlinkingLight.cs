/*
 * Start runs as a coroutine that hides BlinkObject for two seconds, then shows it for two, over
 * and over.
 */
using UnityEngine;
using System.Collections;

public class BlinkingLight : MonoBehaviour {
	public GameObject BlinkObject;

	IEnumerator Start () {
 	for(var i = 0; i <= 1000000; i++) {
	BlinkObject.SetActive(false);
	yield return new WaitForSeconds (2);
	BlinkObject.SetActive(true);	
	yield return new WaitForSeconds (2);
	}
	}
	void Update () {
	}
}
