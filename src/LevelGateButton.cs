/*
 * Works like the other level buttons, but the tap's effect depends on levelReached35. When it is
 * 35, a tap opens panel, Strike and start and disables the menu and level-button scripts. When it
 * is 0, the tap flashes the failure object for 1.2 seconds through the FlashFailure coroutine.
 * Main loads the value from PlayerPrefs under SavedLevel35; otherwise the Inspector value stands.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelGateButton : MonoBehaviour
{
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject start;
	public GameObject panel;
	public GameObject Strike;
	public GameObject failure;
	/// <summary>
	/// Only 35 and 0 mean anything in Update. Any other number, such as 12, makes a tap do nothing
	/// beyond re-enabling the texture.
	/// </summary>
	public int levelReached35;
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
						if (levelReached35 == 35)
						{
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
							(GameObject.Find("Level5_Unlocked").GetComponent (typeof(Level33Button)) as MonoBehaviour).enabled = false;
							(GameObject.Find("Level6_Unlocked").GetComponent (typeof(LevelFourButton)) as MonoBehaviour).enabled = false;
							(GameObject.Find("Level7_Unlocked").GetComponent (typeof(LevelFiveButton)) as MonoBehaviour).enabled = false;
							(GameObject.Find("Level8_Unlocked").GetComponent (typeof(LevelSixButton)) as MonoBehaviour).enabled = false;
							(GameObject.Find("Level4_Unlocked").GetComponent (typeof(LevelGateButton)) as MonoBehaviour).enabled = false;
							(GameObject.Find("Level10_Unlocked").GetComponent (typeof(Level4Button)) as MonoBehaviour).enabled = false;
							
							
						}
						else if (levelReached35 == 0)
						{
							
							// Each failed tap starts its own flash. Taps less than 1.2 s apart
							// overlap, so the earlier flash hides failure while the later one is
							// still waiting.
							StartCoroutine(FlashFailure());
						}
							
						
					}
				}
			}
		}
	}

	public IEnumerator FlashFailure()
	{
		failure.SetActive(true);
		yield return new WaitForSeconds(1.2f);
		failure.SetActive(false);

	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so an unsaved level reads as the failure
	/// case.
	/// </summary>
	public void Main()
	{
		levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
	}
}
