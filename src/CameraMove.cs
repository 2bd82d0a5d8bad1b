/*
 * Lets touch gestures inspect an equipment model. Show resets the model pivots, chooses which
 * pivot turns and how far along its local z the camera sits for the item, and sets the
 * field-of-view cap. Update then turns a one-finger drag into yaw on that pivot and pitch on
 * ShowEquipMoveY, and a two-finger pinch into zoom. The angles x and y and the stored touch
 * positions carry across frames, so Show reseeds the angles and a pinch seeds its finger positions
 * on its first frame. A moving drag or any two-finger touch hides the hold animation.
 */
using UnityEngine;

/// <summary>
/// Show's parameter: equipType sets the camera depth and field-of-view cap, and uiModelKind chooses
/// whether the whole model or only the single part turns.
/// </summary>
public class CameraMoveCtrlType
{
    public EquipType equipType = EquipType.arm;
    public UIModelKind uiModelKind = UIModelKind.All;

    public CameraMoveCtrlType(EquipType _equipType, UIModelKind _uiModelKind)
    {
        equipType = _equipType;
        uiModelKind = _uiModelKind;
    }
}

public class CameraMove : MonoBehaviour
{
    private enum MoveValue
    {
        Null,
        MoveToAddX,
        MoveToDelX,
        MoveToAddY,
        MoveToDelY
    }

    private enum MoveDirection
    {
        Null,
        MoveToX,
        MoveToY
    }

    public UI_Equip_Model_AnimCtrl uiEquipModelAnimCtrl;
    /// <summary>
    /// 垂直方向旋转
    /// </summary>
    [HideInInspector]
    public Transform ShowEquipMoveY;
    /// <summary>
    /// 水平方向旋转(总模型)
    /// </summary>
    [HideInInspector]
    public Transform ShowEquipParentAll;
    /// <summary>
    /// 水平方向旋转(臂架模型)
    /// </summary>
    [HideInInspector]
    public Transform ShowEquipParentSingle;

    

    private Vector2 oldPosition1;
    private Vector2 oldPosition2;


    private float scaleFactor = 5.0f;
    /// <summary>
    /// Public, but every Show call rewrites it to 58, or 48 for an arm, so an inspector value does
    /// not last past Show.
    /// </summary>
    public float maxFieldOfView = 58.0f;
    private float minFieldOfView = 35.0f;
    public float FieldOfView;//默认视野

    public float maxDistance = 30;
    public float minDistance = 5;

    public bool useMouse = true;
    public float xMin = -100.0f;
    public float xMax = 100.0f;
    public float zMin = -100.0f;
    public float zMax = 100.0f;

    /// <summary>
    /// Must run before the first drag or pinch, which need MoveParent and m_Camera. A null Param
    /// keeps the type and pivot chosen by the previous call.
    /// </summary>
    public void Show(UI_Equip_Handle _uiEquipHandle, object Param)
    {
        uiEquipHandle = _uiEquipHandle;
        m_Camera = GetComponent<Camera>();
        m_CameraOffset = m_Camera.transform.position;
        ShowEquipMoveY.rotation = Quaternion.Euler(Vector3.zero);
        ShowEquipParentAll.rotation = Quaternion.Euler(Vector3.zero);
        ShowEquipParentSingle.rotation = Quaternion.Euler(Vector3.zero);

        maxFieldOfView = 58.0f;

        if (Param != null)
        {
            cameraMoveCtrlType = (CameraMoveCtrlType)Param;
            if (cameraMoveCtrlType.uiModelKind == UIModelKind.All)
            {
                Vector3 localcameramovePos = m_Camera.transform.localPosition;
                m_Camera.transform.localPosition = new Vector3(localcameramovePos.x, localcameramovePos.y, 0.5f);
                MoveParent = ShowEquipParentAll;
            }
            else
            {
                MoveParent = ShowEquipParentSingle;
                Vector3 localcameramovePos = m_Camera.transform.localPosition;
                switch (cameraMoveCtrlType.equipType)
                {
                    case EquipType.arm:
                        m_Camera.transform.localPosition = new Vector3(localcameramovePos.x, localcameramovePos.y, 0.0f);
                        break;
                    case EquipType.bow:
                    case EquipType.arrow:
                        m_Camera.transform.localPosition = new Vector3(localcameramovePos.x, localcameramovePos.y, 0.5f);
                        break;
                    case EquipType.sight:
                        m_Camera.transform.localPosition = new Vector3(localcameramovePos.x, localcameramovePos.y, 1.5f);
                        break;
                    case EquipType.stabilizer:
                        m_Camera.transform.localPosition = new Vector3(localcameramovePos.x, localcameramovePos.y, 1.6f);
                        break;
                }
            }
        }

        // True unless Param is null and the kept type is an arm; only that case leaves isCtrling
        // and the hold animation as they were.
        if (Param != null || cameraMoveCtrlType == null || cameraMoveCtrlType.equipType != EquipType.arm)
        {
            isCtrling = false;
            uiEquipModelAnimCtrl.Show(new PlayEquipAnimType(EquipAnimType.LeftHold, false));
        }

        if (cameraMoveCtrlType != null && cameraMoveCtrlType.equipType == EquipType.arm)
        {
            maxFieldOfView = 48.0f;
        }

        // The view opens fully zoomed out, at the cap that ScaleCamera also clamps to.
        m_Camera.fieldOfView = maxFieldOfView;

        //记录下当前的角度
        if (MoveParent == null)
            MoveParent = ShowEquipParentAll;
        // Seeding x and y from the pivots after the reset makes the next drag continue from the
        // shown pose instead of jumping back to old angles.
        Vector3 localEulerAngle = MoveParent.eulerAngles;
        Vector3 localEulerAngle2 = ShowEquipMoveY.eulerAngles;
        x = localEulerAngle.y;
        y = localEulerAngle2.x;
    }
    /// <summary>
    /// Per-frame drag gain: x changes by the Mouse X axis × −250 × 0.02, which is −5 degrees per
    /// axis unit, so an axis value of 2 turns the yaw by −10.
    /// </summary>
    private float xSpeed = -250.0f;
    private float ySpeed = 250.0f;
    private int yMinLimit = -80;
    private int yMaxLimit = 60;
    private float x = 0.0f;
    private float y = 0.0f;
    /// <summary>
    /// 临时存储上一次单指触摸的坐标
    /// </summary>
    private Vector2 lastSingleTouchPosition;
    private bool m_IsSingleFinger = false;
    private Vector3 m_CameraOffset;
    private Camera m_Camera;

    Vector3 RotateSpeedX = new Vector3(10.0f, 0.0f, 0.0f);
    Vector3 RotateSpeedY = new Vector3(0.0f, 10.0f, 0.0f);
    /// <summary>
    /// Static, so it is shared by every instance; reset only when all fingers lift.
    /// </summary>
    public static bool isFingerMover = false;
    private CameraMoveCtrlType cameraMoveCtrlType;
    private MoveDirection moveDirection = MoveDirection.Null;


    /// <summary>
    /// 臂架的位置
    /// </summary>
    private Transform MoveParent;
    private UI_Equip_Handle uiEquipHandle;
    private bool isCtrlDown = false;
    private bool isCtrling = false;
    void Update()
    {
        //单只手指触摸的时候
        if (Input.touchCount == 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                //保存单手指触摸的时候的位置
                lastSingleTouchPosition = Input.GetTouch(0).position;
            }
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                // Distance is measured in the UI camera's world units between this touch and the
                // last stored one; moves of 0.01 or less change nothing.
                float dis = (UICamera.currentCamera.ScreenToWorldPoint(Input.GetTouch(0).position) - UICamera.currentCamera.ScreenToWorldPoint(lastSingleTouchPosition)).magnitude;
                if (dis > 0.01f)
                {
                    // On the first single-finger frame after a pinch, m_IsSingleFinger is still
                    // false, so the move is skipped. It is set here, and the touch position is
                    // re-seeded.
                    if (!m_IsSingleFinger)
                    {
                        Debug.LogWarning("two Finger change single Finger!!!");
                        lastSingleTouchPosition = Input.GetTouch(0).position;
                        m_IsSingleFinger = true;
                        return;
                    }

                    // The stored position advances only on accepted moves, so small moves below
                    // the threshold accumulate until they pass it.
                    lastSingleTouchPosition = Input.GetTouch(0).position;
                    isFingerMover = true;
                    x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
                    y += Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
                    y = ClampAngle(y, yMinLimit, yMaxLimit);
                    MoveParent.localRotation = Quaternion.Euler(0, x, 0);
                    ShowEquipMoveY.localRotation = Quaternion.Euler(y, 0, 0);
                }
            }
            isCtrling = true;
            m_IsSingleFinger = true;
        }

        //两只手指触摸的时候
        else if (Input.touchCount > 1)
        {
            isFingerMover = true;

            // m_IsSingleFinger is still true on the first two-finger frame, so the finger
            // positions are seeded then and the first ScaleCamera delta is zero.
            if (m_IsSingleFinger)
            {
                //获取最开始的时候2个手指之间的位置
                oldPosition1 = Input.GetTouch(0).position; 
                oldPosition2 = Input.GetTouch(1).position; 
            }

            //接下来判断是缩放、平移还是旋转场景
            if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
            {
                ScaleCamera();
            }
            isCtrling = true;
            m_IsSingleFinger = false;
        }

        // Lifting all fingers resets the flags; m_IsSingleFinger being true makes the next pinch
        // reseed its start positions.
        if (Input.touchCount == 0)
        {
            isFingerMover = false;
            isCtrling = false;
            m_IsSingleFinger = true;
        }

        if (isCtrling == true && isFingerMover == true)
        {
            uiEquipModelAnimCtrl.Hide();
        }
    }

    /// <summary>
    /// 缩放camera镜头
    /// </summary>
    void ScaleCamera()
    {
        //计算当前点的位置
        Vector2 tempPosition1 = Input.GetTouch(0).position;
        Vector2 tempPosition2 = Input.GetTouch(1).position;

        //计算: 当前2个手指的距离 与 刚开始2个手指之间的距离 进行比较
        float currentTwoFingerDistance = Vector3.Distance(tempPosition1, tempPosition2);
        // Spreading the fingers lowers the field of view: going from 200 to 220 pixels apart in a
        // 0.02 s frame removes 20 × 5 × 0.02 = 2 degrees, and the result is then clamped to
        // 35…maxFieldOfView.
        float oldTwoFingerDistance = Vector3.Distance(oldPosition1, oldPosition2);

        //camera移动了
        m_Camera.fieldOfView -= (currentTwoFingerDistance - oldTwoFingerDistance) * scaleFactor * Time.deltaTime;

        //限制相机
        m_Camera.fieldOfView = Mathf.Clamp(m_Camera.fieldOfView, minFieldOfView, maxFieldOfView);

        //备份好上一次的触摸点，用于下一次计算
        oldPosition1 = tempPosition1;
        oldPosition2 = tempPosition2;
    }

    /// <summary>
    /// Rotates MoveParent along one latched axis of a drag; the return value stays MoveValue.Null
    /// on every path. The latch is set on the first move above 0.001 after unit conversion and
    /// returns to Null once a frame's move falls to that threshold.
    /// </summary>
    private MoveValue GetMoveDirection(Vector3 scenePos)
    {
        MoveValue moveValue = MoveValue.Null;

        Vector3 firstPos = m_Camera.ScreenToWorldPoint(new Vector3(lastSingleTouchPosition.x, lastSingleTouchPosition.y, -1));
        Vector3 newPos = m_Camera.ScreenToWorldPoint(new Vector3(scenePos.x, scenePos.y, -1));

        float speedRote = 0;
        Quaternion oldQuaternion = Quaternion.identity;
        Quaternion newQuaternion = Quaternion.identity;

        Vector3 dis = newPos - firstPos;
        switch (moveDirection)
        {
            case MoveDirection.Null:
                float offsetDis = MathfVec.Convert(dis.magnitude, DistanceUnit.Pixels, DistanceUnit.Centimeters);
                if (offsetDis > 0.001f)
                {
                    // When world y motion exceeds x, MoveToX tilts about local x by the screen-x
                    // change; otherwise MoveToY turns about local y by the screen-y change. This
                    // first step does not advance lastSingleTouchPosition.
                    if (Mathf.Abs(dis.x) < Mathf.Abs(dis.y))
                    {
                        moveDirection = MoveDirection.MoveToX;
                        speedRote = scenePos.x - lastSingleTouchPosition.x;
                        oldQuaternion = MoveParent.localRotation;
                        newQuaternion = Quaternion.Euler(oldQuaternion.eulerAngles.x + speedRote, oldQuaternion.eulerAngles.y, oldQuaternion.eulerAngles.z);
                        MoveParent.localRotation = Quaternion.Slerp(oldQuaternion, newQuaternion, Time.deltaTime * 100.0f);
                    }
                    else
                    {
                        moveDirection = MoveDirection.MoveToY;
                        speedRote = scenePos.y - lastSingleTouchPosition.y;
                        oldQuaternion = MoveParent.localRotation;
                        newQuaternion = Quaternion.Euler(oldQuaternion.eulerAngles.x, oldQuaternion.eulerAngles.y + speedRote, oldQuaternion.eulerAngles.z);
                        MoveParent.localRotation = Quaternion.Slerp(oldQuaternion, newQuaternion, Time.deltaTime * 100.0f);
                    }
                }

                break;

            case MoveDirection.MoveToX:
                offsetDis = MathfVec.Convert(dis.magnitude, DistanceUnit.Pixels, DistanceUnit.Centimeters);
                if (offsetDis <= 0.001f)
                {
                    moveDirection = MoveDirection.Null;
                    return moveValue;
                }

                speedRote = scenePos.x - lastSingleTouchPosition.x;
                oldQuaternion = MoveParent.localRotation;
                newQuaternion = Quaternion.Euler(oldQuaternion.eulerAngles.x + speedRote, oldQuaternion.eulerAngles.y, oldQuaternion.eulerAngles.z);
                // Quaternion.Slerp clamps its factor, so in a 0.02 s frame 50 × 0.02 = 1 applies
                // the whole step; only shorter frames apply part of it.
                MoveParent.localRotation = Quaternion.Slerp(oldQuaternion, newQuaternion, Time.deltaTime * 50.0f);
                lastSingleTouchPosition = scenePos;
                break;

            case MoveDirection.MoveToY:
                offsetDis = MathfVec.Convert(dis.magnitude, DistanceUnit.Pixels, DistanceUnit.Centimeters);
                if (offsetDis <= 0.001f)
                {
                    moveDirection = MoveDirection.Null;
                    return moveValue;
                }

                speedRote = scenePos.y - lastSingleTouchPosition.y;
                oldQuaternion = MoveParent.localRotation;
                newQuaternion = Quaternion.Euler(oldQuaternion.eulerAngles.x, oldQuaternion.eulerAngles.y + speedRote, oldQuaternion.eulerAngles.z);
                MoveParent.localRotation = Quaternion.Slerp(oldQuaternion, newQuaternion, Time.deltaTime * 50.0f);
                lastSingleTouchPosition = scenePos;
                break;
        }

        return moveValue;
    }

    /// <summary>
    /// 移动camera
    /// </summary>
    void MoveCamera(Vector3 scenePos)
    {
        // Pans only the stored offset, not the camera transform. The world xz delta is scaled by
        // the camera's height, so a delta of (0.1, 0, 0.05) at height 10 adds (1, 0, 0.5); x and z
        // are then clamped to their ranges.
        Vector3 firstPos = m_Camera.ScreenToWorldPoint(new Vector3(lastSingleTouchPosition.x, lastSingleTouchPosition.y, -1));
        Vector3 newPos = m_Camera.ScreenToWorldPoint(new Vector3(scenePos.x, scenePos.y, -1));

        Vector3 dis = newPos - firstPos;
        //（1）沿着屏幕左右滑动的时候(注意：应使用自带的坐标)

        m_CameraOffset += new Vector3(dis.x, 0, dis.z) * m_Camera.transform.position.y;
        m_CameraOffset = new Vector3(Mathf.Clamp(m_CameraOffset.x, xMin, xMax), m_CameraOffset.y, Mathf.Clamp(m_CameraOffset.z, zMin, zMax));
        lastSingleTouchPosition = scenePos;
    }

    /// <summary>
    /// Wraps only once by 360 and then clamps: 370 becomes 10 and stays inside −80…60, while 100
    /// clamps to 60.
    /// </summary>
    static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360F)
            angle += 360F;
        if (angle > 360F)
            angle -= 360F;
        return Mathf.Clamp(angle, min, max);
    }
}
