/*
 * Start disables backgeri on men1, ireli on sag and Geri on sol as soon as this object starts. A
 * touch beginning over its GUITexture, while ShowGUI is true, calls ReEnableMenus to turn those
 * three back on. Level-button scripts disabled by the Level*Button files stay off.
 */
using UnityEngine;

[System.Serializable]
public class off : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public void Start()
	{
		ShowGUI = true;

		(GameObject.Find("men1").GetComponent (typeof(backgeri)) as MonoBehaviour).enabled = false;
		(GameObject.Find("sag").GetComponent (typeof(ireli)) as MonoBehaviour).enabled = false;
		(GameObject.Find("sol").GetComponent (typeof(Geri)) as MonoBehaviour).enabled = false;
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
							ReEnableMenus ();
					}
				}
			}
		}

	}
	/// <summary>
	/// Reverses the lookups in Start. All three objects must still be active, since GameObject.Find
	/// returns only active objects.
	/// </summary>
	public void ReEnableMenus()
	{
		(GameObject.Find("men1").GetComponent (typeof(backgeri)) as MonoBehaviour).enabled = true;
		(GameObject.Find("sag").GetComponent (typeof(ireli)) as MonoBehaviour).enabled = true;
		(GameObject.Find("sol").GetComponent (typeof(Geri)) as MonoBehaviour).enabled = true;
		
	}
}
