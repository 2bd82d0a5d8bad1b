/*
 * Spins the object each frame about one chosen axis by Speed degrees. With isBack set, it reverses
 * direction whenever the world Euler angle on that axis reaches StartRotation or lower, or
 * EndRotation or higher. Setting isReset restores the local rotation recorded in Start and stops
 * spinning until isStartRotation is set again.
 */
using UnityEngine;
public class Test_Target_Rotation : MonoBehaviour {
	public bool isReset = false;
	public bool isBack = false;
	public bool isStop = false;
	public Vector3 StartRotation = new Vector3 ();
	public Vector3 EndRotation = new Vector3 ();
	public RotationDir rotationDir = RotationDir.Y;
	public float Speed = 2.5f;
	public bool isStartRotation = true;
	private Vector3 OldRotation = Vector3.zero;
	// Use this for initialization
	void Start () {
		OldRotation = this.transform.localRotation.eulerAngles;
		Debug.LogWarning( "OldRotation::" + OldRotation);
	}
	
	// Update is called once per frame
	void Update () {
		if(isReset){
			isReset = false;
			// Clearing isStartRotation keeps the restored pose from being rotated away later in
			// the same frame.
			isStartRotation = false;
			this.transform.localRotation = Quaternion.Euler(OldRotation);

		}
		if(isStartRotation){
			SelfRotation();
		}
	}

	public void SelfRotation(){
		if(isStop){
			return;
		}
		switch (rotationDir) {
		case RotationDir.X:
			// The pivot passed is localPosition, used as a world-space point.
			this.transform.RotateAround (this.transform.localPosition, Vector3.left, Speed);
			if (isBack) {
				// Equal bounds give no range, so the reversal check is skipped.
				if (StartRotation.x == EndRotation.x) {
					return;
				}
				// Example: with Start 0, End 90 and Speed 2.5, once x reads 90 or more after a
				// step, Speed becomes -2.5; Unity reports these angles in the 0–360 range.
				if (this.transform.rotation.eulerAngles.x <= StartRotation.x || this.transform.rotation.eulerAngles.x >= EndRotation.x) {
					Speed = Speed * -1;
				}
			}
			break;
		case RotationDir.Y:
			this.transform.RotateAround (this.transform.localPosition, Vector3.up, Speed);
			if (isBack) {
				if (StartRotation.y == EndRotation.y) {
					return;
				}
				if (this.transform.rotation.eulerAngles.y <= StartRotation.y || this.transform.rotation.eulerAngles.y >= EndRotation.y) {
					Speed = Speed * -1;
				}
			}
			break;
		case RotationDir.Z:
			this.transform.RotateAround (this.transform.localPosition, Vector3.forward, Speed);
			if (isBack) {
				if (StartRotation.z == EndRotation.z) {
					return;
				}
				if (this.transform.rotation.eulerAngles.z <= StartRotation.z || this.transform.rotation.eulerAngles.z >= EndRotation.z) {
					Speed = Speed * -1;
				}
			}
			break;
		}
	}
}
