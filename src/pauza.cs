/*
 * Acts as a pause toggle: a touch beginning over its GUITexture flips Time.timeScale and
 * AudioListener.volume between 0 and 1, hiding men while paused and showing it again on resume.
 */
using UnityEngine;

[System.Serializable]
public class pauza : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject men;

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
						// The two flips are independent: any nonzero value goes to 0 and 0 goes to
						// 1, so they stay in step only when both start nonzero.
						Time.timeScale = Time.timeScale != 0 ? 0 : 1f;
						AudioListener.volume = AudioListener.volume != 0 ? 0 : 1f;
						if (Time.timeScale == 0)
						{
							men.SetActive(false);
						}
						else
						{
							men.SetActive(true);
						}
					}
				}
			}
		}
	}
}
