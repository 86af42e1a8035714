using UnityEngine;

public class BlinkingLight : MonoBehaviour {
	public GameObject BlinkObject;

	void Start () {
	}
	void Update () {
 	for(var i = 0; i <= 1000000; i++) {
	BlinkObject.SetActive(false);
	new WaitForSeconds (2);
	BlinkObject.SetActive(true);	
	}
	}
}
