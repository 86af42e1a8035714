/*
 * Makes this object's GUITexture a touch button while the static ShowGUI flag is true. When a
 * touch begins inside it, the current scene is reloaded by name.
 */
using System;
using UnityEngine;

[Serializable]
public class reset : MonoBehaviour
{
	[NonSerialized]
	public static  bool ShowGUI;
	
	public reset()
	{
	}
	
	static reset()
	{
	}
	
	public virtual void Start()
	{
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
					if (touch.phase == TouchPhase.Began)
					{
						if (base.guiTexture.HitTest(touch.position))
						{
							base.guiTexture.enabled = true;
							// Reloading runs Start again in the scene's scripts, which is where
							// frozen time and paused audio get reset.
							Application.LoadLevel(Application.loadedLevelName);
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
