/*
 * Drives one arrow from launch to rest: InitArrow loads the shot parameters, places the arrow on
 * its computed path and enters Flying, after which Update moves it each frame, either along the
 * path from ArrowCtrl or, when steering applies, straight toward a point on a moving target.
 * Parallel lists hold one entry per target the shot passes, and hasReachTarget marks which ones
 * have been reached. CheckReachTarget walks these entries as the arrow's z grows and hands each to
 * ReachTargetDeal, which stops, places, parents and scores the arrow. ArrowSetParamFromServe may
 * replace the lists mid-flight with server results and decides whether steering is used. Leaving
 * the play region or resting on a target moves the arrow to WaitingCloseEffect and then to Idle.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;
using UnityEngine;

public class ArrowFly : MonoBehaviour
{
    [HideInInspector]
    public int ModelIndex;

    public ArrowEffect arrowEffect;
    public Animation arrowAnimation;
    public Transform arrowStart;
    public Transform arrowEnd;
    public Transform arrowModel;

    /// <summary>
    /// Launch speed copied from the shot parameters in InitFlyingParam; the fly-time estimate reads
    /// the same value straight from the parameters.
    /// </summary>
    private float ArrowFlySpeed = 40;
    /// <summary>
    /// Scales the per-frame speed computed in GetRealArrowSpeed.
    /// </summary>
    private float ArrowRealFlySpeed = 40;
    /// <summary>
    /// Only Flying moves the arrow; change it through SetCurrentState so the trail effect and the
    /// close-out timer start.
    /// </summary>
    private ArrowFlyState currentState;

    private Vector3 cam_start_pos;
    private Vector3 cam_start_dir;
    private float target_z;
    private bool hasWind;
    private float windSpeed;
    private float windAngle;
    /// <summary>
    /// These, with the camera pose, target_z and the wind values, are passed unchanged to
    /// ArrowCtrl's path functions.
    /// </summary>
    private float bowEffRealZDis;
    private float ArrowFlyParamA = 0f;
    private float ArrowFlyParamB = 0f;

    /// <summary>
    /// Set only by CheckShouldChangeTrace; when true, TraceTrans plus hitLocalPos is the point the
    /// arrow steers to and rests at.
    /// </summary>
    private bool shouldChangeTrace = false;
    public List<Transform> AllHitObjects = null;
    [HideInInspector]
    public List<int> hit_target_ids = new List<int>();
    /// <summary>
    /// hit_target_ids, these four lists and hasReachTarget share indexes, so entry i describes the
    /// same target in each; scoring reads the last entry of each list.
    /// </summary>
    List<Vector3> hit_target_center = new List<Vector3>();
    List<Vector3> hit_target_point = new List<Vector3>();
    List<Vector3> hit_target_forward = new List<Vector3>();
    List<Vector3> hit_target_top = new List<Vector3>();
    private Transform TraceTrans;
    /// <summary>
    /// Offset added to TraceTrans.position, taken from the server's last local hit position.
    /// </summary>
    private Vector3 hitLocalPos = Vector3.zero;

    private Transform ArrowsParent;
    [HideInInspector]
    public List<bool> hasReachTarget = new List<bool>();
    [HideInInspector]
    public bool IsMyShoot = true;
    [HideInInspector]
    public bool hasReceiveServeData = false;
    [HideInInspector]
    public bool IsShootValid = false;
    /// <summary>
    /// Kept from the last server response that carried one; a response without it leaves the
    /// earlier value in place.
    /// </summary>
    private Vector3 lastLocalHitPos = Vector3.zero;

    ArrowExtraParam arrowExtraParam;

    /// <summary>
    /// Slerp factor per second: each frame turns this times deltaTime of the way to the new
    /// heading, about a sixth of the way at 60 frames per second.
    /// </summary>
    private float XYrotateSpeed = 10;
    /// <summary>
    /// Euler limits in degrees: values from 20 up to 340 count as out of range, so pitch and yaw
    /// stay within 20 degrees of straight ahead.
    /// </summary>
    private float MaxX = 20;
    private float MinX = 340;
    private float MaxY = 20;
    private float MinY = 340;
    /// <summary>
    /// Resets the per-shot hit data; hasReachTarget is not touched here and is rebuilt by
    /// InitFlyingParam.
    /// </summary>
    private void ClearFlyParam()
    {
        hit_target_ids.Clear();
        hit_target_center.Clear();
        hit_target_point.Clear();
        hit_target_forward.Clear();
        hit_target_top.Clear();
        AllHitObjects = null;
        shouldChangeTrace = false;
    }

    /// <summary>
    /// With this false, CheckShouldChangeTrace will not turn steering on.
    /// </summary>
    public void ClearReceiveServeData()
    {
        hasReceiveServeData = false;
    }



    /// <summary>
    /// Timer for WaitingCloseEffect; SetCurrentState starts a 0.1 period and Update returns to Idle
    /// when it ends.
    /// </summary>
    FlexibleTimeRegulator m_timeRegulator = new FlexibleTimeRegulator();



    void Update()
    {
        switch (currentState)
        {
            case ArrowFlyState.Idle:
                break;
            case ArrowFlyState.WaitingCloseEffect:
                if (m_timeRegulator.IsTimeEnd())
                    SetCurrentState(ArrowFlyState.Idle);
                break;
            case ArrowFlyState.Flying:
                // Steering path: head straight for the traced point on the moving target instead
                // of following the computed curve.
                if (ShouldChangeTraceNow())
                {
                    Vector3 targetPos = TraceTrans.position + hitLocalPos;
                    Vector3 nowPosition = GetPosition();
                    Vector3 newDir = ((targetPos - nowPosition).normalized);
                    // Forcing z to be non-negative keeps the arrow from moving back toward the
                    // shooter when the target point is behind it.
                    if (newDir.z < 0)
                    {
                        newDir.z = Mathf.Abs(newDir.z);
                    }
                    // Speed is recomputed from the current z each frame, so the step shrinks as
                    // the arrow gets farther away.
                    Vector3 newPos = GetRealArrowSpeed() * Time.deltaTime * newDir + nowPosition;
                    Quaternion newRot = Quaternion.LookRotation(newDir);
                    Vector3 rotAngle = newRot.eulerAngles;
                    // Out-of-range angles snap to the nearer limit: an x of 100 is below the
                    // midpoint 180 and becomes 20, while an x of 300 becomes 340.
                    if (rotAngle.x > MaxX && rotAngle.x < MinX)
                    {
                        rotAngle.x = rotAngle.x > (MaxX + MinX) / 2 ? MinX : MaxX;
                    }
                    if (rotAngle.y > MaxY && rotAngle.y < MinY)
                    {
                        rotAngle.y = rotAngle.y > (MaxY + MinY) / 2 ? MinY : MaxY;
                    }
                    newRot = Quaternion.Euler(rotAngle);
                    // The turn is smoothed while the position jumps straight to newPos, so the
                    // nose lags behind a change of heading.
                    SetRotation(Quaternion.Slerp(GetRotation(), newRot, XYrotateSpeed * Time.deltaTime));
                    SetPosition(newPos);
                }
                else
                {
                    Vector3 newPos = Vector3.zero;
                    // Normal path: ArrowCtrl gives the next point on the curve set by the aiming
                    // camera pose, target_z, wind and the two shape parameters.
                    newPos = ArrowCtrl.GetFlyingNextPositon(GetRealArrowSpeed(), Time.deltaTime, target_z, cam_start_pos, cam_start_dir, transform.position, bowEffRealZDis, hasWind, windSpeed, windAngle, ArrowFlyParamA, ArrowFlyParamB);
                    Quaternion newRot = GetRotation();
                    // LookRotation needs a non-zero direction; if the arrow did not move this
                    // frame, the current rotation is kept.
                    if (((newPos - transform.position).sqrMagnitude >= float.Epsilon))
                    {
                        newRot = Quaternion.LookRotation(newPos - transform.position);
                    }
                    SetRotation(Quaternion.Slerp(GetRotation(), newRot, XYrotateSpeed * Time.deltaTime));
                    SetPosition(newPos);
                }
                // Runs after the move so the reach checks use this frame's position.
                CheckReachTarget();
                //仅用做箭身自转动画效果
                float rotateSpeed = 360 * 2;
                if (GameCtrl.GetTimeScale() > 0.5f)
                {
                    rotateSpeed /= 1.0f;
                }
                // Spins only the model about its local z at 720 degrees per second, leaving the
                // root's heading as it is.
                Vector3 arrowRot = arrowModel.localEulerAngles;
                arrowRot.z += rotateSpeed * Time.deltaTime;
                arrowModel.localEulerAngles = arrowRot;
                break;
        }
    }

    /// <summary>
    /// Speed falls as z grows. With ArrowRealFlySpeed 40 the first factor is 1.736; at z 0 the
    /// second factor is 1/0.06 + 21.6, about 38.27, giving about 66.4 units per second, and at z 94
    /// it is 1/1.0 + 21.6 = 22.6, giving about 39.2.
    /// </summary>
    public float GetRealArrowSpeed()
    {
        float newMoveSpeed = (1 + ArrowRealFlySpeed * 0.0184f) * (1 / (Mathf.Abs(GetPosition().z) * 0.01f + 0.06f) + 21.6f);
        return newMoveSpeed;
    }

    /// <summary>
    /// Copies one shot's parameters and replaces the hit lists; hasReachTarget gets one false entry
    /// per hit server ID so later checks can index all the lists together.
    /// </summary>
    public void InitFlyingParam(ArrowExtraParam _arrowFlyParam)
    {
        ClearFlyParam();
        IsMyShoot = (_arrowFlyParam.playerType == PlayerType.Myself);
        ArrowFlySpeed = _arrowFlyParam.ArrowFlySpeed;
        ArrowRealFlySpeed = _arrowFlyParam.ArrowRealFlySpeed;
        cam_start_pos = _arrowFlyParam.camPosWhenAiming;
        cam_start_dir = _arrowFlyParam.camDirWhenAiming;
        target_z = _arrowFlyParam.target_z;
        hasWind = _arrowFlyParam.hasWind;
        windSpeed = _arrowFlyParam.windSpeed;
        windAngle = _arrowFlyParam.windAngle;
        bowEffRealZDis = _arrowFlyParam.bowEffRealZDis;
        ArrowFlyParamA = _arrowFlyParam.ArrowFlyParamA;
        ArrowFlyParamB = _arrowFlyParam.ArrowFlyParamB;
        hit_target_ids.Clear();
        hit_target_center.Clear();
        hit_target_point.Clear();
        hit_target_forward.Clear();
        hit_target_top.Clear();
        hit_target_ids.AddRange(_arrowFlyParam.hitServeIDList);
        hit_target_center.AddRange(_arrowFlyParam.hitTargetCenterList);
        hit_target_point.AddRange(_arrowFlyParam.hitPointList);
        hit_target_forward.AddRange(_arrowFlyParam.hitForwardList);
        hit_target_top.AddRange(_arrowFlyParam.hit_targets_top);
        hasReachTarget.Clear();
        for (int i = 0; i < _arrowFlyParam.hitServeIDList.Count; i++)
        {
            hasReachTarget.Add(false);
        }
    }

    /// <summary>
    /// Overwrites the local hit predictions with the server result. Target IDs are replaced only
    /// when the server sends at least one, while the four position lists are always replaced and
    /// become empty when the server sends none, which stops ShowTargetScore. hasReachTarget is not
    /// resized here.
    /// </summary>
    public void ArrowSetParamFromServe(com.simple.proto.CCPVPResponse ccResponse)
    {
        ClearReceiveServeData();
        hasReceiveServeData = true;
        IsShootValid = (ccResponse.Status.Status == 1);//射击有效
        if (ccResponse.HasLastHitLocalPos)
        {
            lastLocalHitPos = new Vector3(ccResponse.LastHitLocalPos.X, ccResponse.LastHitLocalPos.Y, ccResponse.LastHitLocalPos.Z);//有效射击才会有
        }
        if (ccResponse.HitTargetIdsList.Count > 0)
        {
            hit_target_ids.Clear();
            hit_target_ids.AddRange(ccResponse.HitTargetIdsList);
        }
        hit_target_center.Clear();
        for (int i = 0; i < ccResponse.TargetPosCount; i++)
        {
            hit_target_center.Add(new Vector3(ccResponse.TargetPosList[i].X, ccResponse.TargetPosList[i].Y, ccResponse.TargetPosList[i].Z));
        }
        hit_target_point.Clear();
        for (int i = 0; i < ccResponse.HitTargetPosCount; i++)
        {
            hit_target_point.Add(new Vector3(ccResponse.HitTargetPosList[i].X, ccResponse.HitTargetPosList[i].Y, ccResponse.HitTargetPosList[i].Z));
        }
        hit_target_forward.Clear();
        for (int i = 0; i < ccResponse.HitTargetForwardCount; i++)
        {
            hit_target_forward.Add(new Vector3(ccResponse.HitTargetForwardList[i].X, ccResponse.HitTargetForwardList[i].Y, ccResponse.HitTargetForwardList[i].Z));
        }
        hit_target_top.Clear();
        for (int i = 0; i < ccResponse.HitTargetTopCount; i++)
        {
            hit_target_top.Add(new Vector3(ccResponse.HitTargetTopList[i].X, ccResponse.HitTargetTopList[i].Y, ccResponse.HitTargetTopList[i].Z));
        }

        if (!GamePlayingCtrl.Instance.arrowCtrl.IsArrowFlying(this))
        {
            GamePlayingCtrl.Instance.arrowCtrl.ArrowArriveDeleteTarget(this);//箭头飞出视野，通知弓箭控制器处理移除相关靶标
        }

        // Must run last, because it reads IsShootValid and the replaced ID list.
        CheckShouldChangeTrace();
    }

    /// <summary>
    /// Order matters: InitFlyingParam clears and refills the lists before the fly-time estimate
    /// reads the same parameters. arrowMaxZ is stored for IsArrowArrivePos, and the computed fly
    /// time is not kept.
    /// </summary>
    public void InitArrow(Vector3 _startPos, Quaternion rotation, ArrowExtraParam _arrowFlyParam)
    {
        InitFlyingParam(_arrowFlyParam);
        arrowExtraParam = _arrowFlyParam;
        float flyTime = 0f;
        GetArrowFlyingTimeAndMaxZ(_arrowFlyParam, ref flyTime, ref arrowMaxZ);
        SetRotation(rotation);
        arrowModel.position = _startPos;
        SetPosition(arrowStart.position);
        // Set again after the root moved, so the model ends at _startPos even if it is a child of
        // this transform.
        arrowModel.position = _startPos;
        // Entering Flying starts the trail effect; Update only moves the arrow in this state.
        SetCurrentState(ArrowFlyState.Flying);
        // Snaps the root onto the computed path at its current z, so flight starts on the curve.
        Vector3 pos = ArrowCtrl.GetArrowPosFromZ(target_z, cam_start_pos, cam_start_dir, GetPosition().z, bowEffRealZDis, hasWind, windSpeed, windAngle, ArrowFlyParamA, ArrowFlyParamB);
        SetPosition(pos);
    }


    /// <summary>
    /// Estimates how far along z this shot should fly and how long that takes, ignoring bar z
    /// values of 1000 or more. Worked case: unbreakable targets at z 30 and 50 with one hit at z
    /// 30.2 give min(50, 30.2) = 30.2, and with two hits the cut-off is the nearest bar minus 2,
    /// which is 28. With speed 40 the time is 30.2 / 40 + 0.6 = 1.355.
    /// </summary>
    public static void GetArrowFlyingTimeAndMaxZ(ArrowExtraParam _arrowFlyParam, ref float FlyingTime, ref float MaxZ)
    {
        // 得到该箭矢的最远飞行距离
        List<TargetCtrl> allTargets = GamePlayingCtrl.Instance.targetManage.GetAllTargets(_arrowFlyParam.playerType == PlayerType.Myself);
        float maxDist = 0f;
        // This also writes the static cut-off; IsArrowArrivePos reads each arrow's own copy,
        // taken in InitArrow.
        _barMaxZ = 1000 * 1000;
        float minDist = 1000 * 1000;
        // Stays true only when no target reports CanBrokenTarget as true.
        bool isAllTargetNonFragile = true;
        bool hitTargetIsNonFragile = false;
        for (int i = 0; i < allTargets.Count; i++)
        {
            if (allTargets[i] == null)
                continue;

            float z = allTargets[i].GetTargetBarZ();
            if (z > maxDist && z < 1000)
            {
                maxDist = z;
            }
            if (z < minDist && z < 1000)
            {
                minDist = z;
            }
            if (!TargetKindOperate.CanBrokenTarget(allTargets[i].targetKind))
            {
                isAllTargetNonFragile = false;
            }
        }
        bool isHitPointNonFragile = false;
        Vector3 hitPlace = Vector3.zero;
        // Index of the last entry both hit lists have, or -1 when either list is empty; hitPlace
        // uses the hit-point list's own last entry.
        int arrayMax = Mathf.Min(_arrowFlyParam.hitPointList.Count - 1, _arrowFlyParam.hitServeIDList.Count - 1);
        if (arrayMax >= 0)
        {
            hitPlace = _arrowFlyParam.hitPointList[_arrowFlyParam.hitPointList.Count - 1];
            TargetCtrl targetCtrl = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(_arrowFlyParam.hitServeIDList[arrayMax]);
            if (targetCtrl == null)
            {
                isHitPointNonFragile = false;
            }
            else
            {
                // True when the last hit target can be broken; that case takes the farther of the
                // bar distance and the hit point.
                isHitPointNonFragile = TargetKindOperate.CanBrokenTarget(targetCtrl.targetKind);
                if (!isHitPointNonFragile)
                    hitTargetIsNonFragile = true;
            }
        }
        if (arrayMax >= 0)
        {
            if (isAllTargetNonFragile)
            {
                if(arrayMax > 0)
                {
                    MaxZ = minDist - 2;
                }
                else
                {
                    MaxZ = Mathf.Min(maxDist, hitPlace.z);
                }
            }
            else if (isHitPointNonFragile)
            {
                MaxZ = Mathf.Max(maxDist, hitPlace.z);
            }
            else
            {
                MaxZ = Mathf.Min(maxDist, hitPlace.z);
            }
        }
        else
        {
            // With no hit data, the arrow flies to the farthest bar.
            MaxZ = maxDist;
        }
        // The floor of 8 also covers an empty target list, where maxDist stays 0.
        MaxZ = Mathf.Max(8, MaxZ);
        _barMaxZ = MaxZ;
        if (hitTargetIsNonFragile)
        {
            FlyingTime = MaxZ / _arrowFlyParam.ArrowFlySpeed + 0.6f;
        }
        else
        {
            FlyingTime = MaxZ / _arrowFlyParam.ArrowFlySpeed + 0.6f;
        }

    }

    /// <summary>
    /// Marks a target as reached once the arrow's z passes its hit point's z, then handles it;
    /// several can be marked in one frame if the arrow moved far enough. The loop stops at the
    /// shorter of hasReachTarget and hit_target_point.
    /// </summary>
    public void CheckReachTarget()
    {
        for (int i = 0; i < hasReachTarget.Count && i < hit_target_point.Count; i++)
        {
            if (!hasReachTarget[i])
            {
                if (hit_target_point[i].z <= transform.position.z)
                {
                    hasReachTarget[i] = true;
                    ReachTargetDeal(hit_target_ids[i], hit_target_point[i]);
                }
            }
        }

        if (ArrowNotInregion())
        {
            if (arrowEffect != null)
            {
                arrowEffect.StopEffect();
            }
            SetCurrentState(ArrowFlyState.WaitingCloseEffect);
            GamePlayingCtrl.Instance.arrowCtrl.ArrowArriveTarget(this); //告知弓箭控制器
        }
    }
    /// <summary>
    /// 箭矢是否不在操作区域(强制移除范围)
    /// </summary>
    private bool ArrowNotInregion()
    {
        Vector3 arrowPos = GetPosition();
        // Box bounds: x from -40 to 40, y from -10 to 30 and z from -10 to 150; outside any of
        // them the arrow is stopped.
        return arrowPos.x < -40 || arrowPos.x > 40 || arrowPos.y > 30 || arrowPos.y < -10 || arrowPos.z < -10 || arrowPos.z > 150;
    }

    /// <summary>
    /// Decides what happens at a reached hit entry. hasDealAllHitTarget is true only once every
    /// entry, including this one, is marked, so steering and the raycast fallback apply only at the
    /// last target. A breakable target lets the arrow fly on; otherwise the arrow is stopped,
    /// placed and parented, and it is scored when ShootTargetIsRight holds.
    /// </summary>
    void ReachTargetDeal(int serveID, Vector3 hitPosition)
    {
        TargetCtrl shootTarget = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(serveID);
        bool isBrokenTarget = true;
        Transform mhitTrans = null;

        bool hasDealAllHitTarget = true;
        for (int i = 0; i < hasReachTarget.Count; i++)
        {
            if (!hasReachTarget[i])
            {
                hasDealAllHitTarget = false;
            }
        }
        if (Equals(shootTarget, null))//如果没击中靶标,可能击中风车等其他不可击中物体
        {
            // With no TargetCtrl for the ID, a short raycast at the hit point looks for some other
            // object; the arrow sticks to it unless that object has a breakable TargetCtrl.
            if (hasDealAllHitTarget && CanHitSomewhere(hitPosition, out mhitTrans))
            {
                isBrokenTarget = false;
                TargetCtrl getTargetCtrl = mhitTrans.GetComponent<TargetCtrl>();
                if(getTargetCtrl != null && TargetKindOperate.CanBrokenTarget(getTargetCtrl.targetKind))
                {
                    isBrokenTarget = true;
                }
            }
        }
        else
        {
            isBrokenTarget = TargetKindOperate.CanBrokenTarget(shootTarget.targetKind);
            shootTarget.ArrowArriveBar(this, hitPosition);
        }

        // Steering case: the arrow rests at the traced point on the moving target instead of the
        // predicted hit position.
        if (shouldChangeTrace && hasDealAllHitTarget && TraceTrans != null)
        {
            if (arrowAnimation != null)
                arrowAnimation.Play("doudong");
            hitPosition = TraceTrans.position + hitLocalPos;
            SetCurrentState(ArrowFlyState.WaitingCloseEffect);
            arrowEffect.StopEffect();
            transform.position = hitPosition;
            if (shootTarget != null)
            {
                ArrowsParent = shootTarget.GetTargetArrowsParent();
                // Parenting makes the arrow move with the target after it lands.
                transform.SetParent(ArrowsParent);
                bool isRight = GamePlayingCtrl.Instance.targetManage.ShootTargetIsRight(serveID, arrowExtraParam.playerType);
                // In Bingo mode a correct hit hides the should-shoot indicator.
                if (isRight && GameCtrlData.pvpType == PvpType.Bingo)
                {
                    GamePlayingCtrl.Instance.targetManage.ShowShouldShootTarget(null, false);
                }

                if (isRight)
                {
                    ShowTargetScore(shootTarget);

                    // The bool tells receivers whether the local player shot this arrow.
                    MessageDispatcher.Instance.DispatchMsg(-1, GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_ArrowArriveTarget, arrowExtraParam.playerType == PlayerType.Myself);
                }
            }
            else
            {
                transform.SetParent(TraceTrans);
            }

            GamePlayingCtrl.Instance.arrowCtrl.ArrowArriveTarget(this);
        }
        else if (!isBrokenTarget)
        {
            if (arrowAnimation != null)
                arrowAnimation.Play("doudong");
            SetCurrentState(ArrowFlyState.WaitingCloseEffect);
            arrowEffect.StopEffect();

            transform.position = hitPosition;
            if (shootTarget != null)
            {
                ArrowsParent = shootTarget.GetTargetArrowsParent();
                transform.SetParent(ArrowsParent);
                bool isRight = GamePlayingCtrl.Instance.targetManage.ShootTargetIsRight(serveID, arrowExtraParam.playerType);
                if (isRight && GameCtrlData.pvpType == PvpType.Bingo)
                {
                    GamePlayingCtrl.Instance.targetManage.ShowShouldShootTarget(null, false);
                }

                if (isRight)
                {
                    ShowTargetScore(shootTarget);

                    MessageDispatcher.Instance.DispatchMsg(-1, GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_ArrowArriveTarget, arrowExtraParam.playerType == PlayerType.Myself);
                }
            }
            else if (mhitTrans != null)
            {
                transform.SetParent(mhitTrans.transform);
            }
            else
            {
                transform.SetParent(TraceTrans);
            }
            GamePlayingCtrl.Instance.arrowCtrl.ArrowArriveTarget(this);

            //记录非固定的箭矢，最后将这些箭矢向目标点汇聚
            if (!Equals(shootTarget, null))
            {
                // Only non_fragile targets collect the arrow; other unbreakable kinds leave it
                // where it landed.
                if(shootTarget.targetKind == TargetKind.non_fragile)
                {
                    GamePlayingCtrl.Instance.arrowCtrl.CollectArrow(this);
                }
            }
        }
    }
    /// <summary>
    /// Scores with the last entry of each list, which is the shot's final target; does nothing if
    /// any of the four lists is empty.
    /// </summary>
    void ShowTargetScore(TargetCtrl targetCtrl)
    {
        if (targetCtrl == null)
            return;

        if (hit_target_center.Count > 0 && hit_target_point.Count > 0 && hit_target_forward.Count > 0 && hit_target_top.Count > 0)
        {
            List<int> nTargetScores = GetScore((TargetNormalType)targetCtrl.TargetTypeID,
                hit_target_point[hit_target_point.Count - 1],
                hit_target_center[hit_target_center.Count - 1],
                hit_target_forward[hit_target_forward.Count - 1],
                hit_target_top[hit_target_top.Count - 1]);
            targetCtrl.ShowScore(this, nTargetScores);
        }
    }

    /// <summary>
    /// 根据击中位置判断靶标的得分
    /// </summary>
    /// <param name="targetNormalType">需要计算得分的靶标类型</param>
    /// <param name="HitPos">击中靶标时靶标击中点的坐标点</param>
    /// <param name="VecTarCenter">靶标击中时，靶标的中心坐标</param>
    /// <param name="VecTarForward">靶标击中时，靶标的朝前方向坐标</param>
    /// <param name="VecTarTop">靶标击中时，靶标的顶部方向坐标</param>
    /// <returns></returns>
    public List<int> GetScore(TargetNormalType targetNormalType, Vector3 HitPos, Vector3 VecTarCenter, Vector3 VecTarForward, Vector3 VecTarTop)
    {
        // Returns one value for each recognised type, one less than the calculator's result, and
        // an empty list for any other type. The normal calculator takes the center before the hit
        // point and does not use the top vector.
        List<int> scores = new List<int>();
        switch (targetNormalType)
        {
            case TargetNormalType.Bingo_type_01:
            case TargetNormalType.Bingo_type_02:
            case TargetNormalType.Bingo_type_03:
            case TargetNormalType.Bingo_type_04:
                int point = ScoreCalculater.getIndexScoreBingo(HitPos, VecTarCenter, VecTarForward, VecTarTop);
                scores.Add(point - 1);
                break;
            case TargetNormalType.normal_normal:
            case TargetNormalType.target_surface:
                int score = ScoreCalculater.GetNormalTargetScore(VecTarCenter, HitPos, VecTarForward);
                scores.Add(score - 1);
                break;
        }
        return scores;
    }

    /// <summary>
    /// Steering is turned on only for another player's valid, server-confirmed shot whose last
    /// target exists and cannot be broken. The arrow then aims at the target's transform plus the
    /// server's local hit offset, and any failed check leaves steering off.
    /// </summary>
    private void CheckShouldChangeTrace()
    {
        shouldChangeTrace = false;
        if (GameCtrlData.gameType != GameType.ChongCi)//只有在爬坡模式才需要判断
            return;
        if (!hasReceiveServeData)
            return;
        if (!IsShootValid)
            return;
        if (IsMyShoot)
            return;
        if (hit_target_ids.Count <= 0)
            return;
        if (hit_target_ids[hit_target_ids.Count - 1] <= 0)//没打到靶子
            return;
        TargetCtrl targetCtrl = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(hit_target_ids[hit_target_ids.Count - 1]);
        if (Equals(targetCtrl, null))
            return;
        if (TargetKindOperate.CanBrokenTarget(targetCtrl.targetKind))
            return;

        shouldChangeTrace = true;
        TraceTrans = targetCtrl.GetTargetTransform();
        hitLocalPos = lastLocalHitPos;
    }

    private bool ShouldChangeTraceNow()
    {
        if (GameCtrlData.gameType != GameType.ChongCi)
            return false;
        if (!shouldChangeTrace)
            return false;
        if (Equals(TraceTrans, null))
            return false;

        // Steers only toward the last target: with one entry it must be unreached, and with more,
        // the last must be unreached and the one before it reached. Steering then waits until the
        // target is within 50 units in z; for example, a target at z 60 and an arrow at 12 are 48
        // apart, so steering starts.
        int revertIndex = hasReachTarget.Count;
        if (revertIndex <= 0)
            return false;
        if (revertIndex == 1)//第一个靶子位置
        {
            if (hasReachTarget[revertIndex - 1])
                return false;
        }
        else if (revertIndex >= 2)//后面靶子位置
        {
            if (hasReachTarget[revertIndex - 1] || !hasReachTarget[revertIndex - 2])
                return false;
        }

        if (Mathf.Abs(TraceTrans.position.z - GetPosition().z) < 50)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Casts a 2-unit ray along the arrow's forward, starting 1 unit behind hitPos so it covers
    /// both sides, and returns the object whose hit point is nearest to hitPos.
    /// </summary>
    bool CanHitSomewhere(Vector3 hitPos, out Transform hitTrans)
    {
        Vector3 nowForward = GetForward().normalized;
        float distance = 2;
        Vector3 nowStartPos = hitPos + -(nowForward) * distance / 2;
        RaycastHit[] raycastHits = Physics.RaycastAll(nowStartPos, nowForward, distance);
        hitTrans = null;
        float minHitDis = float.MaxValue;
        for (int i = 0; i < raycastHits.Length; i++)
        {
            float tempDis = (raycastHits[i].point - hitPos).sqrMagnitude;
            if (tempDis < minHitDis)
            {
                minHitDis = tempDis;
                hitTrans = raycastHits[i].transform;
            }
        }
        return raycastHits.Length > 0;
    }

    /// <summary>
    /// Setting the state it already has does nothing, so the effect is not replayed and the timer
    /// is not restarted.
    /// </summary>
    public void SetCurrentState(ArrowFlyState state)
    {
        if (currentState == state)
            return;
        currentState = state;
        switch (currentState)
        {
            case ArrowFlyState.Flying:
                arrowEffect.PlayEffect();
                break;
            case ArrowFlyState.Idle:
                break;
            case ArrowFlyState.WaitingCloseEffect:
                m_timeRegulator.ResetPeriodTime(0.1f);
                break;
        }
    }

    public Vector3 GetPosition()
    {
        return transform.position;
    }
    public Vector3 SetPosition(Vector3 pos)
    {
        return transform.position = pos;
    }

    public Quaternion GetRotation()
    {
        return transform.rotation;
    }

    public void SetRotation(Quaternion rot)
    {
        transform.rotation = rot;
    }

    public Vector3 GetForward()
    {
        return transform.forward;
    }

    private static float _barMaxZ = 0;
    /// <summary>
    /// Per-arrow z cut-off from GetArrowFlyingTimeAndMaxZ, set in InitArrow.
    /// </summary>
    private float arrowMaxZ = 0;

    /// <summary>
    /// 箭矢是否击中了靶标
    /// </summary>
    /// <returns></returns>
    public bool IsArrowArriveTagretBar()
    {
        // With two or more IDs this always returns true; only a single entry is checked for a
        // positive ID that resolves to a target.
        if (hit_target_ids.Count <= 0)
            return false;
        if (hit_target_ids.Count == 1 && hit_target_ids[hit_target_ids.Count - 1] <= 0)
            return false;

        TargetCtrl hittargetCtrl = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(hit_target_ids[hit_target_ids.Count - 1]);
        if (hit_target_ids.Count == 1 && Equals(hittargetCtrl, null))
            return false;

        return true;
    }

    /// <summary>
    /// 箭矢是否飞行在靶标后面
    /// </summary>
    /// <returns></returns>
    public bool IsArrowArrivePos()
    {
        if (transform.position.z < arrowMaxZ)
        {
            return false;
        }
            
        return true;
    }

    /// <summary>
    /// 是否还有未到达的靶心
    /// </summary>
    /// <returns></returns>
    public bool HasUnreachedTarget()
    {
        // Only unreached entries that still resolve to a TargetCtrl count, and only while the
        // arrow is Flying.
        if (currentState != ArrowFlyState.Flying)
            return false;
        if (hit_target_ids.Count <= 0)
            return false;
        for(int i = 0; i < hasReachTarget.Count; i++)
        {
            if (!hasReachTarget[i] && i < hit_target_ids.Count)
            {
                TargetCtrl myTargetBar = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(hit_target_ids[i]);
                if (!Equals(myTargetBar, null))
                {
                    return true;
                }
            }
        }
        return false;
    }
}
