/*
 * When a collider named "Nose Sphere" enters the trigger, this shows Bonus and adds 250 to the
 * "umumixal" total saved in PlayerPrefs. The object is destroyed two seconds later.
 */
using UnityEngine;
using System.Collections;
public class BonusPickup : MonoBehaviour
{
	public GameObject Bonus;
	public int sonxal;
	public int umumixal;
	void Start ()
	{
		AudioListener.pause = false;	
		
	}	
	void Update ()
	{	
	}	
	IEnumerator OnTriggerEnter (Collider nesne){	
		if (nesne.GetComponent<Collider>().name == "Nose Sphere"){
			Debug.Log("kecdi");
			Bonus.SetActive(true);
			sonxal = 250;
			// The total is read again from PlayerPrefs before adding, so a saved 1000 becomes
			// 1250.
			umumixal = PlayerPrefs.GetInt("umumixal");
			umumixal += sonxal;
			PlayerPrefs.SetInt("umumixal",umumixal);		
		yield return new WaitForSeconds (2);
		Destroy (this.gameObject);
		}
	}
}
