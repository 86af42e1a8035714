/*
 * Keeps a GUI texture hidden from Start until the first Update, which turns it back on and keeps
 * it on every frame.
 */
using UnityEngine;


[System.Serializable]
public class TextureToggle : MonoBehaviour {
	public GUITexture QasTexture;
	public virtual void  Start (){
		QasTexture.enabled=false;
	}

	public virtual void  Update (){
		QasTexture.enabled=true;
	}

	public virtual void Main (){
	}
}
