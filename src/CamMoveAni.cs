/*
 * Plain data for one camera move: start and end position, rotation, both fields of view and the
 * duration.
 */
using UnityEngine;

public class CamMoveAni
{
	public Vector3 fromPos;
	public Quaternion fromRot;
	public float fromPlayerFOV ;
	public float fromSceneFOV ;

	public Vector3 toPos ;
	public Quaternion toRot ;
	public float toPlayerFOV ;
	public float toSceneFOV ;
	public float moveTime ;

	
}
