/*
 * Touch selector that, when a touch begins over its GUITexture, activates hercul, deactivates the
 * six other aircraft objects and plays ClickSound. Unlike the other buttons, it does not check
 * ShowGUI before handling a touch.
 */
using UnityEngine;
 
public class hercules: MonoBehaviour {
	public AudioClip ClickSound;
	[System.NonSerialized]
	public static bool ShowGUI;
	public GameObject hercul;
	public GameObject boeing;
	public GameObject airbus;
	public GameObject concord;
	public GameObject mulligan;
	public GameObject victor;
	public GameObject B25Object;

	void Start () 
	{
		ShowGUI = true;
	}	
	void Update () 	
	{	
	if(Input.touchCount > 0)
		{
			for (var i = 0; i < Input.touchCount; ++i) 
			{
				var touch = Input.GetTouch(i);		
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
				GetComponent<GUITexture>().enabled = true;
				// Exactly one aircraft object stays active after a tap. Any new aircraft object
				// must also be deactivated here.
				hercul.SetActive(true);
				boeing.SetActive(false);
				mulligan.SetActive(false);
				airbus.SetActive(false);
				victor.SetActive(false);
				concord.SetActive(false);
				B25Object.SetActive(false);
				AudioSource.PlayClipAtPoint(ClickSound,this.transform.position);	
				}
			}
		}
	}
}
