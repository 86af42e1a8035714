/*
 * Touch button that unpauses audio and sets the time scale back to 1 in Start. Then, while ShowGUI
 * is set, a touch that begins over its GUITexture tints it, plays ClickSound and loads the
 * "CharacterSelection" scene.
 */
using UnityEngine;
public class hangar : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
	public GUITexture sekil;	
	public AudioClip ClickSound;
	
	void Start ()
	{
		AudioListener.pause = false;
		Time.timeScale = 1f;
		ShowGUI = true;	
	}
	
	void Update () {
		// The texture's visibility is copied from ShowGUI every frame.
		if(ShowGUI == true) GetComponent<GUITexture>().enabled = true;
		else GetComponent<GUITexture>().enabled = false;
		if(ShowGUI == true && Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;
				GetComponent<GUITexture>().color = new Color32(0,255,170,192);
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);
				Application.LoadLevel ("CharacterSelection");
				}
			}
		}
	}	
}
