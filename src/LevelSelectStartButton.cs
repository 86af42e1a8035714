/*
 * Touch button drawn as a GUITexture. While ShowGUI is set, a touch that begins over the texture
 * plays ClickSound, activates the panel, Strike and start objects, and disables the navigation and
 * level-select button scripts on scene objects found by name.
 */
using UnityEngine;
public class LevelSelectStartButton : MonoBehaviour {
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject start;
	public GameObject panel;	
	public GameObject Strike;	
	public AudioClip ClickSound;
	
	void Start () 
	{	
		ShowGUI = true;
	}	
	
	void Update () {
		if(ShowGUI == true) GetComponent<GUITexture>().enabled = true;
		else GetComponent<GUITexture>().enabled = false;
		if(ShowGUI == true && Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;				
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);
				panel.SetActive(true);				
				Strike.SetActive(true);				
				start.SetActive(true);
				
			// GameObject.Find looks each object up by name on every tap. If a named object is
			// missing or inactive, Find returns null and the GetComponent call on it throws.
			GameObject.Find ("men1").GetComponent<backgeri>().enabled = false;
			GameObject.Find ("sag").GetComponent<ireli>().enabled = false;
			GameObject.Find ("sol").GetComponent<Geri>().enabled = false;	
			// Each object name is paired with one component type, for example Level4_Unlocked with
			// Level3Button. The pairs must match the scene exactly.
			GameObject.Find ("Level2_Unlocked").GetComponent<Level2Button>().enabled = false;
			GameObject.Find ("Level3_Unlocked").GetComponent<Level32Button>().enabled = false;
			GameObject.Find ("Level4_Unlocked").GetComponent<Level3Button>().enabled = false;
			GameObject.Find ("Level5_Unlocked").GetComponent<Level33Button>().enabled = false;
			GameObject.Find ("Level6_Unlocked").GetComponent<LevelFourButton>().enabled = false;

			GameObject.Find ("Level7_Unlocked").GetComponent<LevelFiveButton>().enabled = false;
			GameObject.Find ("Level8_Unlocked").GetComponent<LevelSixButton>().enabled = false;
			GameObject.Find ("Level9_Unlocked").GetComponent<LevelGateButton>().enabled = false;
			GameObject.Find ("Level10_Unlocked").GetComponent<Level4Button>().enabled = false;
				}
			}
		}
	}	
}
