/*
 * Start runs as a coroutine. It waits 8.7 seconds, then enables the SpeedGauge and compas
 * components on the GameObject named 31.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class aktivasiya : MonoBehaviour {
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds(8.7f);
		(GameObject.Find("31").GetComponent(typeof(SpeedGauge)) as SpeedGauge).enabled=true;
		(GameObject.Find("31").GetComponent("compas") as compas).enabled=true;
	}

	public virtual void  Update (){
	}

	public virtual void Main (){
	}
}
