/*
 * Makes this object's GUITexture a touch button while the static ShowGUI flag is true. When a
 * touch begins inside it, the button is tinted, ses plays and the MainMenu scene loads. Start sets
 * timeScale to 1 and turns ShowGUI on.
 */
using System;
using UnityEngine;

[Serializable]
public class START : MonoBehaviour
{
	/// <summary>
	/// Static, so one flag is shared by every START instance.
	/// </summary>
	[NonSerialized]
	public static bool ShowGUI;
	
	public GUITexture sekil;
	
	public AudioClip ses;
	
	public START()
	{
	}
	
	static START()
	{
	}
	
	public virtual void Start()
	{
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
					// Only Began touches count, so a held finger does not fire again.
					if (touch.phase == TouchPhase.Began)
					{
						if (base.guiTexture.HitTest(touch.position))
						{
							base.guiTexture.enabled = true;
							base.guiTexture.color = new Color32(0, 255, 170, 192);
							AudioSource.PlayClipAtPoint(this.ses, base.transform.position);
							Application.LoadLevel("MainMenu");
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
