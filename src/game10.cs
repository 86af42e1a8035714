/*
 * Turns this GUITexture into a touch button gated on levelReached37, which Main fills from
 * SavedLevel37 and so must run before the tap. At 37, the tap clears SavedLevel50 through
 * SavedLevel56, stores 56 under SavedLevel56 and loads OceanIndie10; at 0, it only shows failure.
 */
using UnityEngine;

[System.Serializable]
public class game10 : MonoBehaviour {
	
	public AudioClip ClickSound;
	public static bool ShowGUI = false;
	
	public GameObject loading ;
	public GameObject failure ;


	public int levelReached37;
	// Use this for initialization	
	public void Start () {
		ShowGUI = true;
	}
	
	// Update is called once per frame
	public void Update () {
		
		if (ShowGUI == true)
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
		
		if (ShowGUI == true) {
			if (Input.touchCount > 0) {
				for (var i = 0; i < Input.touchCount; i++) {
					Touch touch = Input.GetTouch (i);
					if (touch.phase == TouchPhase.Began) {
						
						if (guiTexture.HitTest (touch.position)) {
							
							guiTexture.enabled = true;
							
							if(levelReached37 == 37){
								PlayerPrefs.DeleteKey("SavedLevel50");
								PlayerPrefs.DeleteKey("SavedLevel51");
								PlayerPrefs.DeleteKey("SavedLevel52");
								PlayerPrefs.DeleteKey("SavedLevel53");
								PlayerPrefs.DeleteKey("SavedLevel54");
								PlayerPrefs.DeleteKey("SavedLevel55");
								PlayerPrefs.DeleteKey("SavedLevel56");
								PlayerPrefs.SetInt("SavedLevel56", 56);
								loading.SetActive(true);
								AudioSource.PlayClipAtPoint (ClickSound, transform.position);
								Application.LoadLevel("OceanIndie10");

								
							}else if(levelReached37 == 0){
								failure.SetActive(true);

							}
						}
					}
				}
			}
		}
	
	}
	
	
	
	public void Main () {
		
		// GetInt returns 0 for a missing key, which selects the failure branch.
		levelReached37 = PlayerPrefs.GetInt("SavedLevel37");
	}
}
