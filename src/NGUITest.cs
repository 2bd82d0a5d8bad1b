using UnityEngine;

public class NGUITest : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Uses NGUI's SetActive, which also refreshes NGUI widgets under the object.
        NGUITools.SetActive(gameObject, true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
