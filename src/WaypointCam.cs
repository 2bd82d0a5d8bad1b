/*
 * Publishes the transforms of this object, its own included, as the static waypoint list that
 * FlyCam follows. In the editor it draws a solid sphere of radius 1 and a wire sphere of radius 6
 * at each one.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour {
	//相机需要执行的航点
	public static Transform[] waypoints;
	//颜色
	public Color WaypointsColor = new Color(1f,0f,0f,1f);
	//是否显示标记
	public bool draw = true;
	void Awake(){
        waypoints = gameObject.GetComponentsInChildren<Transform>();
    }
	void OnDrawGizmos(){
		if(draw){
			// Refetching on each gizmo pass keeps the list in step with edits made in the editor.
			waypoints = gameObject.GetComponentsInChildren<Transform> ();
			foreach (Transform waypointTrans in waypoints) {
				Gizmos.color = WaypointsColor;
				//画小球
				Gizmos.DrawSphere(waypointTrans.position,1f);
				Gizmos.color = WaypointsColor;
				//画大球
				Gizmos.DrawWireSphere(waypointTrans.position,6f);
			}
		}
	}
}
