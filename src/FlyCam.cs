/*
 * Flies this object through the static WaypointCam.waypoints in order and loops back to the first.
 * Each frame it turns partway toward the current waypoint and moves forward along its own facing,
 * so it curves onto each point instead of heading straight at it.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {
	//当前航点序号
	int currentWaypoint = 0;


	//旋转速度
	public float rotateSpeed = 1f;
	//移动速度
	public float moveSpeed = 10f;

	//小于这个值会继续往下一个航点移动
	public float magnitudeMax = 10f;
	// Update is called once per frame
	void Update () {
		
		if (WaypointCam.waypoints != null && WaypointCam.waypoints.Length > 0) {
			
			Vector3 waypointPositionLocal =	transform.InverseTransformPoint(new Vector3(WaypointCam.waypoints [currentWaypoint].position.x, WaypointCam.waypoints [currentWaypoint].position.y, WaypointCam.waypoints [currentWaypoint].position.z)); 
			
			Vector3 waypointPositionWorldSpace = new Vector3(WaypointCam.waypoints [currentWaypoint].position.x, WaypointCam.waypoints [currentWaypoint].position.y, WaypointCam.waypoints [currentWaypoint].position.z);
			
			Quaternion newRotation = Quaternion.LookRotation (waypointPositionWorldSpace -transform.position);
			
			transform.rotation = Quaternion.Slerp (transform.rotation, newRotation, Time.deltaTime * rotateSpeed);
			
			Vector3 forwardDirection = transform.TransformDirection (Vector3.forward);
			
			transform.position += forwardDirection * moveSpeed * Time.deltaTime; 
			
			// The distance is measured in this object's local space, so its scale changes it. Once
			// the distance is inside magnitudeMax, the next waypoint becomes the target.
			if (waypointPositionLocal.magnitude < magnitudeMax) {
				currentWaypoint++;
				if (currentWaypoint >= WaypointCam.waypoints.Length)
					currentWaypoint = 0;
			}
		}
	}
}
