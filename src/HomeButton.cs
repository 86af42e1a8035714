/*
 * Touch button drawn as a GUITexture. While the static ShowGUI flag is set, a touch that begins
 * over the texture tints it, plays ClickSound and loads the "esas" scene.
 */
using UnityEngine;
public class HomeButton : MonoBehaviour
{	
	/// <summary>
	/// The flag is static, so every HomeButton shares it, and Start sets it to true.
	/// </summary>
	[System.NonSerialized]
	public static bool ShowGUI;
	public AudioClip ClickSound;	
	
	void Start ()
	{	
		ShowGUI = true;	
	}
	
	void Update () {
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
				Application.LoadLevel ("esas");
				}
			}
		}
	}	
}
