using UnityEngine;

/// <summary>
/// Empty behaviour; it holds no state and reacts to nothing.
/// </summary>
public class UI_Friends_Waiting : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
}
