/*
 * Acts as a selector that, on a touch beginning over its GUITexture, activates fg, deactivates
 * hercul, boeing, airbus, victor, concord and b25, and plays ses. Unlike the other buttons, it
 * never reads ShowGUI.
 */
using UnityEngine;

[System.Serializable]
public class mulligan : MonoBehaviour
{

	public AudioClip ses;
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject hercul;
	public GameObject boeing;
	public GameObject airbus;
	public GameObject concord;
	public GameObject fg;
	public GameObject victor;
	public GameObject b25;
	
	public void Start()
	{
		// Writes 50 under SavedLevel50 every time this component starts, whether or not the button
		// is ever tapped.
		PlayerPrefs.SetInt("SavedLevel50",50);
		ShowGUI = true;
	}
	
	public void Update()
	{
		if(Input.touchCount > 0)
		{
			for(int i = 0; i < Input.touchCount; i++)
			{
				Touch t = Input.GetTouch(i);
				if (t.phase == TouchPhase.Began && guiTexture.HitTest( t.position ) )
				{
					guiTexture.enabled = true;
					hercul.SetActive(false);
					boeing.SetActive(false);
					fg.SetActive(true);
					airbus.SetActive(false);
					victor.SetActive(false);
					concord.SetActive(false);
					b25.SetActive(false);
					AudioSource.PlayClipAtPoint(ses, transform.position);
				}
			}
		}
		
		
	}
}
