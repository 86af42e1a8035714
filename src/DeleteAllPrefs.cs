/*
 * Erases all PlayerPrefs on start, resetting every saved level to 0.
 */
using UnityEngine;

public class DeleteAllPrefs : MonoBehaviour 
{
	public string Attention = "";
	
	void Start () 
	{
		PlayerPrefs.DeleteAll();
	}
}
