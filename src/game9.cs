/*
 * Touch button drawn as a GUITexture. While ShowGUI is set and a touch begins over the texture, it
 * activates the loading object, plays ClickSound and loads the "OceanIndie9" scene.
 */
using UnityEngine;
public class game9 : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
	public AudioClip ClickSound;	
	public GameObject loading;
	
	void Start ()
	{	
		ShowGUI = true;	
	}
	
	void Update () {
		if(ShowGUI == true) GetComponent<GUITexture>().enabled = true;
		else GetComponent<GUITexture>().enabled = false;
		// Every active touch is checked, so a tap on the button starts the load even while other
		// fingers are down.
		if(ShowGUI == true && Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;
				loading.SetActive(true);				
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);
				Application.LoadLevel ("OceanIndie9");	
				}
			}
		}
	}
}
