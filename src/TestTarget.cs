using UnityEngine;

public class TestTarget : MonoBehaviour {
    /// <summary>
    /// This class has no behavior; targetMove is only an inspector reference.
    /// </summary>
    public TargetMoveCtrl targetMove;
	// Use this for initialization
	void Awake () {
	}
    void Start() {
    }

	// Update is called once per frame
	void Update () {
	}
}
