/*
 * Runs a touch button that, when tapped, dims itself, plays a click and switches the LevelGraphics
 * object from its hereketsola component to hereketsaga. ShowGUI is static, so setting it shows or
 * hides every instance at once.
 */
using UnityEngine;
using System.Collections;

public class Geri : MonoBehaviour 
{
	static public bool ShowGUI;
	public AudioClip ClickSound;


	void Start () 
	{
		ShowGUI=true;
	}
	

	
	// Update is called once per frame
	void Update () 
	{
	
		if (ShowGUI==true)
		{
			guiTexture.enabled = true;
		}
		else
		{
			guiTexture.enabled = false;
		}
	
	
	
		if (ShowGUI==true && Input.touchCount > 0)
		{
			for(int i =0; i< Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
					
				if(touch.phase == TouchPhase.Began)
				{
				
				// Only touches that begin inside the texture's screen area count as a press.
				if(guiTexture.HitTest(touch.position))
				{
					guiTexture.enabled = true;
					guiTexture.color = new Color32(128,128,128,45);
					AudioSource.PlayClipAtPoint(ClickSound, transform.position);
					
					GameObject.Find("LevelGraphics").GetComponent<hereketsola>().enabled = false;
					GameObject.Find("LevelGraphics").GetComponent<hereketsaga>().enabled = true;
					
					StartCoroutine( SwitchMoverAfterDelay() );
						
					}		
				}
					
			}
		}
		
		
		
	}

	/// <summary>
	/// Repeats the switch after 0.1 seconds, disabling hereketsola first and enabling hereketsaga
	/// after the wait.
	/// </summary>
	IEnumerator SwitchMoverAfterDelay()
		{
		
			GameObject.Find("LevelGraphics").GetComponent<hereketsola>().enabled = false;
			yield return new WaitForSeconds(0.1f);
			GameObject.Find("LevelGraphics").GetComponent<hereketsaga>().enabled = true;
			
		}
}
