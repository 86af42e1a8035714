/*
 * Pressing F12 turns the wireframe camera on or off; Start sets its initial state from isOn.
 */
using UnityEngine;

public class ToggleWireframe : MonoBehaviour
{
    public GameObject wireframeCamera;
    public bool isOn = false;
    void Start()
    {
        wireframeCamera.GetComponent<Camera>().camera.enabled = isOn;
    }
    void Update()
    {
        // The current state is read each frame so the key press flips whatever it is now.
        bool cameraOn = wireframeCamera.GetComponent<Camera>().camera.enabled;
        if(Input.GetKeyDown(KeyCode.F12))
        wireframeCamera.GetComponent<Camera>().camera.enabled = cameraOn ? false : true;
    }
}
