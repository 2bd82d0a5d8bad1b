using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

/// <summary>
/// One archer in a match: the model (added to the player prefab by LoadEquipCtrl.GetPlayerPrefab),
/// its equipment, its PlayerEntity state machine, and the shot itself. The aim starts on the
/// nearest of the player's own targets and is moved by the finger (AimDegreesPerPixel degrees per
/// pixel dragged since the touch was recorded); at release the arrow's path (ArrowCtrl's flight
/// formula with the round's wind) is traced through the scene, and every target it passes, up to
/// the first one that stops arrows, is recorded on the entity for scoring and for the server.
/// </summary>
public class Player : MonoBehaviour
{
    /// <summary>Aim turn in degrees for each pixel the finger moves.</summary>
    public static float AimDegreesPerPixel = 0.02f;
    /// <summary>Farthest depth the arrow's path is traced to (the arrow leaves play at z 150).</summary>
    public static float MaxTraceZ = 150f;
    /// <summary>Length of each straight piece of the traced path.</summary>
    public static float TraceStep = 0.25f;
    /// <summary>Degrees per second the robot turns its aim.</summary>
    public static float AiAimSpeed = 6f;

    [HideInInspector]
    public PlayerEntity playerEntity;
    [HideInInspector]
    public AnimationCtrl animationCtrl;
    [HideInInspector]
    public PlayerMount playerMount;
    [HideInInspector]
    public ArrowFly curFlyingArrow;

    private PlayerData playerData;
    private GameObject bowObject;
    private GameObject sightObject;
    private GameObject arrowOnBow;
    private GameObject armObject;
    private GameObject ringObject;

    // aim, in degrees from the aim base direction
    private float aimYaw;
    private float aimPitch;
    private float touchYaw;
    private float touchPitch;
    private Vector2 touchStartPos;
    private float aimingStartTime;
    private float aiTargetYaw;
    private float aiTargetPitch;

    /// <summary>
    /// Sets the archer up for a match: its entity (starting in Init), its place, its model's
    /// animations and its bow, arrow and sight.
    /// </summary>
    public void Init(PlayerType playerType, ScenePosType posType, PlayerStandPart standPart, EquipIds equipIds, PlayerData _playerData)
    {
        playerData = _playerData;
        if (playerMount == null)
        {
            playerMount = GetComponent<PlayerMount>();
            if (playerMount == null)
            {
                playerMount = gameObject.AddComponent<PlayerMount>();
            }
        }
        if (playerMount.root == null) playerMount.root = transform;
        if (playerMount.bones == null) playerMount.bones = new Transform[0];

        EquipArmsOriData armData = EquipArmsLoader.GetEquipArmsOriData(equipIds.armId);
        ModelType modelType = LoadEquipCtrl.GetPlayerModelType(armData != null ? armData.model_index : 0);
        playerEntity = new PlayerEntity(modelType, playerType, posType, standPart, this, equipIds, PlayerStates.Init.Instance);

        InitAnimation(modelType);
        LoadBowAndArrow();
        InitPlayerPosBeforeAimPos();
    }

    void Update()
    {
        if (playerEntity != null)
        {
            playerEntity.MyUpdate();
        }
    }

    #region model and equipment
    /// <summary>
    /// Gives the model its animation parts. The model prefab carries its clips; a blank model gets
    /// blank clips of one second so the animation logic still runs.
    /// </summary>
    public void InitAnimation(ModelType modelType)
    {
        if (animationCtrl == null)
        {
            animationCtrl = GetComponent<AnimationCtrl>();
            if (animationCtrl == null)
            {
                animationCtrl = gameObject.AddComponent<AnimationCtrl>();
            }
        }
        Animation anim = GetComponent<Animation>();
        if (anim == null)
        {
            anim = gameObject.AddComponent<Animation>();
        }
        foreach (AnimationType type in System.Enum.GetValues(typeof(AnimationType)))
        {
            string name = type.ToString();
            if (anim.GetClip(name) == null)
            {
                AnimationClip clip = new AnimationClip();
                clip.name = name;
                clip.length = 1f;
                anim.AddClip(clip, name);
            }
        }
        animationCtrl.InitAnmation(this, gameObject, modelType);
    }

    public void LoadArm(int modelIndex)
    {
        if (armObject != null) Destroy(armObject);
        armObject = LoadEquipCtrl.GetArmModelPrefab(modelIndex, this);
    }

    public void LoadStabilizer(int modelIndex)
    {
        if (ringObject != null) Destroy(ringObject);
        ringObject = LoadEquipCtrl.GetRingModelPrefab(modelIndex, this);
    }

    void LoadBowAndArrow()
    {
        EquipIds ids = playerEntity.equipIds;
        if (bowObject != null) Destroy(bowObject);
        if (sightObject != null) Destroy(sightObject);
        if (arrowOnBow != null) Destroy(arrowOnBow);

        int bowIndex = ModelIndexOfBow(ids.bowId);
        bowObject = LoadEquipCtrl.InstantiateBows(bowIndex);
        if (bowObject == null) bowObject = LoadEquipCtrl.GetBowDefault(playerEntity.playerType, ref bowIndex);
        Attach(bowObject, playerMount.BowParent);

        int sightIndex = ModelIndexOfSight(ids.sightId);
        sightObject = LoadEquipCtrl.InstantiateSights(sightIndex);
        if (sightObject == null) sightObject = LoadEquipCtrl.GetSightDefault(playerEntity.playerType, ref sightIndex);
        Attach(sightObject, bowObject != null ? bowObject.transform : playerMount.BowParent);

        int arrowIndex = GetArrowModelIndex();
        arrowOnBow = LoadEquipCtrl.InstantiateArrows(arrowIndex);
        if (arrowOnBow == null) arrowOnBow = LoadEquipCtrl.GetArrowPrefab(playerEntity.playerType, ref arrowIndex);
        if (arrowOnBow != null)
        {
            // The arrow on the bow is only shown; the flying one is made by ArrowCtrl.
            ArrowFly fly = arrowOnBow.GetComponent<ArrowFly>();
            if (fly != null) fly.enabled = false;
        }
        Attach(arrowOnBow, playerMount.ArrowParent);
    }

    void Attach(GameObject part, Transform parent)
    {
        if (part == null) return;
        part.transform.parent = parent != null ? parent : transform;
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;
    }

    static int ModelIndexOfBow(int bowId)
    {
        EquipBowsOriData d = EquipBowsLoader.GetEquipBowsOriData(bowId);
        return d != null ? d.model_index : 0;
    }

    static int ModelIndexOfSight(int sightId)
    {
        EquipSightsOriData d = EquipSightsLoader.GetEquipSightsOriData(sightId);
        return d != null ? d.model_index : 0;
    }

    int GetArrowModelIndex()
    {
        EquipArrowsOriData d = EquipArrowsLoader.GetEquipArrowsOriData(playerEntity.equipIds.arrowId);
        return d != null ? d.model_index : 0;
    }

    /// <summary>New equipment ids: the stats follow, and the bow, arrow and sight are reloaded.</summary>
    public void UpdateMyEquipments(EquipIds equipIds)
    {
        playerEntity.UpdateEquipIDs(equipIds);
        LoadBowAndArrow();
    }

    /// <summary>Shows only the bow string of the given index (-1: none).</summary>
    public void SetBowLineActive(int lineIndex, GameObject bow)
    {
        if (playerMount == null || playerMount.oBowLines == null) return;
        for (int i = 0; i < playerMount.oBowLines.Count; i++)
        {
            if (playerMount.oBowLines[i] != null)
            {
                playerMount.oBowLines[i].SetActive(i == lineIndex);
            }
        }
    }

    public void SetObjectLayer(GameObject go, int layer)
    {
        if (go == null || layer < 0) return;
        GameCtrl.SetLayerRecursively(go, layer);
    }

    /// <summary>Shows or hides the archer's model (hidden while the camera follows the arrow).</summary>
    public void SetModelActive(bool active)
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            r.enabled = active;
        }
    }

    public GameObject GetBowAnimCenter()
    {
        return bowObject;
    }

    /// <summary>The arrow direction marker of the screen is drawn only: nothing to keep.</summary>
    public void UpdatePlayerArrowTexture()
    {
    }
    #endregion

    #region pose and aim
    /// <summary>Archer at its place with the aim back on its target, before a draw.</summary>
    public void InitPlayerPosBeforeAimPos()
    {
        PlayerPos pos = GetPlayerPos();
        if (pos != null)
        {
            transform.position = pos.GetPlayerPos();
            transform.rotation = pos.GetPlayerRot();
        }
        aimYaw = 0f;
        aimPitch = 0f;
    }

    /// <summary>The arrow is back on the bow.</summary>
    public void InitBowArrow()
    {
        if (arrowOnBow != null)
        {
            arrowOnBow.SetActive(true);
        }
        curFlyingArrow = null;
    }

    /// <summary>While no finger is down the aim eases back to the target.</summary>
    public void PullingBowRecover()
    {
        float t = Mathf.Clamp01(Time.deltaTime * 5f);
        aimYaw = Mathf.Lerp(aimYaw, 0f, t);
        aimPitch = Mathf.Lerp(aimPitch, 0f, t);
    }

    public void RecordTouchStartPosition(Vector2 touchPos)
    {
        touchStartPos = touchPos;
        touchYaw = aimYaw;
        touchPitch = aimPitch;
    }

    public void ResetAimingState()
    {
        aimingStartTime = Time.time;
    }

    /// <summary>
    /// The aim follows the finger: right and up move it right and up, from where it was when the
    /// touch was recorded.
    /// </summary>
    public void UpdateArrowAimDirection(Vector2 touchPos, float duringTime)
    {
        aimYaw = touchYaw + (touchPos.x - touchStartPos.x) * AimDegreesPerPixel;
        aimPitch = touchPitch + (touchPos.y - touchStartPos.y) * AimDegreesPerPixel;
    }

    /// <summary>Online, the aim is sent to the opponent once a period (the entity's timer).</summary>
    public void CheckSendPlayerAimAngle()
    {
        if (!GameCtrl.IsGameOnline() || playerEntity.playerType != PlayerType.Myself) return;
        NetMgr.Instance.PvpAimRequest(PvpAimOperateType.AimingMove, new Vector3(aimPitch, aimYaw, 0f));
    }

    /// <summary>The opponent's aim as its client sent it.</summary>
    public void HandlePvpAimResponse(CCPvpAimOperateResponse response)
    {
        CCPvpAimOperateRequest request = response.PvpAimRequest;
        if (request.OperateType == (int)PvpAimOperateType.AimingMove && request.HasPlayerRot)
        {
            aimPitch = request.PlayerRot.X;
            aimYaw = request.PlayerRot.Y;
        }
    }

    /// <summary>True while the robot opponent is aiming.</summary>
    public bool IsAiAiming()
    {
        return playerEntity != null && playerEntity.m_sOppShootingState == PlayerStates.OppShootingStates.Aiming;
    }

    /// <summary>True when the aim is on one of the player's targets.</summary>
    public bool IsAimingBar()
    {
        Vector3 start = GetAimStartPos();
        RaycastHit[] hits = Physics.RaycastAll(start, GetAimDirection(start), MaxTraceZ);
        for (int i = 0; i < hits.Length; i++)
        {
            TargetCtrl t = hits[i].transform.GetComponentInParent<TargetCtrl>();
            if (t != null && t.IsShowing() && IsOwnTarget(t)) return true;
        }
        return false;
    }

    /// <summary>The robot turns its aim towards the point it picked (once it may start).</summary>
    public void AimingMove(float deltaTime, bool canStart)
    {
        if (!canStart) return;
        float step = AiAimSpeed * deltaTime;
        aimYaw = Mathf.MoveTowards(aimYaw, aiTargetYaw, step);
        aimPitch = Mathf.MoveTowards(aimPitch, aiTargetPitch, step);
    }

    /// <summary>
    /// The robot's shot: it aims at the ring of the score the server planned for it
    /// (OnlineData.AiNextScore), in a random direction from the centre; 0 misses the face.
    /// </summary>
    public void GenerateAiShootParam()
    {
        Vector3 start = GetAimStartPos();
        TargetCtrl target = GetNearestOwnTarget();
        if (target == null)
        {
            aiTargetYaw = aimYaw = 0f;
            aiTargetPitch = aimPitch = 0f;
            return;
        }
        int score = Mathf.Clamp(OnlineData.AiNextScore, 0, ScoreCalculater.RingCount);
        float radius = ScoreCalculater.NormalTargetSize * 0.5f;
        float dist = score > 0 ? radius * (ScoreCalculater.RingCount - score + 0.5f) / ScoreCalculater.RingCount : radius * 1.5f;
        float angle = Random.Range(0f, Mathf.PI * 2f);
        Vector3 center = target.GetTargetBarCenter();
        Vector3 point = center + new Vector3(Mathf.Cos(angle), Mathf.Sin(angle), 0f) * dist;
        Quaternion baseRot = Quaternion.LookRotation(center - start);
        Vector3 local = Quaternion.Inverse(baseRot) * (point - start);
        aiTargetYaw = aimYaw = Mathf.Atan2(local.x, local.z) * Mathf.Rad2Deg;
        aiTargetPitch = aimPitch = Mathf.Atan2(local.y, local.z) * Mathf.Rad2Deg;
    }
    #endregion

    #region shot
    /// <summary>
    /// The aim at release: where the camera aims from, its direction, the target it is on and
    /// that target's depth, and the round's wind (less the equipment's wind resistance).
    /// </summary>
    public void CalculateCameraAimTarget(bool isMyShoot = true)
    {
        Vector3 start = GetAimStartPos();
        Vector3 dir = GetAimDirection(start);
        playerEntity.camStartPos = start;
        playerEntity.camAimingDir = dir;
        playerEntity.camAimingTarget = null;
        TargetCtrl nearest = GetNearestOwnTarget();
        playerEntity.camAimingTargetZ = nearest != null ? nearest.GetTargetBarZ() : start.z + 30f;
        RaycastHit[] hits = Physics.RaycastAll(start, dir, MaxTraceZ);
        float best = float.MaxValue;
        for (int i = 0; i < hits.Length; i++)
        {
            TargetCtrl t = hits[i].transform.GetComponentInParent<TargetCtrl>();
            if (t != null && t.IsShowing() && hits[i].distance < best)
            {
                best = hits[i].distance;
                playerEntity.camAimingTarget = t;
                playerEntity.camAimingTargetZ = hits[i].point.z;
            }
        }
        playerEntity.targetZ = playerEntity.camAimingTargetZ;

        playerEntity.has_wind = CommonData.HasWind;
        float resist = EquipProperties.GetResistWindFloat01(playerEntity.equipProperties.GetResistWindInt());
        playerEntity.RoundWindSpeed = EquipProperties.GetLastWind(CommonData.WindSpeed, resist);
        playerEntity.RoundWindAngle = CommonData.WindAngle;
        playerEntity.LastWind = playerEntity.RoundWindSpeed;
        playerEntity.LastAngle = playerEntity.RoundWindAngle;
    }

    /// <summary>
    /// Traces the arrow's path from the aim and records each target it passes, nearest first, on
    /// the entity (serve id, hit point, face centre, face forward and top). Fragile targets let
    /// the arrow fly on; the first other target or object stops it. No target: a miss.
    /// </summary>
    public void GetAllHitTargetsByPhysics(bool isMyShoot = true)
    {
        PlayerEntity e = playerEntity;
        e.hitTargetServeIDList.Clear();
        e.hitPointList.Clear();
        e.hitForwardList.Clear();
        e.hit_targets_top.Clear();
        e.hitCanThroughList.Clear();
        e.hitTargetCenterList.Clear();
        e.AllHitObjects.Clear();
        e.onTaget = false;
        e.onTargetID = -1;

        float effZ = GetEffectiveZ();
        Vector3 prev = e.camStartPos;
        for (float z = e.camStartPos.z + TraceStep; z <= MaxTraceZ; z += TraceStep)
        {
            Vector3 next = ArrowCtrl.GetArrowPosFromZ(e.targetZ, e.camStartPos, e.camAimingDir, z, effZ, e.has_wind, e.RoundWindSpeed, e.RoundWindAngle, e.ArrowFlyParamA, e.ArrowFlyParamB);
            Vector3 seg = next - prev;
            RaycastHit[] hits = Physics.RaycastAll(prev, seg, seg.magnitude);
            System.Array.Sort(hits, (a, b) => a.distance.CompareTo(b.distance));
            for (int i = 0; i < hits.Length; i++)
            {
                Transform hitTrans = hits[i].transform;
                if (IsOwnPart(hitTrans) || e.AllHitObjects.Contains(hitTrans)) continue;
                TargetCtrl t = hitTrans.GetComponentInParent<TargetCtrl>();
                if (t != null && (!t.IsShowing() || e.hitTargetServeIDList.Contains(t.serveID))) continue;
                e.AllHitObjects.Add(hitTrans);
                if (t == null)
                {
                    return;
                }
                Transform bar = t.GetTargetCenterTransformOrSelf();
                bool canThrough = TargetKindOperate.CanBrokenTarget(t.targetKind);
                e.hitTargetServeIDList.Add(t.serveID);
                e.hitPointList.Add(hits[i].point);
                e.hitTargetCenterList.Add(t.GetTargetBarCenter());
                e.hitForwardList.Add(bar.forward);
                e.hit_targets_top.Add(bar.up);
                e.hitCanThroughList.Add(canThrough);
                e.onTaget = true;
                e.onTargetID = t.serveID;
                if (!canThrough)
                {
                    return;
                }
            }
            prev = next;
        }
    }

    /// <summary>The flight of this player's shot as worked out here.</summary>
    public ArrowExtraParam GetArrowFlyParamFromNative()
    {
        PlayerEntity e = playerEntity;
        ArrowExtraParam p = NewFlyParam();
        p.hitServeIDList.AddRange(e.hitTargetServeIDList);
        p.hitTargetCenterList.AddRange(e.hitTargetCenterList);
        p.hitPointList.AddRange(e.hitPointList);
        p.hitForwardList.AddRange(e.hitForwardList);
        p.hit_targets_top.AddRange(e.hit_targets_top);
        return p;
    }

    /// <summary>The flight of the opponent's shot: the hits as the server gives them.</summary>
    public ArrowExtraParam GetArrowFlyParamFromServe(CCPVPResponse response)
    {
        CalculateCameraAimTarget(false);
        ArrowExtraParam p = NewFlyParam();
        p.hitServeIDList.AddRange(response.HitTargetIdsList);
        for (int i = 0; i < response.TargetPosCount; i++) p.hitTargetCenterList.Add(ToVector3(response.TargetPosList[i]));
        for (int i = 0; i < response.HitTargetPosCount; i++) p.hitPointList.Add(ToVector3(response.HitTargetPosList[i]));
        for (int i = 0; i < response.HitTargetForwardCount; i++) p.hitForwardList.Add(ToVector3(response.HitTargetForwardList[i]));
        for (int i = 0; i < response.HitTargetTopCount; i++) p.hit_targets_top.Add(ToVector3(response.HitTargetTopList[i]));
        return p;
    }

    ArrowExtraParam NewFlyParam()
    {
        PlayerEntity e = playerEntity;
        ArrowExtraParam p = new ArrowExtraParam();
        p.ArrowModelIndex = GetArrowModelIndex();
        p.playerType = e.playerType;
        float speed = EquipProperties.GetArrowSpeed(e.equipProperties.GetArrowSpeed_Config());
        if (speed > 0f)
        {
            p.ArrowFlySpeed = speed;
            p.ArrowRealFlySpeed = speed;
        }
        p.hasWind = e.has_wind;
        p.windSpeed = e.RoundWindSpeed;
        p.windAngle = e.RoundWindAngle;
        p.bowEffRealZDis = GetEffectiveZ();
        p.target_z = e.targetZ;
        p.camPosWhenAiming = e.camStartPos;
        p.camDirWhenAiming = e.camAimingDir;
        p.ArrowFlyParamA = e.ArrowFlyParamA;
        p.ArrowFlyParamB = e.ArrowFlyParamB;
        return p;
    }

    /// <summary>Releases the arrow: it leaves the bow and ArrowCtrl flies it.</summary>
    public void ArrowReadyFly(ArrowExtraParam flyParam)
    {
        if (arrowOnBow != null)
        {
            arrowOnBow.SetActive(false);
        }
        Vector3 startPos = arrowOnBow != null ? arrowOnBow.transform.position : flyParam.camPosWhenAiming;
        Quaternion rot = flyParam.camDirWhenAiming.sqrMagnitude > float.Epsilon ? Quaternion.LookRotation(flyParam.camDirWhenAiming) : Quaternion.identity;
        ArrowFly arrowFly = null;
        GamePlayingCtrl.Instance.arrowCtrl.GenerateArrow(startPos, rot, ref arrowFly, flyParam);
        curFlyingArrow = arrowFly;
    }

    /// <summary>How the camera follows this arrow.</summary>
    public CamFollowArrowParam GetCamTargetParam(ArrowExtraParam flyParam, float flyingTime, float maxZ)
    {
        CamFollowArrowParam param = new CamFollowArrowParam();
        param.player = this;
        param.arrowFly = curFlyingArrow;
        param.arrowSpeed = flyParam.ArrowFlySpeed;
        param.arrowFlyTime = flyingTime;
        param.targetMaxZ = maxZ;
        param.startFolPos = playerEntity.standPart == PlayerStandPart.Right ? CamFolPos.Right_Middle : CamFolPos.Left_Middle;
        param.targetFolPos = playerEntity.standPart == PlayerStandPart.Right ? CamEndPos.Right_End_01 : CamEndPos.Left_End_01;
        param.CalFollowParam();
        return param;
    }
    #endregion

    #region helpers
    PlayerPos GetPlayerPos()
    {
        if (PlayerPosCtrl.Instance == null || playerEntity == null) return null;
        return PlayerPosCtrl.Instance.GetPlayerPosScript(playerEntity.playerPosType);
    }

    /// <summary>Where the aim starts: the zoomed-in camera place of this player's position.</summary>
    Vector3 GetAimStartPos()
    {
        PlayerPos pos = GetPlayerPos();
        if (pos == null) return transform.position;
        return EquipProperties.GetZoomInPos(playerEntity.equipProperties.GetZoomIn_Config(), pos.GetCamAimAfterPos());
    }

    /// <summary>The aim base (towards the nearest own target) turned by the aim angles.</summary>
    Vector3 GetAimDirection(Vector3 start)
    {
        TargetCtrl target = GetNearestOwnTarget();
        Quaternion baseRot = EquipProperties.GetZoomInRot(playerEntity.equipProperties.GetZoomIn_Config());
        if (target != null && (target.GetTargetBarCenter() - start).sqrMagnitude > float.Epsilon)
        {
            baseRot = Quaternion.LookRotation(target.GetTargetBarCenter() - start);
        }
        return (baseRot * Quaternion.Euler(-aimPitch, aimYaw, 0f)) * Vector3.forward;
    }

    TargetCtrl GetNearestOwnTarget()
    {
        if (GamePlayingCtrl.Instance == null || playerEntity == null) return null;
        List<TargetCtrl> targets = GamePlayingCtrl.Instance.targetManage.GetSortedTargets(playerEntity.playerType == PlayerType.Myself);
        if (targets == null) return null;
        for (int i = 0; i < targets.Count; i++)
        {
            if (targets[i] != null && targets[i].IsShowing()) return targets[i];
        }
        return null;
    }

    bool IsOwnTarget(TargetCtrl target)
    {
        return GamePlayingCtrl.Instance.targetManage.IsPlayerTarget(playerEntity.playerType == PlayerType.Myself, target);
    }

    /// <summary>Depth up to which the arrow flies straight (the bow's real range).</summary>
    float GetEffectiveZ()
    {
        float range = EquipProperties.GetRangeReal(playerEntity.equipProperties.GetRange_Config());
        return playerEntity.camStartPos.z + (range > 0f ? range : MaxTraceZ);
    }

    bool IsOwnPart(Transform t)
    {
        for (; t != null; t = t.parent)
        {
            if (t == transform) return true;
        }
        return false;
    }

    static Vector3 ToVector3(CCVector3 v)
    {
        return new Vector3(v.X, v.Y, v.Z);
    }
    #endregion
}
