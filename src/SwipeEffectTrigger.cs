/*
 * Spawns fx1 at this object's position when the first touch ends after moving right by more than 5
 * pixels in its last frame, or fx2 after moving left by more than 5.
 */
using UnityEngine;

[System.Serializable]
public class SwipeEffectTrigger : MonoBehaviour
{
public GameObject fx1;
	public GameObject fx2;
	
	public void Start()
	{
		
	}
	
	public void Update()
	{

			if(Input.touchCount > 0)
			{
			    if(Input.GetTouch(0).phase == TouchPhase.Ended )
			{
					Vector2 delta = Input.GetTouch(0).deltaPosition;
				// deltaPosition is only the last frame's movement. For example, 8 spawns fx1, -8
				// spawns fx2 and 3 spawns nothing.
				if (delta.x > 5)
				Instantiate( fx1, transform.position, Quaternion.identity);
						if (delta.x < -5)
						Instantiate( fx2, transform.position, Quaternion.identity);
			}
			}
		}
		
}
