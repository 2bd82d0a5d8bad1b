using UnityEngine;

/// <summary>
/// Mono behaviour.
/// Speed.
/// </summary>
public class TableRotate : MonoBehaviour {
	/// <summary>
	/// Euler degrees per second on each axis. The default turns 100 degrees a second about Y.
	/// </summary>
	public Vector3 RotateSpeed = new Vector3(0, 100, 0);
	public bool enableRotate = true;
	private Quaternion initRot = Quaternion.identity;
							
	/// <summary>
	/// Always invoked when script active
	/// </summary>
	void Awake(){
		// Captured in Awake, so ResetMove returns to the pose the object had when it first woke.
		initRot = transform.localRotation ;
	}

	/// <summary>
	/// Per frame update.
	/// </summary>
	void Update () {
		if(!enableRotate){
			return;	
		}
		// Scaling by deltaTime keeps the speed independent of frame rate. Multiplying on the right
		// turns in local space.
		transform.localRotation *= Quaternion.Euler(RotateSpeed * Time.deltaTime) ;
	}

	/// <summary>
	/// Usefull when BallState.getstart
	/// </summary>
	public void ResetMove(){
		// Restores the start pose and resumes turning, whereas ContinueMove keeps the current
		// angle.
		transform.localRotation = initRot ;
		enableRotate = true ;
	}

	public void ContinueMove(){
		enableRotate = true ;
	}

	public void StopMove(){
		enableRotate = false ;
	}
}
