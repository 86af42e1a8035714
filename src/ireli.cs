/*
 * Touch button that, while ShowGUI is set and a touch begins over its GUITexture, dims itself,
 * plays ClickSound and starts a coroutine. The coroutine switches the LevelGraphics mover from
 * hereketsaga to hereketsola.
 */
using UnityEngine;
using System.Collections;
public class ireli : MonoBehaviour
{	
	[System.NonSerialized]
	public static bool ShowGUI;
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
				GetComponent<GUITexture>().color = new Color32(128,128,128,45);
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);				
				StartCoroutine(SwitchMoverAfterDelay());				
				}
			}
		}
	}
	public IEnumerator SwitchMoverAfterDelay ()
	{	
		// hereketsaga is disabled first and hereketsola is enabled only after 0.1 seconds, so the
		// two movers are never enabled on LevelGraphics at the same time.
		GameObject.Find ("LevelGraphics").GetComponent<hereketsaga>().enabled = false;
		yield return new WaitForSeconds(0.1f);		
		GameObject.Find ("LevelGraphics").GetComponent<hereketsola>().enabled = true;
	}
}
