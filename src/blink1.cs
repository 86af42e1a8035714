/*
 * MyCoroutine loops without end. Each pass only yields a 0.005-second wait.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class blink1 : MonoBehaviour {
	public virtual void  Start (){
	}

	public virtual void  Update (){
	}
	
	public virtual IEnumerator  MyCoroutine (){
		while(true)
			yield return new WaitForSeconds(0.005f); 
	}

	public virtual void Main (){
	}
}
