/*
 * Deactivates ActivationObject at Start, then reactivates it on every Update frame after that.
 */
using UnityEngine;


[System.Serializable]
public class aktivol : MonoBehaviour {
	public GameObject ActivationObject;
	public virtual void  Start (){
		ActivationObject.SetActive(false);
	}

	public virtual void  Update (){
		ActivationObject.SetActive(true);
	}

	public virtual void Main (){
	}
}
