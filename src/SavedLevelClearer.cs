/*
 * Deletes the SavedLevel50 key from PlayerPrefs when the object starts. Later GetInt reads of that
 * key then return their default.
 */
using System;
using UnityEngine;

[Serializable]
public class SavedLevelClearer : MonoBehaviour
{
	public SavedLevelClearer()
	{
	}
	
	public virtual void Start()
	{
		PlayerPrefs.DeleteKey("SavedLevel50");
	}
	
	public virtual void Main()
	{
	}
}
