using UnityEngine;

/// <summary>
/// エイムステージ
/// </summary>
public enum AimingStage
{
	/// <summary>
	/// 回転するエイムのステージ
	/// </summary>
	Stage1,
	/// <summary>
	/// 固定されたエイムのステージ
	/// </summary>
	Stage2,
	/// <summary>
	/// レーザーが出ているのステージ
	/// </summary>
	Stage3
}
