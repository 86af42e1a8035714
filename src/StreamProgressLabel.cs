/*
 * Shows in this object's GUIText how far the OceanIndie scene has streamed, switching to a fixed
 * message once progress reaches 1.
 */
using UnityEngine;

[System.Serializable]
public class StreamProgressLabel : MonoBehaviour {
	
	
	public float percentageLoaded ;

	public GUIText ProgressText ;
	
	
	
	// Use this for initialization	
	public void Start () {
		ProgressText = GetComponent<GUIText>();
	}	
	// Update is called once per frame	
	public void Update () {
		if(Application.GetStreamProgressForLevel("OceanIndie")==1){
			ProgressText.text = "Level at index 1 has been fully streamed!";
		}
	
	else {
		// Progress runs from 0 to 1, so a value of 0.42 displays as 42.
		percentageLoaded = Application.GetStreamProgressForLevel("OceanIndie") *100 ;
		ProgressText.text = percentageLoaded.ToString();
		}
		
		
	}
}
