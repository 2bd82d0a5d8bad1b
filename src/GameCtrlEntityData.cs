/*
 * Bundles a GameCtrlEntity's state machine, initially null, with a time regulator created on
 * construction.
 */
using UnityEngine;

public class GameCtrlEntityData
{
	public StateMachine<GameCtrlEntity> m_pStateMachine = null;
	public FlexibleTimeRegulator m_tTimeRegulator;
	public bool SaveFlurryBulletFirstShoot; //用来保存乱射状态下第一发箭时的相关状态设置
	public GameCtrlEntityData()
	{
		m_tTimeRegulator = new FlexibleTimeRegulator();
	}
}
