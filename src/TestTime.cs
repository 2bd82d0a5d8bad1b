using UnityEngine;

public class TestTime : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
        // Logs every frame, so it floods the console.
        Debug.Log(Time.deltaTime.ToString());
	}
}
