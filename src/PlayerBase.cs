/*
 * Represents a player, storing its model, player slot, scene position and stand part. It owns a
 * sub state machine, whose previous state RecoverPreviousState restores, and creates its time
 * regulators on construction. Equipment ids live in equipIds, and EquipPropertiesCtrl rebuilds
 * equipProperties from them on construction and in UpdateEquipIDs. The aiming, camera and
 * aim-circle getters read effective config values from equipProperties and pass them through the
 * static formulas in EquipProperties.
 */
using UnityEngine;

public class PlayerBase : BaseEntity
{
	public Player m_Player;
	public ModelType modelType; //哪种模型
	public PlayerType playerType; //玩家1还是2
	public ScenePosType playerPosType; //角色阵位
	public PlayerStandPart standPart;	//当前角色右部
	public StateMachine<PlayerBase> m_dSubMathchine;
	public FlexibleTimeRegulator m_tTimeRegulator;
	public FlexibleTimeRegulator m_tTimeRegulator_StartCamFol;
	public FlexibleTimeRegulator m_tTimeRegulator_AimStart;
	public FlexibleRealTimeRegulator m_tRealtimeRegulator;

	public EquipIds equipIds = new EquipIds();
	public EquipProperties equipProperties = new EquipProperties();

	public PlayerBase(ModelType _modelType, PlayerType _playerType, ScenePosType _playerPosType, PlayerStandPart _standPart, Player _player, EquipIds _equipIds)
	{
		m_Player = _player;
		modelType = _modelType;
		playerType = _playerType;
		playerPosType = _playerPosType;
		standPart = _standPart;
		// Keeps the caller's EquipIds object rather than a copy, so later UpdateEquipID and
		// UpdateEquipIDs calls write into that same object.
		equipIds = _equipIds;
		UpdateEquipProperties();
		m_dSubMathchine = new StateMachine<PlayerBase>(this);
		m_tTimeRegulator_AimStart = new FlexibleTimeRegulator();
		m_tTimeRegulator = new FlexibleTimeRegulator();
		m_tTimeRegulator_StartCamFol = new FlexibleTimeRegulator();
		m_tRealtimeRegulator = new FlexibleRealTimeRegulator();
	}


	public StateMachine<PlayerBase> GetSubFSM()
	{
		return m_dSubMathchine;
	}
	public virtual void MyUpdate()
	{

	}

	public virtual void RecoverPreviousState()
	{
		m_dSubMathchine.RevertToPreviousState();
	}

	#region 装备相关
	/// <summary>
	/// 更新角色装备Id,基本情况下装备的属性值会改变
	/// </summary>
	public void UpdateEquipID(EquipType equipType, int ID)
	{
		// Unlike UpdateEquipIDs, this does not call UpdateEquipProperties, so equipProperties
		// keeps its old values until that is called.
		equipIds.UpdateEquipID(equipType, ID);
	}
	/// <summary>
	/// 更新角色装备Id集合
	/// </summary>
	public void UpdateEquipIDs(EquipIds _equipIds)
	{
		equipIds.UpdateEquipIDs(_equipIds);
		UpdateEquipProperties();
	}
	public void UpdateEquipProperties()
	{
		// Passed by ref, so EquipPropertiesCtrl can replace the equipProperties object as well as
		// change it.
		EquipPropertiesCtrl.UpdateEquipProperties(ref equipProperties, equipIds);
	}
	/// <summary>
	/// 返回“瞄配置时间”
	/// </summary>
	public float GetEquipAimingTime()
	{
		int speed = equipProperties.GetAimingSpeed_Config();
		float t1 = EquipProperties.GetAimingTime(speed);
		return t1;
	}
	/// <summary>
	/// 获取弓的瞄准时间偏移比值；
	/// </summary>
	public float GetEquipAimingAniSpeed(float PlayTime)
    {
		float t = 0.5f;
		// Returns the ratio of a fixed 0.5 to PlayTime: PlayTime 0.25 gives 2, and PlayTime 0
		// gives float infinity.
		return t / PlayTime;
    }


	public float GetEquipCamMoveSpeed()
	{
		float aimingSpeed = equipProperties.GetAimingSpeed_Config();
		// An effective aiming speed of 50 gives 2 + 4 = 6.
		return (2+0.08f*aimingSpeed);
	}
	/// <summary>
	/// 通过提供移动时间获取相机瞄准所需的编队信息。
	/// </summary>
	public CamTargetParam GetCamTargetParam(float moveTime)
    {
		PlayerPos p = PlayerPosCtrl.Instance.GetPlayerPosScript(playerPosType);
		Vector3 v = p.GetCamAimAfterPos();

		CamTargetParam _param = new CamTargetParam();

		int zoomInConfig = equipProperties.GetZoomIn_Config();
		int aimConfig = equipProperties.GetAimingSpeed_Config();

		_param.targetPos = EquipProperties.GetZoomInPos(zoomInConfig, v);
		_param.targetRot = EquipProperties.GetZoomInRot(zoomInConfig);
		_param.targetPlayerFOV = EquipProperties.GetPlayerCamZoomInFOV(zoomInConfig);
		_param.targetSceneFOV = EquipProperties.GetSceneCameZoomInFov(zoomInConfig);
		_param.moveTime = moveTime;

		return _param;
	}
	/// <summary>
	/// 瞄准圈控制接口；
	/// </summary>
	public UIAimCircleCtrlParam GetAimCircleParam()
    {
		int zoomInConfig = equipProperties.GetZoomIn_Config();
		float fov = EquipProperties.GetPlayerCamZoomInFOV(zoomInConfig);
		int staminaConfig = equipProperties.GetStamina_Config();


		float t1 = GameParam.MyBowMaxWaitingTime;
		float t2 = EquipProperties.GetStaminaStage2Start(staminaConfig);
		// Stage 1 lasts until the stamina stage-2 start, and stage 2 runs from there until the
		// stage-3 start. StageSumTime is the fixed bow waiting time.
		float t3 = EquipProperties.GetStaminaStage3Start(staminaConfig) - t2;

		return new UIAimCircleCtrlParam()
        {
			FOV = fov,
			targetTrans = (m_Player.GetBowAnimCenter() == null) ? null : m_Player.GetBowAnimCenter().transform,
			StageSumTime = t1,
			Stage1DurTime = t2, 
			Stage2DurTime = t3,
		};
    }
	#endregion
}
