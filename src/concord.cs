/*
 * Turns this GUITexture into a touch button that activates SelectedModel, deactivates the six
 * other model fields and plays a click.
 */
using UnityEngine;

[System.Serializable]
public class concord : MonoBehaviour {

	public AudioClip ClickSound;
	public static bool ShowGUI = false;
	
	public  GameObject hercul ;
	public GameObject boeing ;
	public GameObject airbus;
	public GameObject SelectedModel;
	public GameObject mulligan ;
	public GameObject victor ;
	public GameObject B25Model ;

	
	// Use this for initialization	
	public void Start () {
		ShowGUI = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Input.touchCount > 0){
			for(var i = 0 ; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began){
					
					if(guiTexture.HitTest(touch.position)){
						
						guiTexture.enabled = true;
						hercul.SetActive(false);
						boeing.SetActive(false);
						mulligan.SetActive(false);
						airbus.SetActive(false);
						victor.SetActive(false);
						// SelectedModel is activated before B25Model is deactivated, so if both
						// fields hold the same object, that object ends up inactive.
						SelectedModel.SetActive(true);
						B25Model.SetActive(false);
						AudioSource.PlayClipAtPoint(ClickSound,transform.position);
					}
				}
				
			}
		}
	}
}
