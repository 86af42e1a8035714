/*
 * Acts as a touch button on this object's GUITexture, gated by the static ShowGUI flag that Start
 * sets to true. A touch beginning over the texture plays ses, activates panel, Strike and start,
 * and disables the scripts on men1, sag and sol and on the Level*_Unlocked objects, leaving only
 * the opened panel responsive.
 */
using UnityEngine;

[System.Serializable]
public class LevelSixButton : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject start;
	public GameObject panel;
	public GameObject Strike;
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
				
				// All current touches are scanned, and a touch counts only in the frame its phase
				// is Began and only if it lies inside the texture's screen rect.
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch t = Input.GetTouch(i);
					if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position))
					{
						guiTexture.enabled = true;
						AudioSource.PlayClipAtPoint(ses, transform.position);
						panel.SetActive(true);
						Strike.SetActive(true);
						start.SetActive(true);
						(GameObject.Find("men1").GetComponent (typeof(backgeri)) as MonoBehaviour).enabled = false;
						(GameObject.Find("sag").GetComponent (typeof(ireli)) as MonoBehaviour).enabled = false;
						(GameObject.Find("sol").GetComponent (typeof(Geri)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level1_Unlocked").GetComponent (typeof(Level2Button)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level2_Unlocked").GetComponent (typeof(Level32Button)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level3_Unlocked").GetComponent (typeof(Level3Button)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level4_Unlocked").GetComponent (typeof(Level33Button)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level6_Unlocked").GetComponent (typeof(LevelFourButton)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level7_Unlocked").GetComponent (typeof(LevelFiveButton)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level5_Unlocked").GetComponent (typeof(LevelSixButton)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level9_Unlocked").GetComponent (typeof(LevelGateButton)) as MonoBehaviour).enabled = false;
						(GameObject.Find("Level10_Unlocked").GetComponent (typeof(Level4Button)) as MonoBehaviour).enabled = false;
						
						
					}
				}
			}
		}
	}
}
