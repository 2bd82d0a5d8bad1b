/*
 * Keeps the camera aimed at the arrow while easing toward a fixed world-space offset to the left
 * of, above and behind it.
 */
using UnityEngine;

public class CamFlyTest : MonoBehaviour {
    public Transform ArrowTrans;
    public ArrowFlyTest arrowFlyTest;
    Vector3 StartOffsetPos_Left = new Vector3(-0.622f, 0.31f, -1.28f);
    Vector3 StartOffsetPos_Right = new Vector3(0.622f, 0.31f, -1.28f);
    public float FollowSpeed = 2;
	// Use this for initialization
	void Start () {
        transform.position = ArrowTrans.position + StartOffsetPos_Left;
	}
	
	// Update is called once per frame
	void Update () {
        transform.LookAt(ArrowTrans);

        Vector3 NowPos = ArrowTrans.position + StartOffsetPos_Left;
        // Lerping by FollowSpeed times deltaTime closes about 3% of the gap per frame at 2 and 60
        // fps, so the camera trails a moving arrow.
        transform.position = Vector3.Lerp(transform.position, NowPos, FollowSpeed * Time.deltaTime);
	}
}
