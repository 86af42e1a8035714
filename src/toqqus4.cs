/*
 * On start, restores normal time scale and unpauses audio. This class's own methods use none of
 * its public fields.
 */
using UnityEngine;

[System.Serializable]
public class toqqus4 : MonoBehaviour
{
	public int sonxal;
	public int umumixal;
	public int Phase = 1;
	public GameObject SonObject;
	public GameObject swit;

	public virtual void  Start (){
		Time.timeScale = 1;
		AudioListener.pause = false;
		
	}
	
	public virtual void  Update (){
		
	}
	
	public virtual void  Main (){
		
	}
	
}
