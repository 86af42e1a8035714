/*
 * Close button for a panel holding twelve start objects and twelve Strike objects. Its GUI texture
 * shows while the static ShowGUI flag is true. A touch beginning over it plays a sound,
 * deactivates the panel and all 24 of those objects, then re-enables menu and level-button
 * behaviours found by object name. The deactivations and the re-enabling run in that order within
 * the same frame.
 */
using UnityEngine;


[System.Serializable]
public class closebrownpanel : MonoBehaviour {
	public static bool ShowGUI;
	/// <summary>
	/// start through start11 are twelve inspector slots. Each must be assigned, or the touch
	/// handler throws at the first empty slot and the remaining lines do not run.
	/// </summary>
	public GameObject start;
	public GameObject start1;
	public GameObject start2;
	public GameObject start3;
	public GameObject start4;
	public GameObject start5;
	public GameObject start6;
	public GameObject start7;
	public GameObject start8;
	public GameObject start9;
	public GameObject start10;
	public GameObject start11;
	public GameObject panel;
	/// <summary>
	/// Strike through Strike11 are the matching twelve slots and must be assigned in the same way.
	/// </summary>
	public GameObject Strike;
	public GameObject Strike1;
	public GameObject Strike2;
	public GameObject Strike3;
	public GameObject Strike4;
	public GameObject Strike5;
	public GameObject Strike6;
	public GameObject Strike7;
	public GameObject Strike8;
	public GameObject Strike9;
	public GameObject Strike10;
	public GameObject Strike11;
	public AudioClip ses;
	public virtual void  Start (){
		ShowGUI=true;
	}
	
	public virtual void  Update (){
		if (ShowGUI==true)
			guiTexture.enabled=true;
		else
			guiTexture.enabled=false;
		
		// check if GUI is shown
		if (ShowGUI==true && Input.touchCount > 0){
			for (int id = 0; id < Input.touchCount; id++){
				Touch touch = Input.GetTouch(id);
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
					AudioSource.PlayClipAtPoint(ses, transform.position);
					panel.SetActive(false);
					Strike.SetActive(false);
					Strike1.SetActive(false);
					Strike2.SetActive(false);
					Strike3.SetActive(false);
					Strike4.SetActive(false);
					Strike5.SetActive(false);
					Strike6.SetActive(false);
					Strike7.SetActive(false);
					Strike8.SetActive(false);
					Strike9.SetActive(false);
					Strike10.SetActive(false);
					Strike11.SetActive(false);
					start.SetActive(false);
					start1.SetActive(false);
					start2.SetActive(false);
					start3.SetActive(false);
					start4.SetActive(false);
					start5.SetActive(false);
					start6.SetActive(false);
					start7.SetActive(false);
					start8.SetActive(false);
					start9.SetActive(false);
					start10.SetActive(false);
					start11.SetActive(false);
					// Called once for each qualifying touch, after all 25 deactivations above have
					// run.
					ReEnableMenus();
				}
			}
		}
	}
	
	/// <summary>
	/// Each line finds an object by exact name with GameObject.Find, which returns only active
	/// objects, and enables one component on it. A missing object or component throws, and the
	/// lines after it do not run. The button type does not follow the object number:
	/// Level3_Unlocked carries Level32Button and Level4_Unlocked carries Level3Button, so keep each
	/// pair as written.
	/// </summary>
	public virtual void  ReEnableMenus (){
		Debug.Log("Basla");
		new WaitForSeconds(2);
		(GameObject.Find("men1").GetComponent("backgeri") as backgeri).enabled=true;
		(GameObject.Find("sag").GetComponent("ireli") as ireli).enabled=true;
		(GameObject.Find("sol").GetComponent("Geri") as Geri).enabled=true;
		(GameObject.Find("Level1_Unlocked").GetComponent(typeof(LevelSelectStartButton)) as LevelSelectStartButton).enabled=true;
		(GameObject.Find("Level2_Unlocked").GetComponent(typeof(Level2Button)) as Level2Button).enabled=true;
		(GameObject.Find("Level3_Unlocked").GetComponent(typeof(Level32Button)) as Level32Button).enabled=true;
		(GameObject.Find("Level4_Unlocked").GetComponent(typeof(Level3Button)) as Level3Button).enabled=true;
		(GameObject.Find("Level5_Unlocked").GetComponent(typeof(Level33Button)) as Level33Button).enabled=true;
		(GameObject.Find("Level6_Unlocked").GetComponent(typeof(LevelFourButton)) as LevelFourButton).enabled=true;
		(GameObject.Find("Level7_Unlocked").GetComponent(typeof(LevelFiveButton)) as LevelFiveButton).enabled=true;
		(GameObject.Find("Level8_Unlocked").GetComponent(typeof(LevelSixButton)) as LevelSixButton).enabled=true;
		(GameObject.Find("Level9_Unlocked").GetComponent(typeof(LevelGateButton)) as LevelGateButton).enabled=true;
		(GameObject.Find("Level10_Unlocked").GetComponent(typeof(Level4Button)) as Level4Button).enabled=true;
	}
	public virtual void Main (){
	}
}
