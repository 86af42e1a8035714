/*
 * Reads the integer umumixal from PlayerPrefs every frame and shows it in the attached GUIText. A
 * missing key reads as 0.
 */
using UnityEngine;


[System.Serializable]
public class balans : MonoBehaviour {
	public int umumixal;
	public virtual void  Start (){
		umumixal=(PlayerPrefs.GetInt("umumixal"));
	}

	public virtual void  Update (){
		
		umumixal=(PlayerPrefs.GetInt("umumixal"));
		guiText.text = umumixal.ToString();

	}

	public virtual void Main (){
	}
}
