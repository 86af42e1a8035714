/*
 * Writes the static benzin value, which starts at 300, into the attached GUIText every frame.
 */
using UnityEngine;


[System.Serializable]
public class benzinsaygac : MonoBehaviour {
	public static int benzin=300;

	public virtual void  Start (){
	}

	public virtual void  Update (){
		guiText.text = benzin.ToString();
	}
	

	public virtual void Main (){
	}
}
