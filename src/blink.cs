/*
 * Flashes the alrm texture from Start without end: on for 0.4 seconds, then off for 0.4 seconds,
 * so one full cycle takes 0.8 seconds.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class blink : MonoBehaviour {
	public GUITexture alrm;

	public virtual void  Start (){
		StartCoroutine(FlashLabel());
	}
	

	public virtual void  FixedUpdate (){
	}

	public virtual IEnumerator  FlashLabel (){
		while(true) {
			alrm.enabled=true;
			yield return new WaitForSeconds (0.4f);
			alrm.enabled=false;
			yield return new WaitForSeconds (0.4f);
		}
	}

	public virtual void Main (){
	}
}
