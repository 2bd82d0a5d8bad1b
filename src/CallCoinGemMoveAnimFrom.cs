using UnityEngine;

/// <summary>
/// Enum　コイン移動アニメを呼び出すからの種類
/// </summary>
public enum CallCoinGemMoveAnimFrom
{
	/// <summary>
	/// チェスト開け
	/// </summary>
	ChestOpen,
	/// <summary>
	/// その他UI　パラメータ
	/// </summary>
	OtherUIParam
}
