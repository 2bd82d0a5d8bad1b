/*
 * Logs, once at start, where testObject appears in each of two cameras. Screen coordinates are in
 * pixels and viewport coordinates run from 0 to 1 across the view. In both, z is the distance from
 * the camera in world units.
 */
using UnityEngine;

public class CameraTest : MonoBehaviour {
    public Camera cam1;
    public Camera cam2;
    public GameObject testObject;
	// Use this for initialization
	void Start () {
        Vector3 screenPos1 = cam1.WorldToScreenPoint(testObject.transform.position);
        Vector3 screenPos2 = cam2.WorldToScreenPoint(testObject.transform.position);
        Vector3 screenView1 = cam1.WorldToViewportPoint(testObject.transform.position);
        Vector3 screenView2 = cam2.WorldToViewportPoint(testObject.transform.position);
        Debug.Log("ScreenPos1:"+screenPos1);
        Debug.Log("ScreenPos2:"+screenPos2);
        Debug.Log("ScreenView1:" + screenView1);
        Debug.Log("ScreenView2:" + screenView2);  
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
