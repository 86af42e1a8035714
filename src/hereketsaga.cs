/*
 * Moves this object toward target at speed units per second, and sets sekil to a translucent grey
 * every frame.
 */
using UnityEngine;

public class hereketsaga : MonoBehaviour {
	public Transform target;
	public float speed;
	public GUITexture sekil;
	 void Start () {
	}

	 void Update () {	
	float step = speed * Time.deltaTime;
	transform.position = Vector3.MoveTowards(transform.position, target.position, step);
	
	sekil.color = new Color32(128,128,128,75);
	}
}
