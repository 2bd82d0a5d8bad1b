using UnityEngine;

/// <summary>
/// 広告報酬の種類
/// </summary>
public enum ChestVideoType
{
	/// <summary>
	/// 初期化
	/// </summary>
	Null = 0,
	/// <summary>
	/// 報酬2倍
	/// </summary>
	Double = 1,
	/// <summary>
	/// ミステリーボックスを開ける
	/// </summary>
	Mystery = 2
}
