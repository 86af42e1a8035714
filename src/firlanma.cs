using UnityEngine;

/// <summary>
/// Turns this object about its up axis at 10 degrees per second.
/// </summary>
[System.Serializable]
public class firlanma : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		transform.Rotate(Vector3.up * Time.deltaTime * 10 ) ;
	}
}
