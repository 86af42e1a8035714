/*
 * When a Player-tagged collider enters, stores 1 under SavedLevel1, which MenuLevelLock reads to
 * open level 2, then loads MainMenu two seconds later.
 */
using UnityEngine;
using System.Collections;

public class Level1_Unlocker : MonoBehaviour
{
	IEnumerator OnTriggerEnter(Collider other) 
		{
		if(other.gameObject.tag == "Player")
		{
		PlayerPrefs.SetInt ("SavedLevel1", 1);	
		print("SavedLevel = 1");
		yield return new WaitForSeconds(2);
		
		Application.LoadLevel ("MainMenu");
		
		}	
		}
}
