/*
 * Moves this object toward a min or a max point at Speed units per second. MoveObjType chooses
 * whether the points come from the Vector3 fields or from the MoveMinObj and MoveMaxObj
 * transforms. With isBack set, the object turns near each end and shuttles between them; without
 * it, the object reaches the current end and stays there. isReset restores the local position from
 * Start and stops movement, while isStop pauses without clearing isStartMove.
 */
using UnityEngine;

public class Test_Target_Move : MonoBehaviour
{
    private MoveDir moveDir;

    public Transform MoveMaxObj;
    public Transform MoveMinObj;

    /// <summary>
    /// These are world positions, used only when MoveObjType is PositionValue.
    /// </summary>
    public Vector3 minPosition;
    public Vector3 maxPosition;

    public bool isBack = false;
    public Vector3 StartRotation;
    public Vector3 EndRotation;

    public bool isReset = false;
    public bool isStop = false;

    public MoveObjType MoveObjType = MoveObjType.PositionValue;

    public float Speed = 0.01f;
    public bool isStartMove = true;

    private Vector3 OldPosition = Vector3.zero;

    // Use this for initialization
    void Start()
    {
        this.OldPosition = this.transform.localPosition;
        Debug.LogWarning("OldPosition::" + OldPosition);
    }

    // Update is called once per frame
    void Update()
    {
        // Reset writes localPosition while movement works in world space. moveDir is kept, so a
        // restarted run heads for the same end.
        if (isReset)
        {
            this.isReset = false;
            this.isStartMove = false;

            this.transform.localPosition = this.OldPosition;
        }
        if (isStartMove)
        {
            this.SelfMove();
        }
    }

    public void SelfMove()
    {
        if (isStop == true)
        {
            return;
        }
        // The two cases mirror each other and differ only in which end is the target and which
        // direction comes next.
        switch (moveDir)
        {
            case MoveDir.Min:
                {
                    Vector3 targetPos = Vector3.zero;
                    if (MoveObjType == MoveObjType.PositionValue)
                    {
                        targetPos = minPosition;
                    }
                    else if (MoveObjType == MoveObjType.Transform)
                    {
                        targetPos = MoveMinObj.position;
                    }
                    // MoveTowards never overshoots. With Speed 0.01 at 60 fps, each step is about
                    // 0.00017 units.
                    this.transform.position = Vector3.MoveTowards(transform.position, targetPos, Speed * Time.deltaTime);
                    if (this.isBack == true)
                    {
                        // When both ends coincide, the direction never flips and the object stays
                        // parked on that point.
                        if (MoveObjType == MoveObjType.PositionValue)
                        {
                            //如果是用来旋转奖励宝箱，那么不回去
                            if (this.minPosition == this.maxPosition)
                            {
                                return;
                            }
                        }
                        else if (MoveObjType == MoveObjType.Transform)
                        {
                            //如果是用来旋转奖励宝箱，那么不回去
                            if (this.MoveMinObj.position == this.MoveMaxObj.position)
                            {
                                return;
                            }
                        }
                        // The turn happens as soon as the object is within 0.1 units, so it
                        // reverses slightly short of the exact end.
                        if ((transform.position - targetPos).magnitude < 0.1)
                        {
                            this.moveDir = MoveDir.Max;
                        }
                    }
                }
                break;
            case MoveDir.Max:
                {
                    Vector3 targetPos = Vector3.zero;
                    if (MoveObjType == MoveObjType.PositionValue)
                    {
                        targetPos = maxPosition;
                    }
                    else if (MoveObjType == MoveObjType.Transform)
                    {
                        targetPos = MoveMaxObj.position;
                    }
                    this.transform.position = Vector3.MoveTowards(transform.position, targetPos, Speed * Time.deltaTime);
                    if (this.isBack == true)
                    {
                        if (MoveObjType == MoveObjType.PositionValue)
                        {
                            //如果是用来旋转奖励宝箱，那么不回去
                            if (this.minPosition == this.maxPosition)
                            {
                                return;
                            }
                        }
                        else if (MoveObjType == MoveObjType.Transform)
                        {
                            //如果是用来旋转奖励宝箱，那么不回去
                            if (this.MoveMinObj.position == this.MoveMaxObj.position)
                            {
                                return;
                            }
                        }
                        if ((this.transform.position - targetPos).magnitude < 0.1)
                        {
                            this.moveDir = MoveDir.Min;
                        }
                    }
                }
                break;
        }
    }
}
