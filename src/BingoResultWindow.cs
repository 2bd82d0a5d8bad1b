using UnityEngine;

/// <summary>
/// ビンゴのゲーム結果ダイアログ表示種類
/// </summary>
public enum BingoResultWindow
{
	/// <summary>
	/// スコアリストダイアログ
	/// </summary>
	ShowScore,
	/// <summary>
	/// もう一回ビンゴダイアログ リワード
	/// </summary>
	ShowReward,
}
