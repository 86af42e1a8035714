/*
 * When a Player-tagged collider enters, stores 3 under SavedLevel3, which MenuLevelLock reads to
 * open level 4, then loads MainMenu two seconds later.
 */
using UnityEngine;
using System.Collections;

public class Level3_Unlocker : MonoBehaviour
{
	IEnumerator OnTriggerEnter(Collider other) 
		{
		if(other.gameObject.tag == "Player")
		{
		PlayerPrefs.SetInt ("SavedLevel3", 3);	
		print("SavedLevel = 3");
		yield return new WaitForSeconds(2);
		
		Application.LoadLevel ("MainMenu");
		}	
		}
}
