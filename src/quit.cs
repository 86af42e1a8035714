/*
 * Acts as a touch button that, when a touch begins over its GUITexture while ShowGUI is true,
 * tints the texture, plays ses and calls Application.Quit.
 */
using UnityEngine;

[System.Serializable]
public class quit : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public AudioClip ses;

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
						guiTexture.color = new Color32(0, 255, 170, 192);
						AudioSource.PlayClipAtPoint(ses, transform.position);
						// Application.Quit has no effect when running inside the Unity editor.
						Application.Quit ();

					}
				}
			}
		}
	}
}
