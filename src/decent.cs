/*
 * While the collider named "Nose Sphere" is inside this trigger, dec is active and alrm blinks in
 * half-second steps; leaving undoes both.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class decent : MonoBehaviour {
public GameObject dec ;
public GUITexture alrm;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
		public void OnTriggerEnter (Collider nesne ){ 
		
		if(nesne.collider.name == "Nose Sphere"){
			dec.SetActive(true);
			StartCoroutine(FlashLabel());
		}
	}
	public void OnTriggerExit(Collider nesne ){
		
		if(nesne.collider.name == "Nose Sphere"){
			dec.SetActive(false);
			StopAllCoroutines();
			// The coroutine can be stopped during its visible half, so alrm is hidden here
			// explicitly.
			alrm.enabled = false;
		}
	}
	
	public IEnumerator FlashLabel(){
		while(true){
			alrm.enabled = true;
			yield return new WaitForSeconds(0.5f);
			alrm.enabled = false;
			yield return new WaitForSeconds(0.5f);
		}
	}

}
