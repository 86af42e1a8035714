/*
 * Reads the integer stored under "umumixal" in PlayerPrefs, logs it and shows it in this object's
 * guiText every frame.
 */
using UnityEngine;

[System.Serializable]
public class xalsistemi : MonoBehaviour
{
	public int umumixal;
	public GameObject go2;
	public GameObject go3;
	public GameObject go4;
	public GameObject go5;
	public GameObject go6;
	public GameObject go7;

	public virtual void  Start (){
		umumixal = PlayerPrefs.GetInt("umumixal");
		
	}
	
	public virtual void  Update (){
		// GetInt returns 0 when the key is missing. Reading every frame picks up writes made by
		// other scripts.
		umumixal = PlayerPrefs.GetInt("umumixal");
		Debug.Log(umumixal);
		guiText.text = umumixal.ToString();
		
	}
	
	public virtual void  Main (){
		
	}
	
}
