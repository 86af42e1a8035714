/*
 * Start launches a coroutine that deactivates the failu GameObject three seconds later.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class bagla : MonoBehaviour {
	public GameObject failu;
	public virtual void  Start (){
		
		StartCoroutine(HideFailureAfterDelay());
	}

	public virtual IEnumerator  HideFailureAfterDelay (){
		yield return new WaitForSeconds (3);
		failu.SetActive(false);
	}

	public virtual void Main (){
	}
}
