using UnityEngine;

/// <summary>
/// Keeps ObjectToDisable hidden, forcing it off again every frame.
/// </summary>
[System.Serializable]
public class deaktivol : MonoBehaviour {

	public GameObject ObjectToDisable ;


	// Use this for initialization
	public void Start () {
		ObjectToDisable.SetActive(false);
	}
	
	// Update is called once per frame
	public void Update () {
		ObjectToDisable.SetActive(false);
	}
}
