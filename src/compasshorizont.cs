/*
 * Draws a strip whose vertical texture window scrolls with the angle of target.forward in the YZ
 * plane, with aTexture drawn over it; ResizeGUI scales rects laid out for 800 by 600 to the
 * screen.
 */
using System;
using UnityEngine;

[Serializable]
public class compasshorizont : MonoBehaviour
{
	public Transform target;
	public Texture compassTex;
	public Texture aTexture;
	private Rect displayRect;
	private Rect texRect = new Rect (0, 0, 1, 0.15f);
	public float factor = 1;
	
	public void Start () {
		displayRect = new Rect(Screen.width/2 - 100, 289, 70, 55);
	}
	
	public void OnGUI () {

		float rotY = Mathf.Atan2(target.forward.y, target.forward.z) * Mathf.Rad2Deg;
		// Each 40 degrees of that angle moves the window by an eighth of the texture; for example,
		// 20 degrees gives y = 0.25 - 0.0625 = 0.1875.
		texRect.y = 0.25f - rotY/40/8;
		
		GUI.DrawTextureWithTexCoords(ResizeGUI(new Rect(360, 63, 60, 55)), compassTex, texRect);
		GUI.DrawTexture(ResizeGUI(new Rect(350, 1, 85, 118)), aTexture);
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
