/*
 * Acts as a touch button that, when a touch begins over its GUITexture while the static ShowGUI is
 * true, plays ses and opens a store page in the platform's browser or store. IntroSequence enables
 * this component four seconds into the intro.
 */
using UnityEngine;

[System.Serializable]
public class ShapeButton : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public AudioClip ses;
	public GUITexture sekil;

	public void Start()
	{
		ShowGUI = true;
	}

	public void Update()
	{
		if (ShowGUI == true)
		{
			guiTexture.enabled = true;
		}
		else
		{
			guiTexture.enabled = false;
		}
		
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch t = Input.GetTouch(i);
					if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
					{
						guiTexture.enabled = true;
						AudioSource.PlayClipAtPoint(ses, transform.position);
						Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moreapps");
					}
				}
			}
		}
	}
}
