/*
 * Draws a compass strip whose horizontal texture window scrolls with target's heading, with
 * aTexture drawn over it; ResizeGUI scales rects laid out for 800 by 600 to the actual screen.
 */
using System;
using UnityEngine;

[Serializable]
public class compas : MonoBehaviour
{
	public Transform target;
	public Texture compassTex;
	public Texture aTexture;
	private Rect displayRect;
	private Rect texRect = new Rect(0, 0, 0.2f, 1);
	public float factor = 1;
	
	public void Start () {
		displayRect = new Rect(Screen.width/2 - 100, 289, 70, 25);
	}
	
	public void OnGUI () {

		float rotY = Mathf.Atan2(target.right.z, target.right.x) * Mathf.Rad2Deg;
		// Heading comes from target.right in the XZ plane, and each 90 degrees moves the window by
		// an eighth of the texture; for example, 90 degrees gives x = 0.3125 + 0.125 = 0.4375.
		texRect.x = 0.3125f + rotY/90/8;
		
		GUI.DrawTextureWithTexCoords(ResizeGUI(new Rect(410, 33, 60, 55)), compassTex, texRect);
		GUI.DrawTexture(ResizeGUI(new Rect(400, 1, 85, 118)), aTexture);
	}
	
	public Rect ResizeGUI(Rect _rect)
	{
		float FilScaleX = _rect.width / 800;
		float wdth = FilScaleX * Screen.width;
		
		float FilScaleY = _rect.height / 600;
		float hgth = FilScaleY * Screen.height;
		
		float leftPos = (_rect.x / 800) * Screen.width;
		float topPos = (_rect.y /  600) * Screen.height ;
		
		Rect rect = new Rect(leftPos, topPos, wdth, hgth);
		
		return rect;
	}
	
}
