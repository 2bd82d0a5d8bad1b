using UnityEngine;

public class AnimationTest : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// Uses the legacy Animation component; it needs a clip named "EquipRotate".
		animation.Play("EquipRotate");


	}
	
	// Update is called once per frame
	void Update () {

	}
}
