/*
 * While a collider named Nose Sphere is inside this trigger, activates clim and flashes alrm every
 * half second. When that collider exits, both are hidden.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class climb : MonoBehaviour {
	public GameObject clim;
	public GUITexture alrm;


	public virtual void  Start (){
	}

	public virtual void  Update (){
	}

	public virtual void  OnTriggerEnter ( Collider nesne  ){
		if(nesne.collider.name=="Nose Sphere")
		{
			clim.SetActive(true);
			StartCoroutine(FlashLabel());
		}
	}

	public virtual void  OnTriggerExit ( Collider nesne  ){
		if(nesne.collider.name=="Nose Sphere")
		{
			clim.SetActive(false);
			// StopAllCoroutines ends the flashing loop mid-cycle. The next line turns alrm off so
			// it is not left showing.
			StopAllCoroutines();
			alrm.enabled=false;
		}
	}

	public virtual IEnumerator  FlashLabel (){
		while(true) {
			alrm.enabled=true;
			yield return new WaitForSeconds (0.5f);
			alrm.enabled=false;
			yield return new WaitForSeconds (0.5f);
		}
	}

	public virtual void Main (){
	}
}
