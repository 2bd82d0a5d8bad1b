/*
 * Spins the transform each frame by RotateSpeed degrees per second, in local space, while
 * enableRotate is true.
 */
using UnityEngine;

public class UI_Rotate : MonoBehaviour 
{
	public Vector3 RotateSpeed = new Vector3(0,100,0);
	public bool enableRotate = true;

	void Update () 
	{
		if(!enableRotate)
		{
			return;
		}
		this.transform.localRotation = this.transform.localRotation * Quaternion.Euler(RotateSpeed * Time.deltaTime);
	}
}
