/*
 * Rebuilds a child's position by hand from its parent's Euler angles and logs it next to Unity's
 * own world values. Each RotateChildBase method applies one axis rotation matrix, written as three
 * row vectors that are each dotted with the point. Update runs the three methods in two orders
 * when Calculate is set, and clears the flag so each request runs once.
 */
using UnityEngine;

public class TestMatrix : MonoBehaviour {
    public bool Calculate = false;
    //转换子物体的局部位置坐标到/Z轴父物体/Y轴父物体/X轴父物体全局世界坐标系
    //顺序是/Z轴/X轴/Y轴

    //绕X轴旋转的矩阵
    public Vector3 RotateChildBaseX(float Angle, Vector3 PosVector3)
    {
        //绕x父转的弧度
        float rad = (float)Angle * Mathf.Deg2Rad;

        //旋转 rad 弧度的余弦值
        float cos_rad = Mathf.Cos(rad);

        //旋转 rad 弧度的正弦值
        float sin_rad = Mathf.Sin(rad);

        //第一维度给0，第二维度给1，第三维度给2

        //第一列
        Vector3 firstColum = new Vector3(1, 0, 0);

        //第二列
        Vector3 secondColum = new Vector3(0, cos_rad, -sin_rad);

        //第三列
        Vector3 threeColum = new Vector3(0, sin_rad, cos_rad);

        // This gives y' = y·cos − z·sin and z' = y·sin + z·cos, with x unchanged; at 90 degrees,
        // (0,1,0) becomes (0,0,1).
        return new Vector3(Vector3.Dot(firstColum, PosVector3),
            Vector3.Dot(secondColum, PosVector3),
            Vector3.Dot(threeColum, PosVector3));
    }

    //绕Y轴旋转的矩阵
    public Vector3 RotateChildBaseY(float Angle, Vector3 PosVector3)
    {
        //绕y父转的弧度
        float rad = (float)Angle * Mathf.Deg2Rad;

        //旋转 rad 弧度的余弦值
        float cos_rad = Mathf.Cos(rad);

        //旋转 rad 弧度的正弦值
        float sin_rad = Mathf.Sin(rad);

        //第一维度给0，第二维度给1，第三维度给2

        //第一列
        Vector3 firstColum = new Vector3(cos_rad, 0, sin_rad);

        //第二列
        Vector3 secondColum = new Vector3(0, 1, 0);

        //第三列
        Vector3 threeColum = new Vector3(-sin_rad, 0, cos_rad);

        // This gives x' = x·cos + z·sin and z' = −x·sin + z·cos, with y unchanged; at 90 degrees,
        // (0,0,1) becomes (1,0,0).
        return new Vector3(Vector3.Dot(firstColum, PosVector3),
            Vector3.Dot(secondColum, PosVector3),
            Vector3.Dot(threeColum, PosVector3));
    }

    //绕z轴旋转坐标X，Y坐标的矩阵
    public Vector3 RotateChildBaseZ(float Angle, Vector3 PosVector3)
    {
        //绕z父转的弧度
        float rad = (float)Angle * Mathf.Deg2Rad;

        //旋转 rad 弧度的余弦值
        float cos_rad = Mathf.Cos(rad);

        //旋转 rad 弧度的正弦值
        float sin_rad = Mathf.Sin(rad);

        //第一维度给0，第二维度给1，第三维度给2

        //第一列
        Vector3 firstColum = new Vector3(cos_rad, -sin_rad, 0);

        //第二列
        Vector3 secondColum = new Vector3(sin_rad, cos_rad, 0);

        //第三列
        Vector3 threeColum = new Vector3(0, 0, 1);

        // This gives x' = x·cos − y·sin and y' = x·sin + y·cos, with z unchanged; at 90 degrees,
        // (1,0,0) becomes (0,1,0).
        return new Vector3(Vector3.Dot(firstColum, PosVector3),
            Vector3.Dot(secondColum, PosVector3),
            Vector3.Dot(threeColum, PosVector3));
    }

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        if (Calculate)
        {
            Calculate = false;

            // A parent is required. Only the parent's local rotation is used, so the result can
            // equal transform.position only when the parent sits at the origin with unit scale and
            // no rotated, moved or scaled ancestors.
            Vector3 parentAngle = transform.parent.localEulerAngles;

            //父物体的局部坐标系转换到Z轴父物体/Y轴父物体/X轴父物体全局坐标系
            Vector3 pos = transform.localPosition;
            // Z, then X, then Y is the order in which Unity applies Euler angles, so this first
            // pass is the one that can match the real position.
            pos = this.RotateChildBaseZ(parentAngle.z, pos);
            pos = this.RotateChildBaseX(parentAngle.x, pos);
            pos = this.RotateChildBaseY(parentAngle.y, pos);
            Debug.Log("WorldPos1:" + pos);
            Debug.Log("Real World Pos:" + transform.position);

            //父物体的局部坐标系转换到Y轴父物体/X轴父物体/Z轴父物体全局坐标系

            pos = transform.localPosition;
            // The reversed order is logged for comparison with the first pass.
            pos = this.RotateChildBaseY(parentAngle.y, pos);
            pos = this.RotateChildBaseX(parentAngle.x, pos);
            pos = this.RotateChildBaseZ(parentAngle.z, pos);
            Debug.Log("WorldPos2:" + pos);
            Debug.Log("WorldRot2:" + transform.eulerAngles);
        }
	}
}
