using UnityEngine;

/// <summary>
/// Enum　文言カテゴリ
/// </summary>
public enum AiEmojiStage
{
	/// <summary>
	/// None is 0 and the default; the other stages take 1 onward in declaration order, so
	/// reordering changes their numbers.
	/// </summary>
	None,
	/// <summary>
	/// ゲーム開始
	/// </summary>
	GameStart,
	/// <summary>
	/// プレイヤー発射
	/// </summary>
	PlayerShoot,
	/// <summary>
	/// トロフィーを任意選択 - On board
	/// </summary>
	AiShoot,
	/// <summary>
	/// AIセット後ブルノート発生 - On board の場接　ランド
	/// </summary>
	SetOrLine_MyWin,
	/// <summary>
	/// セットする後にAIブルノート発生 - On board の場接　ランド
	/// </summary>
	SetOrLine_OppWin,
	/// <summary>
	/// AIセットとブルノートタイ -　On board
	/// </summary>
	SetOrLine_Draw,
	/// <summary>
	/// BGM再生　オン
	/// </summary>
	ShootOffBegin,
	/// <summary>
	/// ゲーム終了　プレイヤー勝利
	/// </summary>
	GameOver_MyWin,
	/// <summary>
	/// ゲーム終了　Ai勝利
	/// </summary>
	GameOver_OppWin,
	/// <summary>
	/// ゲーム終了　タイ　勝利
	/// </summary>
	GameOver_Draw
}
