/*
 * Draws a gauge in OnGUI. A needle texture inside nested groups is shifted vertically by the
 * target's pitch and rotated about a pivot by its roll, then bgImage is drawn over it. All rects
 * are authored for an 800x600 layout and scaled to the screen by ResizeGUI.
 */
using System;
using UnityEngine;

[Serializable]
public class SpeedGauge : MonoBehaviour
{
	public GUISkin mainskin;
	
	public Texture2D bgImage;
	
	public Texture2D fgImage;
	
	public int pitch;
	
	public int needleWidth;
	
	public int needleHeight;
	
	public int innerX;
	
	public int innerY;
	
	public int innerWidth;
	
	public int innerHeight;
	
	public int outerHeight;
	
	public int outerWidth;
	
	public int backgroundWidth;
	
	public int backgroundHeight;
	
	public int outerX;
	
	public int outerY;
	
	public int backgroundY;
	
	public int backgroundX;
	
	public int cent1;
	
	public int cent2;
	
	public float tilt;
	
	public Transform target;
	
	public SpeedGauge()
	{
	}
	
	public virtual void OnGUI()
	{
		// forward.y is the sine of the pitch; for example, 0.1 × 57.2958 × 2.5 gives about 14.3
		// units of downward needle shift.
		float pitchOffset = this.target.forward.y * Mathf.Rad2Deg * 2.5f;
		// Roll in degrees from the right vector: a level right vector (1, 0) gives 0, so the
		// needle is rotated by -180.
		float rollAngle = Mathf.Atan2(this.target.right.y, this.target.right.x) * Mathf.Rad2Deg;
		GUI.skin = this.mainskin;
		GUI.BeginGroup(ResizeGUI(new Rect(this.outerX, this.outerY, this.outerWidth, this.outerHeight)));
		GUI.BeginGroup(ResizeGUI(new Rect(this.innerX, this.innerY, this.innerWidth, this.innerHeight)));
		// Saving the matrix confines the rotation to the needle; it is restored before the groups
		// close and the background is drawn.
		Matrix4x4 matrix = GUI.matrix;
		Vector2 pivotPoint = new Vector2(Screen.width / 28, Screen.height / 1.54f);
		GUIUtility.RotateAroundPivot(rollAngle - 180, pivotPoint);
		Rect position = new Rect(0, pitchOffset, this.needleWidth, this.needleHeight);
		GUI.DrawTexture(ResizeGUI(position), this.fgImage);
		GUI.matrix = matrix;
		GUI.EndGroup();
		GUI.EndGroup();
		GUI.DrawTexture(ResizeGUI(new Rect(this.backgroundX, this.backgroundY, this.backgroundWidth, this.backgroundHeight)), this.bgImage);
	}
	
	public virtual Rect ResizeGUI(Rect _rect)
	{
		// Example: on a 1600×1200 screen, x 400 and width 100 become left 800 and width 200.
		float scaleX = _rect.width / 800;
		float width = scaleX * Screen.width;
		float scaleY = _rect.height / 600;
		float height = scaleY * Screen.height;
		float leftPos = _rect.x / 800 * Screen.width;
		float topPos = _rect.y / 600 * Screen.height;
		return new Rect(leftPos, topPos, width, height);
	}
	
	public virtual void Main()
	{
	}
}
