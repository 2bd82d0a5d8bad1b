/*
 * Drives a three-camera rig through aiming and arrow flight. SetCamState picks which cameras are
 * active and seeds the rig for a state, and LateUpdate then moves the rig each frame for that
 * state. Aiming poses come from PlayerPosCtrl by scene position, and timed moves interpolate from
 * a snapshot taken in SetTargetPosAndRot. Arrow flight runs its own follow sub-state machine, kept
 * in CamFollowArrowParam. The position, rotation and timer fields are shared by all states, so a
 * state that reads them must reseed them first. Every state change resets the global time scale to
 * 1.
 */
using UnityEngine;
using DG.Tweening;

public class CamCtrl : MonoBehaviour {

    /// <summary>
    /// Besides choosing the LateUpdate branch, the value decides in SetCamState which cameras show.
    /// CamMoveAni and AimBefore_enforce show the player and scene cameras, ArrowFlying and
    /// OppAiming show only the follow camera, and the others leave visibility as it was.
    /// </summary>
    public enum CamCtrlStates
    {
        None,
        CamMoveAni,     //镜头动画
        AimBefore_enforce,//瞄准前 立刻调整
        AimBefore_slow,//瞄准前 慢慢调整
        AimBefore2Aiming,  //瞄准前 到 瞄准的过渡
        Aiming,//瞄准
        OppAiming,  //对手瞄准
        ArrowFlying,//箭飞翔
    }


    public Camera playerCam;
    public Camera sceneCam;
    public Camera followCam;
    /// <summary>
    /// Written only at the end of SetCamState, so a param cast that throws leaves the old state
    /// running.
    /// </summary>
    private CamCtrlStates camState = CamCtrlStates.None;

    /// <summary>
    /// Kept after arrow flight ends; GetRealArrowSpeed and GetValidPos only fall back while it is
    /// null.
    /// </summary>
    private CamFollowArrowParam followParam = null;  //箭飞行的参数
    private InterpolationType interType = InterpolationType.Sin;
    /// <summary>
    /// Elapsed time of the running timed move (CamMoveAni, AimBefore2Aiming or the ArriviedBar
    /// move); each of these resets it to 0 when it starts.
    /// </summary>
    private float curMoveTime = 0;
    private float moveTime = 0;
    private Vector3 startPos = Vector3.zero;
    /// <summary>
    /// Also overwritten every frame by the arrow-follow states.
    /// </summary>
    private Vector3 targetPos = Vector3.zero;
    private Quaternion startRot = Quaternion.identity;
    private Quaternion targetRot = Quaternion.identity;
    private float startPlayerFov = 0;
    private float startSceneFov = 0;
    private float targetPlayerFov = 0;
    private float targetSceneFov = 0;
    private CamMoveAni camMoveAni = null;
    private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();


    /// <summary>
    /// param must match the state: a CamMoveAni, a boxed int read as ScenePosType, a CamTargetParam
    /// or a CamFollowArrowParam. None and Aiming ignore it. A wrong or null param throws before
    /// camState changes.
    /// </summary>
    public void SetCamState( CamCtrlStates state, object param )
    {
        // This also cancels slow motion left by the arrow-follow effect, including on the
        // automatic switch to Aiming.
        GameCtrl.SetTimeScale(1.0f);
        GameCtrl.RecoverPlayerActive();

        switch (state)
        {
            case CamCtrlStates.None:
            {
                break;
            }
            case CamCtrlStates.CamMoveAni:
                {
                    camMoveAni = (CamMoveAni)param;
                    curMoveTime = 0;
                    // Only covers the frame before LateUpdate, which from then on writes all four
                    // values by lerping from the animation's from-fields.
                    transform.position = camMoveAni.fromPos;
                    transform.rotation = camMoveAni.toRot;
                    playerCam.fieldOfView = camMoveAni.fromPlayerFOV;
                    sceneCam.fieldOfView = camMoveAni.toSceneFOV;

                    GameCtrl.SetActiveRecursively(playerCam.transform, true);
                    GameCtrl.SetActiveRecursively(sceneCam.transform, true);
                    GameCtrl.SetActiveRecursively(followCam.transform, false);
                    break;
                }
            case CamCtrlStates.AimBefore_enforce:
                {
                    GameCtrl.SetActiveRecursively(playerCam.transform, true);
                    GameCtrl.SetActiveRecursively(sceneCam.transform, true);
                    GameCtrl.SetActiveRecursively(followCam.transform, false);

                    PlayerPos posScript = PlayerPosCtrl.Instance.GetPlayerPosScript((ScenePosType)(int)param);
                    // Forced, so SetTargetPosAndRot snaps the pose and both fields of view now,
                    // and both cameras get the same aim-before field.
                    SetTargetPosAndRot(posScript.GetCamAimBeforePos(), posScript.GetCamAimBeforeRot(), posScript.GetCamAimBeforeField(), posScript.GetCamAimBeforeField(), true, 0.5f);
                    break;
                }
            case CamCtrlStates.AimBefore_slow:
                {
                    PlayerPos posScript = PlayerPosCtrl.Instance.GetPlayerPosScript((ScenePosType)(int)param);
                    // Not forced, so only the goal is recorded and LateUpdate eases toward it;
                    // camera visibility is left unchanged.
                    SetTargetPosAndRot(posScript.GetCamAimBeforePos(), posScript.GetCamAimBeforeRot(), posScript.GetCamAimBeforeField(), posScript.GetCamAimBeforeField(), false, 0.5f);
                    break;
                }
            case CamCtrlStates.AimBefore2Aiming:
                {
                    CamTargetParam tParam = (CamTargetParam)param;

                    // A moveTime under 0.05 snaps at once; LateUpdate still switches to Aiming on
                    // its next frame.
                    SetTargetPosAndRot(tParam.targetPos, tParam.targetRot, tParam.targetPlayerFOV, tParam.targetSceneFOV, false, tParam.moveTime);
                    break;
                }
            case CamCtrlStates.Aiming:
                {
                    break;
                }
            case CamCtrlStates.ArrowFlying:
                {
                    GameCtrl.SetActiveRecursively(playerCam.transform, false);
                    GameCtrl.SetActiveRecursively(sceneCam.transform, false);
                    GameCtrl.SetActiveRecursively(followCam.transform, true);

                    followParam = (CamFollowArrowParam)param;                                    
                    
                    // With an arrow, the rig starts at the start offset from it and faces it;
                    // without one, LateUpdate's arrow branch does nothing.
                    if(followParam.arrowFly != null)
                    {
                        transform.position = followParam._StartFollowOffset + followParam.arrowFly.GetPosition();
                        transform.LookAt(followParam.arrowFly.GetPosition());
                    }

                    if (followParam.showCamSlowEffect)
                    {
                        // Arms the delay before slow motion; the Flying branch starts the effect
                        // when this timer ends.
                        followParam.m_tTimeForCamEffect.ResetPeriodTime(CamFollowArrowParam.CamSlowFollowStartTime);
                    }

                    if (followParam.player != null)
                    {
                        followParam.player.SetModelActive(false);
                    }
                   
                    break;
                }
            case CamCtrlStates.OppAiming:
                {
                    PlayerPos posScript = PlayerPosCtrl.Instance.GetPlayerPosScript((ScenePosType)(int)param);
                    // The opponent view is a fixed pose with no per-frame movement, shown through
                    // the follow camera with its own field of view.
                    transform.position = posScript.GetOppShootCamPos();
                    transform.rotation = posScript.GetOppShootCamRot();

                    GameCtrl.SetActiveRecursively(playerCam.transform, false);
                    GameCtrl.SetActiveRecursively(sceneCam.transform, false);
                    GameCtrl.SetActiveRecursively(followCam.transform, true);

                    followCam.fieldOfView = posScript.GetOppShootCamField();
                    break;
                }
        }

        camState = state;
    }

    void LateUpdate()
    {
        switch (camState)
        {
            case CamCtrlStates.None:
            {
                break;
            }
            case CamCtrlStates.CamMoveAni:
            {
                curMoveTime += Time.deltaTime;
                float f = 0.0f;
                // Linear and clamped: with moveTime 2, f is 0.25 after 0.5 s. After 2 s the end
                // pose holds, and this state never ends by itself.
                if (curMoveTime <= camMoveAni.moveTime)
                    f = curMoveTime / camMoveAni.moveTime;
                else
                    f = 1.0f;
                transform.position = Vector3.Lerp(camMoveAni.fromPos, camMoveAni.toPos, f);
                transform.rotation = Quaternion.Lerp(camMoveAni.fromRot, camMoveAni.toRot, f);
                playerCam.fieldOfView = Mathf.Lerp(camMoveAni.fromPlayerFOV, camMoveAni.toPlayerFOV, f);
                sceneCam.fieldOfView = Mathf.Lerp(camMoveAni.fromSceneFOV, camMoveAni.toSceneFOV, f);
                break;
            }
            case CamCtrlStates.AimBefore_enforce:
                {
                    break;
                }
            case CamCtrlStates.AimBefore_slow:
                {
                    // Frame-rate dependent easing: at 60 fps the factor is about 0.33, closing a
                    // third of the gap per frame. At 20 fps or slower it reaches 1 and the pose
                    // snaps. Vector3.Slerp swings the position around the world origin, not along
                    // a straight line.
                    transform.position = Vector3.Slerp(transform.position, targetPos, 20.0f * Time.deltaTime);
                    transform.rotation = Quaternion.Slerp(transform.rotation, targetRot, 20.0f * Time.deltaTime);
                    playerCam.fieldOfView = Mathf.Lerp(playerCam.fieldOfView, targetPlayerFov, 20.0f * Time.deltaTime);
                    sceneCam.fieldOfView = Mathf.Lerp(playerCam.fieldOfView, targetSceneFov, 20.0f * Time.deltaTime);
                    break;
                }
            case CamCtrlStates.AimBefore2Aiming:
                {
                    curMoveTime += Time.deltaTime;
                    if (curMoveTime >= moveTime)
                    {
                        // Writing the exact targets avoids stopping short of them before the
                        // switch to Aiming.
                        transform.position = targetPos;
                        transform.rotation = targetRot;
                        playerCam.fieldOfView = targetPlayerFov;
                        sceneCam.fieldOfView = targetSceneFov;
                        SetCamState(CamCtrlStates.Aiming, null);
                        return;
                    }
                    else
                    {
                        // From the snapshot taken by SetTargetPosAndRot: with moveTime 0.5, f is
                        // 0.4 after 0.2 s.
                        float f = curMoveTime / moveTime;
                        transform.position = Vector3.Lerp(startPos, targetPos, f);
                        transform.rotation = Quaternion.Lerp(startRot, targetRot, f);
                        playerCam.fieldOfView = Mathf.Lerp(startPlayerFov, targetPlayerFov, f);
                        sceneCam.fieldOfView = Mathf.Lerp(startSceneFov, targetSceneFov, f);
                    }
                    break;
                }
            case CamCtrlStates.Aiming:
                {
                    break;
                }
            case CamCtrlStates.ArrowFlying:
                {
                    if (followParam == null || followParam.arrowFly == null)
                        return;

                    // Eased in every sub-state, but only Flying and FlyingSlow read
                    // curFollowOffset; the arrival states use _TargetFollowOffset directly.
                    followParam.curFollowOffset = Vector3.Lerp(followParam.curFollowOffset, followParam._TargetFollowOffset, CamFollowArrowParam.SpeedTargetOffsetTrans * Time.deltaTime);

                    switch (followParam.followState)
                    {
                        case CamFollowArrowParam.FollowState.Null:
                            break;

                        case CamFollowArrowParam.FollowState.Flying:
                            {
                                // ArrowArrivePos tracks the arrow only here and in FlyingSlow; the
                                // arrival states keep its last value as a fixed anchor.
                                followParam.ArrowArrivePos = followParam.arrowFly.GetPosition();
                                targetPos = followParam.curFollowOffset + followParam.ArrowArrivePos;
                                // A goal outside the follow box, or a camera already past the
                                // depth limit, turns into the current position, so the camera
                                // holds this frame.
                                targetPos = GetValidPos(targetPos, transform.position);

                                // Uniform mode moves a set distance per frame. An adjusted speed
                                // of 60 and a 0.02 s frame give dis 1.2, so a goal 3 units away
                                // gains 1.2 and a goal 1 unit away is reached. Otherwise speed
                                // times deltaTime is a lerp fraction, clamped to 1 by
                                // Vector3.Lerp.
                                if (CamFollowArrowParam.IsCamFolUniform)
                                {
                                    Vector3 dir = targetPos - transform.position;
                                    float time = Time.deltaTime;
                                    float dis = GetRealArrowSpeed(followParam.arrowFly.GetRealArrowSpeed()) * time;
                                    if(dir.magnitude <= dis)
                                    {
                                        transform.position = targetPos;
                                    }
                                    else
                                    {
                                        transform.position += dir.normalized * dis;
                                    }
                                }
                                else
                                {
                                    transform.position = Vector3.Lerp(transform.position, targetPos, GetRealArrowSpeed(followParam.arrowFly.GetRealArrowSpeed()) * Time.deltaTime);
                                }
                                transform.LookAt(followParam.ArrowArrivePos);

                                // Runs once per flight, since showCamSlowEffect is cleared. The
                                // same timer then measures the slow-motion length, and the time
                                // scale stays lowered until FlyingSlow ends or SetCamState resets
                                // it.
                                if (followParam.showCamSlowEffect && followParam.m_tTimeForCamEffect.IsTimeEnd())
                                {
                                    followParam.m_tTimeForCamEffect.ResetPeriodTime(CamFollowArrowParam.CamSlowFollowAllTime);
                                    followParam.showCamSlowEffect = false;
                                    followParam.followState = CamFollowArrowParam.FollowState.FlyingSlow;
                                    GameCtrl.SetTimeScale(CamFollowArrowParam.CamSlowFollowTimeScale);

                                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_arrowfly, 1.0f, 1.0f, true);
                                    if (followParam.player != null)
                                    {
                                        followParam.player.SetModelActive(false);
                                    }
                                }

                                // A bar hit waits, then moves to the bar view. Otherwise an
                                // unreached target parks the camera at a fixed offset. Failing
                                // both, following ends in ArrowOutSide, where the camera stays
                                // put.
                                if (followParam.arrowFly.IsArrowArrivePos())
                                {
                                    MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_arrowfly);
                                    if (followParam.arrowFly.IsArrowArriveTagretBar())   //末知的，靶子内，
                                    {
                                        followParam.m_TimeRegulator.ResetPeriodTime(CamFollowArrowParam.CamArriveWaitingTime);
                                        followParam.followState = CamFollowArrowParam.FollowState.WaitingToArrive;
                                    }
                                    else if (followParam.arrowFly.HasUnreachedTarget())//已知的，靶子外
                                    {
                                        followParam._TargetFollowOffset = GetArrivePosOffset(transform.position, followParam.ArrowArrivePos);
                                        followParam.followState = CamFollowArrowParam.FollowState.ArriviedPos;
                                    }
                                    else  //未知的，靶外
                                    {
                                        followParam.followState = CamFollowArrowParam.FollowState.ArrowOutSide;
                                    }
                                }
                                else
                                {
                                    // Outside the region the sound is stopped every frame, and
                                    // following ends only when no target is left unreached.
                                    if(ArrowInRegion(followParam.arrowFly.GetPosition()) == false)
                                    {
                                        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_arrowfly);

                                        if (!followParam.arrowFly.HasUnreachedTarget())
                                        {
                                            followParam.followState = CamFollowArrowParam.FollowState.ArrowOutSide;
                                        }
                                    }
                                    
                                }
                            }
                        break; 

                        case CamFollowArrowParam.FollowState.FlyingSlow:
                        {
                            // Same follow step as Flying, but without the arrival or region
                            // checks, which resume when the timer ends.
                            followParam.ArrowArrivePos = followParam.arrowFly.GetPosition();
                            targetPos = followParam.curFollowOffset + followParam.ArrowArrivePos;
                            targetPos = GetValidPos(targetPos, transform.position);

                            if (CamFollowArrowParam.IsCamFolUniform)
                            {
                                Vector3 dir = targetPos - transform.position;
                                float dis = GetRealArrowSpeed(followParam.arrowFly.GetRealArrowSpeed()) * Time.deltaTime;
                                if (dir.magnitude <= dis)
                                {
                                    transform.position = targetPos;
                                }
                                else
                                {
                                    transform.position += dir.normalized * dis;
                                }
                            }
                            else
                            {
                                transform.position = Vector3.Lerp(transform.position, targetPos, GetRealArrowSpeed(followParam.arrowFly.GetRealArrowSpeed()) * Time.deltaTime);
                            }
                            transform.LookAt(followParam.ArrowArrivePos);

                            if (followParam.m_tTimeForCamEffect.IsTimeEnd())
                            {
                                followParam.followState = CamFollowArrowParam.FollowState.Flying;
                                GameCtrl.SetTimeScale(1.0f);
                            }
                       }
                       break;

                        case CamFollowArrowParam.FollowState.WaitingToArrive:
                            {
                                if (followParam.m_TimeRegulator.IsTimeEnd())
                                {
                                    curMoveTime = 0;
									// A negative CamArriveTime becomes 0.1 s. Zero is kept, and
									// the next frame's progress then clamps straight to 1.
									moveTime = CamFollowArrowParam.CamArriveTime < 0.0f ? 0.1f : CamFollowArrowParam.CamArriveTime;
                                    startPos = transform.position;
                                    followParam.followState = CamFollowArrowParam.FollowState.ArriviedBar;

                                    // The bar view keeps the camera on its current side of the
                                    // arrow in XY.
                                    followParam._TargetFollowOffset = GetArriveBarOffset(transform.position, followParam.ArrowArrivePos);
                                }
                            }
                            break;

                        case CamFollowArrowParam.FollowState.ArriviedBar:
                            {
                                targetPos = followParam._TargetFollowOffset + followParam.ArrowArrivePos;
                                targetPos = GetValidPos(targetPos, transform.position); 

                                curMoveTime += Time.deltaTime;
                                // Progress is clamped, shaped by Interpolation.sine and always
                                // applied from startPos, so the path does not depend on frame
                                // rate; the goal still passes GetValidPos each frame.
                                float f = Mathf.Clamp01(curMoveTime / moveTime);
                                f = Interpolation.sine.apply(f);
                                transform.position = Vector3.Lerp(startPos, targetPos, f);
                                transform.LookAt(followParam.ArrowArrivePos);
                            }
                            break;

                        case CamFollowArrowParam.FollowState.ArriviedPos:
                            {
                                targetPos = followParam._TargetFollowOffset + followParam.ArrowArrivePos;
                                targetPos = GetValidPos(targetPos, transform.position); 

                                // Exponential approach at ArrowArriveSpeed, with no end condition.
                                transform.position = Vector3.Lerp(transform.position, targetPos, CamFollowArrowParam.ArrowArriveSpeed * Time.deltaTime);
                                transform.LookAt(followParam.ArrowArrivePos);
                            }
                            break;

                        case CamFollowArrowParam.FollowState.ArrowOutSide:
                            
                            break; 
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Subtracts (clampSpeed + Dist·num)·Speed/(Dist − 0.926), where Dist is the target distance
    /// scaled by Game2RealDis. Speed 50 and Dist 18 give 50 − 2.21·50/17.074 ≈ 43.5 in near-follow
    /// mode. In the other mode num ≈ 0.0436 and clampSpeed ≈ 3.81, giving 50 − 4.60·50/17.074 ≈
    /// 36.5. Without a followParam the input is returned unchanged.
    /// </summary>
    public float GetRealArrowSpeed(float Speed)
    {
        if (followParam == null)
        {
            return Speed;
        }

        float Dist = TargetManage.TargetDistance * GameParam.Game2RealDis;
        float clampSpeed = 0;
        float num = 0;
        if (followParam.useNearFol)
        {
            clampSpeed = 2.21f;
            num = 0;
        }
        else
        {
            num = 0.000871f * Speed;
            clampSpeed = 2.25f + 0.07832f * Speed - 54 * num;
        }
        float de_K = 0.926f;
        float speed = Speed - (clampSpeed + Dist * num) / ((Dist - de_K) / Speed);
        return speed;
    }

    /// <summary>
    /// 计算 镜头 飞到 箭 固定位置时 的 位置
    /// </summary>
    /// <param name="CamPos"></param>
    /// <param name="ArrowPos"></param>
    /// <returns></returns>
    private Vector3 GetArrivePosOffset(Vector3 CamPos, Vector3 ArrowPos)
    {
        // The arguments are ignored: the offset is always 3.5 units toward negative z from the
        // arrival point.
        float zoffset = -3.5f;

        Vector3 newOffset = new Vector3(0, 0, zoffset);
        return newOffset;
    }

    /// <summary>
    /// 计算 镜头 飞到 箭 固定位置时 的 位置
    /// </summary>
    /// <param name="CamPos"></param>
    /// <param name="ArrowPos"></param>
    /// <returns></returns>
    private Vector3 GetArriveBarOffset(Vector3 CamPos, Vector3 ArrowPos)
    {
        float zoffset = CamFollowArrowParam.ArrowArriveZOffset;
        float xyoffset = CamFollowArrowParam.ArrowArriveXYOffset;

        // Only the XY direction from arrow to camera counts: camera x 2 and arrow x 0 give
        // (xyoffset, 0). If they line up in XY, normalized gives zero and only the z offset
        // remains.
        Vector2 xy = new Vector2(CamPos.x - ArrowPos.x, CamPos.y - ArrowPos.y);
        xy = xy.normalized * xyoffset;

        Vector3 newOffset = new Vector3(xy.x, xy.y, zoffset);
        return newOffset;
    }

    /// <summary>
    /// Returns the current position to hold the camera. X and y bounds are exclusive, so a target
    /// exactly on a limit is rejected. The depth test uses the camera's current z: with targetMaxZ
    /// 20, every target is rejected from z 21 on.
    /// </summary>
    private Vector3 GetValidPos(Vector3 targetPos, Vector3 curPosition)
    {
        if (followParam == null)
            return curPosition;
        if (targetPos.x <= CamFollowArrowParam.CamFollowMin.x || targetPos.x >= CamFollowArrowParam.CamFollowMax.x)
            return curPosition; 
        if (targetPos.y <= CamFollowArrowParam.CamFollowMin.y || targetPos.y >= CamFollowArrowParam.CamFollowMax.y)
            return curPosition;

        if (curPosition.z >= followParam.targetMaxZ + 1.0f)  //镜头z不大于靶子最大面
            return curPosition;

        return targetPos;
    }

    bool ArrowInRegion(Vector3 arrowPos)
    {
        // Bounds are inclusive and apply to x and y only; depth is not checked.
        if (arrowPos.x < CamFollowArrowParam.ArrowRegionMin.x || arrowPos.x > CamFollowArrowParam.ArrowRegionMax.x ||
            arrowPos.y < CamFollowArrowParam.ArrowRegionMin.y || arrowPos.y > CamFollowArrowParam.ArrowRegionMax.y)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Records the goal and start snapshot and resets curMoveTime, without changing camState.
    /// Forced calls, or times under 0.05 s such as 0.03, snap at once; longer ones are left to
    /// LateUpdate.
    /// </summary>
    public void SetTargetPosAndRot( Vector3 _targetPos, Quaternion _targetRot, float _targetPlayerField, float _targetSceneField, bool isEnforce, float _moveTime = 0.5f )
    {
        interType = InterpolationType.Sin;
        targetPos = _targetPos;
        targetRot = _targetRot;
        targetPlayerFov = _targetPlayerField;
        targetSceneFov = _targetSceneField;
        moveTime = _moveTime;
        curMoveTime = 0;
        startPos = GetPosition();
        startRot = GetRotation();
        startPlayerFov = playerCam.fieldOfView;
        startSceneFov = sceneCam.fieldOfView;
        if (isEnforce || _moveTime < 0.05f)
        {
            SetPosition(targetPos);
            SetRotation(targetRot);
            playerCam.fieldOfView = targetPlayerFov;
            sceneCam.fieldOfView = targetSceneFov;
            return;
        }
    }

    public Camera GetPlayerCamera()
    {
        return playerCam;
    }

    public Camera GetSceneCamera()
    {
        return sceneCam;
    }

    public Quaternion GetRotation()
    {
        return transform.rotation;
    }

    public Vector3 GetPosition()
    {
        return transform.position;
    }

    //设置摄像机旋转
    public void SetRotation( Quaternion rotation )
    {
        // Moving the goal too keeps AimBefore_slow from easing back to an older target;
        // SetPosition does the same for position.
        targetRot = rotation;
        transform.rotation = rotation;
    }

    //设置摄像机位置
    public void SetPosition( Vector3 position )
    {
        targetPos = position;
        transform.position = position;
    }

    public void PlayCamShake(  )
    {
    }
}
