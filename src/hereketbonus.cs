/*
 * Moves bonus diagonally by 0.003 on local x and y each frame, not scaled by time.
 */
using UnityEngine;
public class hereketbonus : MonoBehaviour {	
	
	public GameObject bonus;

	 void Start (){
	}
	 void Update () {
		bonus.transform.Translate(0.003f,0.003f,0);
	}	
}
