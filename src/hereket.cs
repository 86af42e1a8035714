/*
 * Moves bonus 0.0012 units up its local y axis each frame; the step is not scaled by time.
 */
using UnityEngine;

public class hereket : MonoBehaviour {
	public GameObject bonus;

	 void Start () {
	}
	 void Update () {
		bonus.transform.Translate(0,0.0012f,0);
	}
}
