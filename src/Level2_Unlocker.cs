/*
 * When a Player-tagged collider enters, stores 2 under SavedLevel2, which MenuLevelLock reads to
 * open level 3, then loads MainMenu two seconds later.
 */
using UnityEngine;
using System.Collections;

public class Level2_Unlocker : MonoBehaviour
{
	IEnumerator OnTriggerEnter(Collider other) 
		{
		if(other.gameObject.tag == "Player")
		{
		PlayerPrefs.SetInt ("SavedLevel2", 2);	
		print("SavedLevel = 2");
		yield return new WaitForSeconds(2);
		
		Application.LoadLevel ("MainMenu");
		}	
		}
}
