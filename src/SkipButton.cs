/*
 * Makes this object's GUITexture a touch button while ShowGUI is true. A touch that begins inside
 * it plays clickClip and loads the "esas" scene. Start clears the audio pause and sets timeScale
 * to 1.
 */
using System;
using UnityEngine;




[Serializable]
public class SkipButton : MonoBehaviour
{
	[NonSerialized]
	public static bool ShowGUI;
	
	public AudioClip clickClip;
	
	public SkipButton()
	{
	}
	
	static SkipButton()
	{
	}
	
	public virtual void Start()
	{
		// Undoes the AudioListener.pause that the trigger scripts leave set when they freeze the
		// game.
		AudioListener.pause = false;
		Time.timeScale = 1f;
		ShowGUI = true;
	}
	
	public virtual void Update()
	{
		if (ShowGUI == true)
		{
			base.guiTexture.enabled = true;
		}
		else
		{
			base.guiTexture.enabled = false;
		}
		if (ShowGUI == true)
		{
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
					// Each touch triggers only in its Began phase, so a held finger cannot reload
					// repeatedly.
					if (touch.phase == TouchPhase.Began)
					{
						if (base.guiTexture.HitTest(touch.position))
						{
							base.guiTexture.enabled = true;
							AudioSource.PlayClipAtPoint(this.clickClip, base.transform.position);
							Application.LoadLevel("esas");
						}
					}
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
