using UnityEngine;

/// <summary>
/// Gold to Trophy take 0 to 6 in order. Null is set to -1, so it never collides with a real reward.
/// </summary>
public enum ChestRewardType
{
	/// <summary>
	/// チャプターチェストでいう「3」または、「7」が報酬を取得しています
	/// </summary>
	Gold ,
	/// <summary>
	/// チャプターチェストで「アローチェスト」が「arrow」報酬を取得しています
	/// </summary>
	Gem ,
	/// <summary>
	/// リーグ、チャプター、クラシック、チェスト報酬に1種類をランダムに一枚の取得したカード
	/// </summary>
	Equip ,
	/// <summary>
	/// ゴールトロフィーの変更量
	/// </summary>
	Arrow,
	/// <summary>
	/// クラシックチケットの変更量
	/// </summary>
	ClassicTicket ,
	/// <summary>
	/// リーグチケットチケットの変更量
	/// </summary>
	GrandTicket ,
	/// <summary>
	/// 現在のゴールド・トロフィー探して新しいチェストで得たトロフィーに基づいて推定するの
	/// </summary>
	Trophy ,
	/// <summary>
	/// 抽選NG
	/// </summary>
	Null = -1
}
