using UnityEngine;

public class RotateTest : MonoBehaviour {
    public Transform lookTarget;
    /// <summary>
    /// The speed and lookTarget fields are never read.
    /// </summary>
    float speed = 100f ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
}
