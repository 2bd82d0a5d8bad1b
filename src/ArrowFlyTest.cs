using UnityEngine;

public class ArrowFlyTest : MonoBehaviour {
	public float flySpeed = 25f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        Vector3 pos = transform.position;
        // Moves along world Z only, whatever way the object faces.
        pos.z += flySpeed * Time.deltaTime;
        transform.position = pos;
	}
}
