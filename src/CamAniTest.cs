/*
 * Moves and turns this object from the pose of from to the pose of to over runTime seconds, then
 * holds it at to. Setting Restart snaps it back to from and starts the run again.
 */
using UnityEngine;

public class CamAniTest : MonoBehaviour {
	public Transform from;
	public Transform to;
    public float moveSpeed = 1;
    public float runTime = 2;
    public bool Restart = false;
    float curTime = 0;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Restart == true)
        {
            curTime = 0;
            Restart = false;
            transform.position = from.position;
            transform.rotation = from.rotation;
        }
        else 
        {
            curTime += Time.deltaTime;
            if (curTime <= runTime)
            {
                // The fraction is curTime / runTime, so with runTime 2 and curTime 0.5 the object
                // is a quarter of the way. Vector3.Slerp treats positions as vectors from the
                // world origin, so the path arcs around the origin.
                transform.position = Vector3.Slerp(from.position, to.position, curTime / runTime);
                transform.rotation = Quaternion.Slerp(from.rotation, to.rotation, curTime / runTime);
            }
            else
            {
                transform.position = Vector3.Slerp(from.position, to.position, 1);
                transform.rotation = Quaternion.Slerp(from.rotation, to.rotation, 1);
            }
        }
	}
}
