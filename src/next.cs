/*
 * Acts as a touch button with the same flow as mainmenu but without the tint: a touch beginning
 * over its GUITexture while the static ShowGUI is true plays ses and loads the scene named
 * MainMenu.
 */
using UnityEngine;

[System.Serializable]
public class next : MonoBehaviour
{
	public AudioClip ses;
	[System.NonSerialized]
	public static bool ShowGUI;
		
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
							Application.LoadLevel ("MainMenu");
						}
					}
				}
			}
		}
}
