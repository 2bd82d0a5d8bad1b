/*
 * Drives one archer through a generic finite-state machine. PlayerEntity owns the machine, the
 * shared shooting fields and the bookkeeping enums, and each singleton state below reads and
 * writes those fields every frame. SetCurBaseState records a base phase and dispatches a matching
 * P_* telegram to this same player. GlobalPlayerState turns that telegram into a change to Init,
 * BeforeShoot, Shooting, WaitingOpp or OppShooting. Shooting runs the local player's touch-driven
 * turn from waiting for a touch to arrow flight, and OppShooting replays the opponent's turn from
 * a robot timer or the server response, both reporting to the GameCtrl entity via
 * MessageDispatcher.
 */
using UnityEngine;

using System.Collections.Generic;


public class PlayerEntity : PlayerBase
{
    /// <summary>
    /// Created in the constructor; of the methods here, only MyUpdate checks it for null before
    /// use.
    /// </summary>
    StateMachine<PlayerEntity> m_pStateMachine;

    //------------状态相关----------------
    public PlayerStates.ShootingStates m_sShootingState;       //射箭阶段接口---有射箭权限的玩家视角
    public PlayerStates.OppShootingStates m_sOppShootingState;   //射箭阶段接口---对手射箭视角
    

    /// <summary>
    /// Assigned only in SetCurBaseState, which also dispatches the telegram that actually moves the
    /// FSM.
    /// </summary>
    PlayerBaseStates m_sCurBaseState;           //玩家当前状态
    /// <summary>
    /// Shooting sets these three enums at the start and end of a turn, and the reconnect and finish
    /// helpers below decide from them.
    /// </summary>
    MyShootOnlineStates m_sMyShootOnlineState;  //自己射箭的网络状态
    MyShootNormalStates m_sMyShootNormalState;  //自己射箭的通用状态
    OppShootStates m_sOppShootState;            //对方射箭的状态

    //---------------射箭参数----------------------
    public bool hasShoot;                 //---是否放弃射箭
    public ArrowShootState arrowState;
    public bool onTaget;
    public int onTargetID;
    public float targetZ;
    public float LastWind;
    public float LastAngle;

    public float BowPower;                              //蓄力
    public float RoundWindSpeed;                        //每一回合一开始将风速随机，并不会改变
    public float RoundWindAngle;                        //每一回合一开始将风向随机，并不会改变

    public float ShootTargetTime;         //射箭时靶子移动的时间
    public Vector3 targetLocalPos = Vector3.zero;
    public Vector3 correctPos = Vector3.zero;       //当前射箭瞄准镜该到达的点

    // --------------射箭结束判断相关----------------
    public TargetCtrl camAimingTarget;             //相机瞄准的靶子
    public float camAimingTargetZ;                 //瞄准到的点

    // ----------------射箭碰撞相关-----------------
    public List<int> hitTargetServeIDList = new List<int>();       //命中的靶子的编号
    public List<Vector3> hitPointList = new List<Vector3>();       //命中的位置
    public List<Vector3> hitForwardList = new List<Vector3>();     //命中靶子的方向
    public List<Vector3> hit_targets_top = new List<Vector3>();    //靶子的高度
    public List<bool> hitCanThroughList = new List<bool>();        //是否能穿透
    public List<Vector3> hitTargetCenterList = new List<Vector3>();//命中的靶子的中心位置

    public List<Transform> AllHitObjects = new List<Transform>();  //射中的所有物体

    //-----------------联机射箭相关------------------
    public long transIdForPvp;            //箭头射箭的transId
    /// <summary>
    /// Target-motion time at which the opponent shot; OppShooting.IsPushing moves all targets back
    /// to it when the arrow launches outside ChongCi.
    /// </summary>
    public float OppShootTargetTime;
    /// <summary>
    /// Opponent flight parameters built from the server response; OppShooting.IsPushing flies the
    /// arrow with them when the opponent is not a robot.
    /// </summary>
    public ArrowExtraParam arrowExtraParam;

    public Vector3 camAimingDir = Vector3.zero;
    public Vector3 camStartPos = Vector3.zero;
    public bool has_wind = true;

    // -----------------箭的参数--------------------
    public float ArrowFlyParamA = 10f;
    public float ArrowFlyParamB = 2f;

    public PlayerEntity(ModelType modelType,
                       PlayerType playerType,
                       ScenePosType playerPosType,
                       PlayerStandPart standPart,
                       Player player,
                        EquipIds equipId,
                       State<PlayerEntity> initState
     )
        : base(modelType, playerType, playerPosType, standPart, player, equipId)
    {

        m_pStateMachine = new StateMachine<PlayerEntity>(this);
        m_pStateMachine.SetCurrentState(initState);
        // Previous is also set to the initial state, so RevertToPreviousState has a defined target
        // before the first transition.
        m_pStateMachine.SetPreviousState(initState);
        // The global state receives the P_* telegrams that SetCurBaseState dispatches and performs
        // the real transitions.
        m_pStateMachine.SetGlobalState(PlayerStates.GlobalPlayerState.Instance);
        // Only the initial state's Enter is run here; GlobalPlayerState.Enter is empty.
        m_pStateMachine.GetCurrentState().Enter(this);
    }

    /// <summary>
    /// Advances the FSM by one tick, so the Shooting and OppShooting sub-state sequences each move
    /// at most one step per call.
    /// </summary>
    public override void MyUpdate()
    {
        if (m_pStateMachine != null)
        {
            m_pStateMachine.Update();
        }
    }

    /// <summary>
    /// Forwards a telegram to the FSM; the result reports whether a state handled it.
    /// </summary>
    public override bool HandleMessage(Telegram msg)
    {
        return m_pStateMachine.HandleMessage(msg);
    }

    public StateMachine<PlayerEntity> GetFSM()
    {
        return this.m_pStateMachine;
    }

    /// <summary>
    /// Returns to whichever state the FSM recorded as previous, which is the initial state until
    /// the first transition.
    /// </summary>
    public override void RecoverPreviousState()
    {
        m_pStateMachine.RevertToPreviousState();
    }

    #region  ------------BaseState相关-------
    public PlayerBaseStates GetCurBaseState()
    {
        return this.m_sCurBaseState;
    }

    /// <summary>
    /// Stores the phase and dispatches the matching telegram from sendID to this player, so the
    /// global state switches the FSM. Example: Shooting sends P_Shoot, and GlobalPlayerState
    /// changes to Shooting.Instance. A value outside the five listed cases is stored but dispatches
    /// nothing.
    /// </summary>
    public void SetCurBaseState(int sendID, PlayerBaseStates state)
    {
        m_sCurBaseState = state;
        switch (m_sCurBaseState)
        {
            case PlayerBaseStates.Init:
                MessageDispatcher.Instance.DispatchMsg(sendID, this.ID(), FSMMessageType.P_Init);
                break;
            case PlayerBaseStates.BeforeShoot:
                MessageDispatcher.Instance.DispatchMsg(sendID, this.ID(), FSMMessageType.P_BeforeShoot);
                break;
            case PlayerBaseStates.Shooting:
                MessageDispatcher.Instance.DispatchMsg(sendID, this.ID(), FSMMessageType.P_Shoot);
                break;
            case PlayerBaseStates.OppShooting:
                MessageDispatcher.Instance.DispatchMsg(sendID, this.ID(), FSMMessageType.P_OppShooting);
                break;
            case PlayerBaseStates.WaitingOpp:
                MessageDispatcher.Instance.DispatchMsg(sendID, this.ID(), FSMMessageType.P_WaitingOppShoot);
                break;
        }
    }
    #endregion

    #region -----------MyShooting相关--------------
    public MyShootOnlineStates GetMyShootOnlineState() { return m_sMyShootOnlineState; }
    public void SetMyShootOnlineState(MyShootOnlineStates state) { m_sMyShootOnlineState = state; }
    /// <summary>
    /// Used after a reconnect. If the local shot was already released, whether or not the server
    /// has answered, P_Shoot is re-dispatched with sender -1 to return the FSM to Shooting. In
    /// BeforeShoot nothing happens.
    /// </summary>
    public void DealMyShootOnlineReconnect()
    {
        switch (GetMyShootOnlineState())
        {
            case MyShootOnlineStates.BeforeShoot:
                break;
            case MyShootOnlineStates.ShootBeforeResponse:
                SetCurBaseState(-1, PlayerBaseStates.Shooting);
                break;
            case MyShootOnlineStates.ShootAfterResponse:
                SetCurBaseState(-1, PlayerBaseStates.Shooting);
                break;
        }
    }


    public MyShootNormalStates GetMyShootNormalState() { return m_sMyShootNormalState; }
    public void SetMyShootNormalState(MyShootNormalStates state) { m_sMyShootNormalState = state; }
    /// <summary>
    /// False only after release in this turn: ReadyShoot sets AftherShoot, and Shooting.Exit resets
    /// it to BeforeShoot. So a local turn counts as finishable before release or after leaving
    /// Shooting.
    /// </summary>
    public bool CanFinisheMyShoot()
    {
        switch (GetMyShootNormalState())
        {
            case MyShootNormalStates.BeforeShoot:
                return true;
            case MyShootNormalStates.AftherShoot:
                return false;
            default:
                return true;
        }
    }
    #endregion

    #region -------------OppShooting相关----------
    public OppShootStates GetOppShootState() { return m_sOppShootState; }
    public void SetOppShootState(OppShootStates state) { m_sOppShootState = state; }
    /// <summary>
    /// Reconnect counterpart for the opponent's turn. Once OppShooting.OnMessage has recorded
    /// ShootAfterResponse, P_OppShooting is re-dispatched with sender -1 to return to OppShooting;
    /// in BeforeShoot nothing happens.
    /// </summary>
    public void DealOppShootReconnect()
    {
        switch (GetOppShootState())
        {
            case OppShootStates.BeforeShoot:
                break;
            case OppShootStates.ShootAfterResponse:
                SetCurBaseState(-1, PlayerBaseStates.OppShooting);
                break;
        }
    }
    #endregion


    #region -----------射箭时间相关-------------------

    
    /// <summary>
    /// Maps elapsed aiming time to a stage using two thresholds derived from the equipment's
    /// stamina value. With thresholds 2 and 4, a time of 1 gives Stage1, 3 gives Stage2, and 4 or
    /// more gives Stage3. The bounds are exclusive, so exactly 2 already counts as Stage2.
    /// </summary>
    AimingStage GetCurAimingStage(float curShootTime)
    {
        int staminaVal = this.equipProperties.GetStamina_Config();
        float stage2Start = EquipProperties.GetStaminaStage2Start(staminaVal);
        float stage3Start = EquipProperties.GetStaminaStage3Start(staminaVal);
        if (curShootTime < stage2Start)
            return AimingStage.Stage1;
        else if (curShootTime < stage3Start)
            return AimingStage.Stage2;

        return AimingStage.Stage3;
    }

    /// <summary>
    /// Looks up the stability-based maximum crosshair speed for the current aiming stage; the 10f
    /// after the switch is returned only for a stage not listed there.
    /// </summary>
    public float GetMaxAimScreenInSpeed(float curShootTime)
    {
        AimingStage stage = GetCurAimingStage(curShootTime);

        int stabilityVal = this.equipProperties.GetStability_Config();
        switch (stage)
        {
            case AimingStage.Stage1:
                return EquipProperties.GetStabilityScreenInState1Speed(stabilityVal);
            case AimingStage.Stage2:
                return EquipProperties.GetStabilityScreenInState2Speed(stabilityVal);
            case AimingStage.Stage3:
                return EquipProperties.GetStabilityScreenInState3Speed(stabilityVal);
            default:
                break;
        }

        return 10f;
    }

    #endregion

    #region -------------动画部分-----------------

    /// <summary>
    /// Cross-fades to the looping idle animation on every call, even if idle is already playing.
    /// </summary>
    public void PlayStandIdleAni(float speed = 0.2f, float crossTime = 0.2f)
    {
        m_Player.animationCtrl.PlayAnimation(speed, crossTime, AnimationType.stand_idle, true);
    }

    /// <summary>
    /// Starts idle with no cross-fade, and only when idle is not already playing, so repeated calls
    /// do not restart the loop.
    /// </summary>
    public void PlayStandIdleAniEnforce(float speed = 0.2f)
    {
        if (!m_Player.animationCtrl.IsPlaying(AnimationType.stand_idle))
        {
            m_Player.animationCtrl.PlayAnimation(speed, 0f, AnimationType.stand_idle, true);
        }
    }

    /// <summary>
    /// Shooting passes a speed from GetEquipAimingAniSpeed so the pull fits the first pull phase;
    /// OppShooting uses the default 1.
    /// </summary>
    public void PlayPullBowAni(float speed = 1f)
    {
        m_Player.animationCtrl.PlayAnimation(speed, AnimationType.la_gong, true);
    }

    public bool IsPullBowFinish(float time)
    {
        return m_Player.animationCtrl.IsAnimationFinish(AnimationType.la_gong, time);
    }

    /// <summary>
    /// Both shot paths play this release animation and then wait 0.05 s in IsPushing before the
    /// arrow flies.
    /// </summary>
    public void PlayPushBowAni()
    {
        m_Player.animationCtrl.PlayAnimation(1f, AnimationType.fang_jian, true);
    }

    public bool IsPushBowFinish(float time)
    {
        return m_Player.animationCtrl.IsAnimationFinish(AnimationType.fang_jian, time);
    }
    #endregion
}




namespace PlayerStates
{
    /// <summary>
    /// Global state of every player FSM: Enter, Execute and Exit are empty, and OnMessage turns the
    /// base-phase telegrams from SetCurBaseState into transitions.
    /// </summary>
    public class GlobalPlayerState : State<PlayerEntity>
    {
        static GlobalPlayerState instance;
        GlobalPlayerState() { }
        /// <summary>
        /// Created on first access and shared by all players. Each state singleton below works the
        /// same way, which is why per-player progress lives on PlayerEntity and not in the state
        /// objects.
        /// </summary>
        public static GlobalPlayerState Instance
        {
            get
            {
                if (instance == null)
                    instance = new GlobalPlayerState();

                return instance;
            }
        }



        public override void Enter(PlayerEntity player) { }

        public override void Execute(PlayerEntity player) { }

        public override void Exit(PlayerEntity player) { }
        public override bool OnMessage(PlayerEntity player, Telegram telegram)
        {
            switch (telegram.msg)
            {
                case FSMMessageType.P_Init:
                    player.GetFSM().ChangeState(Init.Instance);
                    return true;
                case FSMMessageType.P_BeforeShoot:
                    player.GetFSM().ChangeState(BeforeShoot.Instance);
                    break;
                case FSMMessageType.P_Shoot:
                    player.GetFSM().ChangeState(Shooting.Instance);
                    return true;
                case FSMMessageType.P_WaitingOppShoot:
                    player.GetFSM().ChangeState(WaitingOpp.Instance);
                    return true;
                case FSMMessageType.P_OppShooting:
                    player.GetFSM().ChangeState(OppShooting.Instance);
                    return true;
                default:
                    break;
            }

            return false;
        }
    }

    /// <summary>
    /// Does nothing on enter, update or exit and handles no messages; P_Init parks the FSM here.
    /// </summary>
    internal class Init : State<PlayerEntity>
    {
        static Init instance;
        Init() { }
        public static Init Instance
        {
            get
            {
                if (instance == null)
                    instance = new Init();
                return instance;
            }
        }

        public override void Enter(PlayerEntity player) 
        { }

        public override void Execute(PlayerEntity player) { }

        public override void Exit(PlayerEntity player) { }
        public override bool OnMessage(PlayerEntity player, Telegram telegram) { return false; }
    }

    internal class BeforeShoot : State<PlayerEntity>
    {
        static BeforeShoot instance;
        BeforeShoot() { }
        public static BeforeShoot Instance
        {
            get
            {
                if (instance == null)
                    instance = new BeforeShoot();
                return instance;
            }
        }

        public override void Enter(PlayerEntity player)
        {
            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.AimBefore_enforce, player.playerPosType);
            player.m_Player.InitPlayerPosBeforeAimPos();
            player.m_Player.InitBowArrow();
            player.PlayStandIdleAni();
        }

        public override void Execute(PlayerEntity player)
        {

        }

        public override void Exit(PlayerEntity player) { }
        public override bool OnMessage(PlayerEntity player, Telegram telegram) { return false; }
    }

    internal class Shooting : State<PlayerEntity>
    {
        static Shooting instance;
        Shooting() { }
        public static Shooting Instance
        {
            get
            {
                if (instance == null)
                    instance = new Shooting();
                return instance;
            }
        }
        /// <summary>
        /// Fraction of the equipment aiming time spent on the pull; the remainder is the
        /// crosshair's travel. With an aiming time of 2 s, the pull takes 0.948 s and the travel
        /// 1.052 s. Because this is a field on the shared singleton, every player uses the same
        /// value.
        /// </summary>
        float PullBowRatio = 0.474f;

        /// <summary>
        /// Resets the sub-state and both bookkeeping enums. The Init case repeats this reset on the
        /// first Execute, and again after P_Reshoot.
        /// </summary>
        public override void Enter(PlayerEntity player)
        {
            player.m_sShootingState = ShootingStates.Init;
            player.SetMyShootOnlineState(MyShootOnlineStates.BeforeShoot);
            player.SetMyShootNormalState(MyShootNormalStates.BeforeShoot);

        }

        public override void Execute(PlayerEntity player)
        {
            // Moves one step per frame through Init, WaitingTouch, PullingBow, Aiming, ReadyShoot,
            // IsPushing, ArrowFlying, WaitingFinish and ShootFinished. GiveUpShoot is entered only
            // through P_ShootTimeOver and jumps to WaitingFinish.
            switch (player.m_sShootingState)
            {
                // Prepares a fresh attempt: hides the cancel button, resets the camera, lets the
                // targets move again and resets pose and arrow.
                case ShootingStates.Init:
                    GameCtrl.Instance.SetCancelButton(false);
                    GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.AimBefore_enforce, player.playerPosType);
                    GamePlayingCtrl.Instance.targetManage.ResumeMove();

                    player.transIdForPvp = -1;      //将transId初始化为-1，由于有效的transId为大于1则先置-1标示为没有射箭序列

                    player.m_Player.InitPlayerPosBeforeAimPos();  //替身及箭移动到瞄准前的初始位置
                    player.m_Player.InitBowArrow();                //隐藏替身的弓箭
                    player.PlayStandIdleAniEnforce();

                    player.m_sShootingState = ShootingStates.WaitingTouch;
                    player.SetMyShootOnlineState(MyShootOnlineStates.BeforeShoot);
                    player.SetMyShootNormalState(MyShootNormalStates.BeforeShoot);
                    break;

                case ShootingStates.WaitingTouch:
                    // Called every frame while waiting, before the touch check.
                    player.m_Player.PullingBowRecover();
                    // A touch starts the pull. The touch origin is recorded, m_tTimeRegulator is
                    // set to the pull-phase length, and the pull animation is sped to fit that
                    // length.
                    if (InputPool.IsToucing)
                    {
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_drawbowfirst, 1f, 1f, false);

                        GameCtrl.Instance.SetCancelButton(true);
                        player.m_Player.RecordTouchStartPosition(InputPool.TouchStartPos);

                        float pullBowDura = player.GetEquipAimingTime();
                        float firstDura = pullBowDura * PullBowRatio;    // ---------检测拉弓时间
                        player.m_tTimeRegulator.ResetPeriodTime(firstDura);

                        float pullAniSpeed = player.GetEquipAimingAniSpeed(firstDura);
                        player.PlayPullBowAni(pullAniSpeed);

                        player.m_sShootingState = ShootingStates.PullingBow;
                    }
                    break;
                case ShootingStates.PullingBow:
                    // The pull completes only if the touch is held for the whole first phase.
                    // Lifting earlier drops back to WaitingTouch with the idle pose and the draw
                    // loop stopped.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        float pullBowDura = player.GetEquipAimingTime();
                        // The camera moves into aiming over the remaining share, for example 1.052
                        // s of a 2 s aiming time.
                        float duaringTime = pullBowDura * (1 - PullBowRatio);         // ---------瞄准准心从中心到边缘的时间
                        GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.AimBefore2Aiming, player.GetCamTargetParam(
                            duaringTime));

                        // Aiming is measured from where the finger is now, not from where the
                        // touch began.
                        player.m_Player.RecordTouchStartPosition(InputPool.CurTouchPos);
                        player.m_tTimeRegulator.DisableRegulator();
                        player.m_Player.ResetAimingState();       //在此可以开始记录集火时间,通知准心开始出现
                        MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_MyAimming);

                        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_charge, 1f, 1f, false);
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_drawbow, 1f, 1f, true);

                        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.uiPullBowFullAnim, InputPool.CurTouchPos);
                        Platform.Vibrate();
                        player.m_sShootingState = ShootingStates.Aiming;
                        // From here m_tTimeRegulator is a 1 s repeating tick that Aiming uses to
                        // send the aim angle. m_tRealtimeRegulator bounds the total aiming time.
                        player.m_tTimeRegulator.ResetPeriodTime(1.0f);

                        player.m_tRealtimeRegulator.ResetPeriodTime(GameParam.MyBowMaxWaitingTime);

                        if (GameCtrlData.gameType == GameType.GuideSingle){     //-------在引导对局内屏蔽瞄准时间
                            player.m_tRealtimeRegulator.DisableRegulator();
                        }

                        GameCtrl.Instance.SetAimingCircleActive(true, player.GetAimCircleParam());
                    }
                    else if (!InputPool.IsToucing)
                    {
                        GameCtrl.Instance.SetCancelButton(false);
                        GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.AimBefore_slow, player.playerPosType);

                        player.PlayStandIdleAni();
                        InputPool.ClearTouch();
                        UI_ScreenTouch.ClearTouch();

                        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);
                        player.m_sShootingState = ShootingStates.WaitingTouch;
                    }
                    break;
                case ShootingStates.Aiming:
                    // Runs every frame, passing the current touch position and the elapsed
                    // real-time aiming duration.
                    player.m_Player.UpdateArrowAimDirection(InputPool.CurTouchPos, player.m_tRealtimeRegulator.GetDuaringTime());     //更新箭尾角度
                    // Each time the 1 s period ends, the tick is re-armed and the aim angle is
                    // sent.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        player.m_tTimeRegulator.ReEnableRegulator();
                        player.m_Player.CheckSendPlayerAimAngle();     //每一段时间发送一次瞄准状态
                    }

                    // Lifting the finger releases the shot, unless the lift is a focus cancel,
                    // which resets to WaitingTouch without shooting. Holding past the real-time
                    // limit releases automatically; in the guide game that limit is disabled, so
                    // only lifting releases.
                    if (InputPool.IsTouchEnd)
                    {
                        if (InputPool.IsFocusCancel)
                        {
                            InputPool.ClearTouch();
                            UI_ScreenTouch.ClearTouch();

                            GameCtrl.Instance.SetAimingCircleActive(false, null);
                            GameCtrl.Instance.SetCancelButton(false);
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.AimBefore_enforce, player.playerPosType);

                            player.m_Player.InitPlayerPosBeforeAimPos();  //替身及箭移动到瞄准前的初始位置
                            player.m_Player.InitBowArrow();
                            player.PlayStandIdleAniEnforce();

                            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);

                            player.m_sShootingState = ShootingStates.WaitingTouch;
                        }
                        else
                        {
                            player.m_sShootingState = ShootingStates.ReadyShoot;
                        }
                    }
                    else if (player.m_tRealtimeRegulator.IsTimeEnd())
                    {
                        player.m_tRealtimeRegulator.DisableRegulator();
                        player.m_sShootingState = ShootingStates.ReadyShoot;
                    }

                    break;
                case ShootingStates.ReadyShoot:    //准备射箭
                    // Runs for one frame. Targets are snapped to the current motion time and
                    // paused before the camera aim target and hits are computed, so both
                    // calculations see the frozen targets.
                    GameCtrl.Instance.SetCancelButton(false);
                    GameCtrl.Instance.SetAimingCircleActive(false, null);

                    MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_shoot, 1f, 1f, false);

                    Platform.Vibrate();

                    player.ShootTargetTime = TargetMoveCtrl.curT;
                    GamePlayingCtrl.Instance.SetAllTargetsPos(player.ShootTargetTime);
                    GamePlayingCtrl.Instance.targetManage.PauseMove();

                    player.m_Player.CalculateCameraAimTarget();   //计算相机瞄准目标，用于跟随箭,必须在目标停止之后计算才准确
                    player.m_Player.GetAllHitTargetsByPhysics();  //计算射中物体
                    // Short delay for the release animation before IsPushing launches the arrow.
                    player.m_tTimeRegulator.ResetPeriodTime(0.05f);
                    player.m_sShootingState = ShootingStates.IsPushing;
                    player.PlayPushBowAni();

                    // From here CanFinisheMyShoot returns false and a reconnect re-enters
                    // Shooting. GC_MyShooting carries the shot, built with true for a real shot.
                    player.SetMyShootOnlineState(MyShootOnlineStates.ShootBeforeResponse);
                    player.SetMyShootNormalState(MyShootNormalStates.AftherShoot);

                    MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_MyShooting, ShootingTarget.GetShootTarget(true, player));   //通知GameCtrl以发送射击信息

                    break;
                // Reached after P_ShootTimeOver. Sends a shot built with false, marks the online
                // state as awaiting a response and goes straight to WaitingFinish. In Bingo it
                // also calls GetBingoHideScore and clears ShowShouldShootTarget.
                case ShootingStates.GiveUpShoot:
                    player.SetMyShootOnlineState(MyShootOnlineStates.ShootBeforeResponse);
                    MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_MyShooting, ShootingTarget.GetShootTarget(false, player));   //通知GameCtrl以发送射击信息
                    player.m_sShootingState = ShootingStates.WaitingFinish;
                    switch (GameCtrlData.pvpType)
                    {
                        case PvpType.Bingo:         //bingo射偏了的话隐藏本该射的应该的分数
                            UI_Manage.Instance.uiBingoCreator.GetBingoHideScore();
                            GamePlayingCtrl.Instance.targetManage.ShowShouldShootTarget(null, false);
                            break;
                        default:
                            break;
                    }
                    break;

                case ShootingStates.IsPushing:   //推弓状态
                    // After the 0.05 s push delay, the arrow is launched with parameters from
                    // GetArrowFlyParamFromNative. Its flight time and peak Z are written into the
                    // two locals, which both start at 0.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        player.m_tTimeRegulator.DisableRegulator();      //结束推箭计时
                        float flyingTime = 0f;
                        float maxZ = 0f;

                        ArrowExtraParam flyParam = player.m_Player.GetArrowFlyParamFromNative();
                        player.m_Player.ArrowReadyFly(flyParam);    //发射时，箭开始飞行

                        ArrowFly.GetArrowFlyingTimeAndMaxZ(flyParam, ref flyingTime, ref maxZ);

                        if (GameCtrl.IsGameOnline())                        //只要处于联机状态则记录射箭
                        {
                            GamePlayingCtrl.Instance.HandleArrowGenerated(player.transIdForPvp, player.m_Player.curFlyingArrow);
                        }
                        // 设置射箭相关计时
                        float mTimeOut = flyingTime;
                        // m_tTimeRegulator now times the flight. The camera-follow timer is capped
                        // at 0.2 s: a 1.5 s flight gives 0.2 s, and a 0.1 s flight gives 0.1 s.
                        player.m_tTimeRegulator.ResetPeriodTime(mTimeOut);
                        player.m_tTimeRegulator_StartCamFol.ResetPeriodTime(Mathf.Min(flyingTime, 0.2f));
                        GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.ArrowFlying,
                                                                    player.m_Player.GetCamTargetParam(flyParam, flyingTime, maxZ));   //让相机跟随箭,箭一发射即跟随
                        player.m_sShootingState = ShootingStates.ArrowFlying;
                    }
                    break;
                case ShootingStates.ArrowFlying:       //---------------箭正在飞行中
                    // When the computed flight time elapses, Bingo games call GetBingoHideScore
                    // and the turn moves to WaitingFinish.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {

                        switch (GameCtrlData.pvpType)
                        {
                            case PvpType.Bingo:
                                UI_Manage.Instance.uiBingoCreator.GetBingoHideScore();
                                break;
                            default:
                                break;
                        }

                        player.m_sShootingState = ShootingStates.WaitingFinish;      //箭飞行时间结束则射箭结束
                    }
                    break;


                // The finish message is sent once, because the sub-state changes to ShootFinished
                // first and that case does nothing further.
                case ShootingStates.WaitingFinish:
                    player.m_sShootingState = ShootingStates.ShootFinished;          //射箭完成
                    MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_MyShootingFinsh);
                    break;
                case ShootingStates.ShootFinished:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on any transition out of Shooting, including an interrupted turn. It hides the
        /// cancel button and aiming circle, resets both enums so CanFinisheMyShoot is true again,
        /// and stops the flight and draw loops.
        /// </summary>
        public override void Exit(PlayerEntity player)
        {
            GameCtrl.Instance.SetCancelButton(false);
            GameCtrl.Instance.SetAimingCircleActive(false, null);
            player.SetMyShootOnlineState(MyShootOnlineStates.BeforeShoot);
            player.SetMyShootNormalState(MyShootNormalStates.BeforeShoot);

            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_arrowfly);         //-------中断射箭时直接退出音效需要退出
            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);
        }
        /// <summary>
        /// P_Reshoot restarts at Init and P_ShootTimeOver forces GiveUpShoot, both returning false.
        /// P_PvpResponse marks ShootAfterResponse only when a response is stored, and always
        /// returns true.
        /// </summary>
        public override bool OnMessage(PlayerEntity player, Telegram telegram)
        {
            switch (telegram.msg)
            {
                case FSMMessageType.P_Reshoot:
                    player.m_sShootingState = ShootingStates.Init;
                    break;

                case FSMMessageType.P_ShootTimeOver:
                    player.m_sShootingState = ShootingStates.GiveUpShoot;
                    break;
                case FSMMessageType.P_PvpResponse:
                    if (OnlineData.ccPvpResponse != null)
                        player.SetMyShootOnlineState(MyShootOnlineStates.ShootAfterResponse);
                    return true;
                default:
                    break;
            }

            return false;
        }

    }


    /// <summary>
    /// Idle state between turns: resets pose and bow on entry and otherwise does nothing.
    /// </summary>
    internal class WaitingOpp : State<PlayerEntity>
    {

        static WaitingOpp instance;
        WaitingOpp() { }
        public static WaitingOpp Instance
        {
            get
            {
                if (instance == null)
                    instance = new WaitingOpp();
                return instance;
            }
        }

        public override void Enter(PlayerEntity player)
        {
            player.PlayStandIdleAni();
            player.m_Player.InitBowArrow();
            player.m_Player.InitPlayerPosBeforeAimPos();
        }
        public override void Execute(PlayerEntity player)
        {
        }



        public override void Exit(PlayerEntity player)
        {

        }
        public override bool OnMessage(PlayerEntity player, Telegram telegram)
        {
            return false;
        }
    }

    internal class OppShooting : State<PlayerEntity>
    {
        static OppShooting instance;
        OppShooting() { }
        public static OppShooting Instance
        {
            get
            {
                if (instance == null)
                    instance = new OppShooting();
                return instance;
            }
        }

        /// <summary>
        /// Starts the opponent sub-state at Init and hides the local aiming controls.
        /// </summary>
        public override void Enter(PlayerEntity player)
        {
            player.m_sOppShootingState = OppShootingStates.Init;
            GameCtrl.Instance.SetCancelButton(false);
            GameCtrl.Instance.SetAimingCircleActive(false, null);
        }

        public override void Execute(PlayerEntity player)
        {
            // Init goes to WaitingTurnBegin, or straight to ReadyToPullBow in ChongCi. The
            // sequence continues through Aiming, IsPushing, ArrowFlying, WaitingFinish and
            // ShootFinished; a response without a shot goes to GiveUpShoot instead.
            switch (player.m_sOppShootingState)
            {
                case OppShootingStates.Init:
                    player.transIdForPvp = -1;      //将transId初始化为-1，由于有效的transId为大于1则先置-1标示为没有射箭序列
                    player.m_Player.InitPlayerPosBeforeAimPos();
                    player.m_Player.InitBowArrow();
                    player.PlayStandIdleAniEnforce();
                    player.SetOppShootState(OppShootStates.BeforeShoot);


                    if (GameCtrlData.gameType == GameType.ChongCi)
                    {
                        player.m_sOppShootingState = OppShootingStates.ReadyToPullBow;               // 冲刺对局跳过等待直接进入下一状态
                    }
                    else
                    {
                        player.m_sOppShootingState = OppShootingStates.WaitingTurnBegin;
                    }


                    break;
                // Does nothing; only P_ReadyPullBow or P_Reshoot moves on from here.
                case OppShootingStates.WaitingTurnBegin:
                    break;
                case OppShootingStates.ReadyToPullBow:
                    player.PlayPullBowAni();

                    MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_OppAimming);
                    player.m_sOppShootingState = OppShootingStates.Aiming;
                    //-------------机器人取随机时间---------------
                    if (OnlineData.isRobot)
                    {
                        float robotWaitingTime = OnlineData.GetAiShootWaitingTime_New();       //靶场机器人整体的等待时间

                        // In the turn-based modes, the robot's wait must fit within both the PvP
                        // timeout and the turn's remaining time. With 5 s left and a larger
                        // timeout, a 7 s wait becomes a random value between 0 and 4 s. With 1 s
                        // left it becomes 0, so the robot shoots at once. A wait already within
                        // the limit is kept.
                        switch (GameCtrlData.pvpType)
                        {
                            case PvpType.PanDian:
                            case PvpType.HuiHe:
                            case PvpType.Bingo:
                                {
                                    float timeLeft = GameCtrl.Instance.gameCtrlEntity.GetTurnBasePvpTimeLeft();   //判断回合制机器人超时情况
                                    float curMaxWaitTime = Mathf.Min(GameParam.PvpTimeOut, timeLeft);

                                    if (robotWaitingTime > curMaxWaitTime)
                                    {
                                        if (curMaxWaitTime < 1.2f)               // ----避免时间不够改为瞬间射出
                                            robotWaitingTime = 0;
                                        else
                                            robotWaitingTime = Random.Range(0f, curMaxWaitTime - 1f);
                                    }
                                    break;
                                }

                            default:
                                break;
                        }

                        player.m_tTimeRegulator.ResetPeriodTime(robotWaitingTime);
                        // The robot also waits a random 0.5 to 1 s before its aim starts moving.
                        player.m_tTimeRegulator_AimStart.ResetPeriodTime(Random.Range(0.5f, 1f));
                    }
                    else
                    {
                        // For a human opponent the shot timer is disabled; P_PvpResponse moves a
                        // human to IsPushing instead.
                        player.m_tTimeRegulator.DisableRegulator();
                        player.m_tTimeRegulator_AimStart.ResetPeriodTime(0);       // 真人不需要等待一秒再瞄准
                    }
                    break;
                case OppShootingStates.Aiming:
                    // Moves the opponent's aim each frame; the second argument says whether the
                    // aim-start delay has passed. The shot timer is then passed by reference to
                    // UpdateAiShootWaitingTime.
                    player.m_Player.AimingMove(GameCtrlData.logicDeltaTime, player.m_tTimeRegulator_AimStart.IsTimeEnd());
                    OnlineData.UpdateAiShootWaitingTime(ref player.m_tTimeRegulator);
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        player.m_Player.GenerateAiShootParam();

                        // 获取射击时间----冲刺对局不用修改目标射击时间
                        player.ShootTargetTime = TargetMoveCtrl.GetTargetMovedTime();
                        player.OppShootTargetTime = player.ShootTargetTime;

                        // 在射击时暂停对手所有目标
                        if (GameCtrlData.gameType != GameType.ChongCi)
                        {
                            // Outside ChongCi, the value from GetTargetMovedTime is replaced by
                            // the current motion time and all targets are frozen there; in ChongCi
                            // the targets keep moving.
                            player.ShootTargetTime = TargetMoveCtrl.curT;
                            player.OppShootTargetTime = player.ShootTargetTime;
                            GamePlayingCtrl.Instance.SetAllTargetsPos(player.ShootTargetTime);   // 玩家开启射击时停止时间
                            GamePlayingCtrl.Instance.targetManage.PauseMove();
                        }


                        player.m_Player.CalculateCameraAimTarget(false);   // 获取给相机的射击点
                        player.m_Player.GetAllHitTargetsByPhysics(false);  // 计算是否射中靶子

                        MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(),
                            FSMMessageType.GC_OppShooting_SendMessage, ShootingTarget.GetShootTarget(true, player));   //通知GameCtrl以发送射击信息
                       
                        player.PlayPushBowAni();
                        // Same 0.05 s release delay as the local shot.
                        player.m_tTimeRegulator.ResetPeriodTime(0.05f);

                        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_shoot, 1f, 1f, false);

                        player.m_sOppShootingState = OppShootingStates.IsPushing;
                    }
                    break;
                case OppShootingStates.GiveUpShoot:  //冲刺对局没有放弃射击
                    player.m_sOppShootingState = OppShootingStates.WaitingFinish;
                    break;
                case OppShootingStates.IsPushing:
                    // After the delay, the arrow flies with locally computed parameters for a
                    // robot, or with the server's arrowExtraParam otherwise. flyingTime starts at
                    // 2 and maxZ at 0 before GetArrowFlyingTimeAndMaxZ writes them.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        player.m_tTimeRegulator.DisableRegulator();
                        player.m_sOppShootingState = OppShootingStates.ArrowFlying;

                        // 设置箭头
                        float flyingTime = 2f;
                        float maxZ = 0f;
                        ArrowExtraParam flyParam = null;
                        if (OnlineData.oppPLayer.IsRobot)
                        {
                            flyParam = player.m_Player.GetArrowFlyParamFromNative();
                            player.m_Player.ArrowReadyFly(flyParam);
                            ArrowFly.GetArrowFlyingTimeAndMaxZ(flyParam, ref flyingTime, ref maxZ);
                            
                        }
                        else
                        {
                            // 获取对手飞行参数
                            flyParam = player.arrowExtraParam;
                            player.m_Player.ArrowReadyFly(flyParam);
                            ArrowFly.GetArrowFlyingTimeAndMaxZ(flyParam,ref flyingTime, ref maxZ);

                        }
                        // 冲刺对局中不用修改后置相机和目标动作
                        if (GameCtrlData.gameType != GameType.ChongCi)
                        {
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.ArrowFlying,
                                                                        player.m_Player.GetCamTargetParam(flyParam, flyingTime, maxZ));   //让相机跟随箭,箭一发射即跟随
                            GamePlayingCtrl.Instance.targetManage.PauseMove();
                            GamePlayingCtrl.Instance.SetAllTargetsPos(player.OppShootTargetTime);
                        }

                        // The arrow is registered here without an online check, using the transId
                        // copied from the response, or -1 if none was copied this turn.
                        GamePlayingCtrl.Instance.HandleArrowGenerated(player.transIdForPvp, player.m_Player.curFlyingArrow);

                        // m_tTimeRegulator now times the flight, and GC_OppShooting_NoMessage is
                        // sent to GameCtrl as the arrow launches.
                        player.m_tTimeRegulator.ResetPeriodTime(flyingTime);
                        player.m_sOppShootingState = OppShootingStates.ArrowFlying;
                        MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_OppShooting_NoMessage);
                    }
                    break;
                case OppShootingStates.ArrowFlying:       //---------------箭正在飞行中
                    // When the flight time elapses the turn moves to WaitingFinish, which sends
                    // GC_OppShootingFinsh once.
                    if (player.m_tTimeRegulator.IsTimeEnd())
                    {
                        player.m_sOppShootingState = OppShootingStates.WaitingFinish;
                    }
                    break;
                case OppShootingStates.WaitingFinish:
                    player.m_sOppShootingState = OppShootingStates.ShootFinished;          //射箭完成
                    MessageDispatcher.Instance.DispatchMsg(player.ID(), GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.GC_OppShootingFinsh);
                    break;
                case OppShootingStates.ShootFinished:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on any exit from OppShooting, including an interrupted turn, hiding the local
        /// controls and stopping the flight loop.
        /// </summary>
        public override void Exit(PlayerEntity player)
        {
            GameCtrl.Instance.SetCancelButton(false);
            GameCtrl.Instance.SetAimingCircleActive(false, null);
            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_arrowfly);      //-------中断射箭时直接退出音效需要退出
        }
        public override bool OnMessage(PlayerEntity player, Telegram telegram)
        {
            switch (telegram.msg)
            {
                case FSMMessageType.P_Reshoot:
                    player.m_sOppShootingState = OppShootingStates.Init;
                    break;
                case FSMMessageType.P_ReadyPullBow:
                    player.m_sOppShootingState = OppShootingStates.ReadyToPullBow;
                    break;
                case FSMMessageType.P_UpdateShootTime:
                    break;
                case FSMMessageType.P_PvpResponse:
                    // Recording ShootAfterResponse lets DealOppShootReconnect return to
                    // OppShooting.
                    player.SetOppShootState(OppShootStates.ShootAfterResponse);
                    // A response with a shot moves a human opponent to IsPushing with the server's
                    // flight parameters, transId and target time, all filled in before the next
                    // Execute reads them. For a robot, nothing more happens here, since its own
                    // timer drives the shot. A missing response, or one without a shot, becomes
                    // GiveUpShoot.
                    if (OnlineData.ccPvpResponse != null && OnlineData.ccPvpResponse.HasShoot)
                    {
                        if (!OnlineData.isRobot)
                        {
                            player.PlayPushBowAni();
                            player.m_tTimeRegulator.ResetPeriodTime(0.05f);

                            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.game_drawbow);
                            MusicCtrl.Instance.PlayEffectSound(soundEffect.game_shoot, 1f, 1f, false);

                            player.m_sOppShootingState = OppShootingStates.IsPushing;

                            player.arrowExtraParam = player.m_Player.GetArrowFlyParamFromServe(OnlineData.ccPvpResponse);
                            player.transIdForPvp = OnlineData.transIdForPvpRespose;
                            player.OppShootTargetTime = OnlineData.ccPvpResponse.ShootTargetTime;
                        }
                    }
                    else
                    {
                        player.m_sOppShootingState = OppShootingStates.GiveUpShoot;
                    }
                    // Also marks this player's own online shot state as answered, and the message
                    // is reported as handled.
                    player.SetMyShootOnlineState(MyShootOnlineStates.ShootAfterResponse);
                    return true;

                default:
                    break;
            }

            return false;
        }
    }
}
