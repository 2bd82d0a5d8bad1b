/*
 * Orbits this object about a point and an axis at Speed degrees per second until the accumulated
 * angle reaches MaxAngle, then stops. isReset restores the position, rotation and scale recorded
 * in Start. The point follows targetObj while it is set; otherwise targetPosition is used as
 * given.
 */
using UnityEngine;

public class Test_RotateRoundAnim : MonoBehaviour {
    public GameObject targetObj;
    public Vector3 targetPosition;
    public Vector3 MoveDirection;
    public float Speed;
    public bool isReset = false;
    public bool isStartMove = false;

    public float MaxAngle = 0;

    private float MoveAngle = 0;

    private Vector3 oldPosition = new Vector3(); 
    private Quaternion OldRotation = new Quaternion();
    private Vector3 OldScale = new Vector3();
	// Use this for initialization
	void Start () {

        this.oldPosition = this.transform.position ;
        this.OldRotation = this.transform.rotation;
        this.OldScale = this.transform.localScale;
        this.MoveAngle = 0.0f;
	}
	
	// Update is called once per frame
	void Update () {
	    // Reset is handled first and clears isStartMove, so setting both flags in one frame leaves
	    // the object still.
	    if(this.isReset == true)
        {
            this.isReset = false;
            this.isStartMove = false;
            this.transform.position = this.oldPosition;
            this.transform.rotation = this.OldRotation;
            this.transform.localScale = this.OldScale;
            this.MoveAngle = 0;

        }
        if(this.isStartMove == true)
        {
            // The absolute value lets a negative Speed orbit the other way. With Speed 90 and
            // MaxAngle 180 the orbit runs about 2 s. The last step can pass MaxAngle by up to one
            // frame's angle.
            if(Mathf.Abs(this.MoveAngle)< this.MaxAngle)
            {
                float frameAngle = this.Speed * Time.deltaTime;
                this.MoveAngle += frameAngle;
                if (null != targetObj)
                {
                    this.targetPosition = targetObj.transform.position;
                   
                }
                this.MoveDirection = this.MoveDirection.normalized;
                this.RotateAround(this.targetPosition, this.MoveDirection, frameAngle);
            }
            else
            {
                this.isStartMove = false;
                this.MoveAngle = 0;
            }
        }
	}

    public void RotateAround(Vector3 point, Vector3 axis, float angle )
    { 
       this.transform.RotateAround(point,axis ,angle);
      
    }
}
