/// <summary>
/// ボタンのタイプ
/// </summary>
public enum ButtonType
{
	/// <summary>
	/// チャットボタン
	/// </summary>
	BtChat,
	/// <summary>
	/// キャンセルボタン
	/// </summary>
	BtCancel,
	/// <summary>
	/// 装備ボタン
	/// </summary>
	BtEquip,
	/// <summary>
	/// 退出ボタン
	/// </summary>
	BtExit,
	/// <summary>
	/// ダイアモンドボタン
	/// </summary>
	BtTopDiamond,
	/// <summary>
	/// ゴールドボタン
	/// </summary>
	BtTopGold,
	/// <summary>
	/// 設定ボタン
	/// </summary>
	BtTopSetting,
	/// <summary>
	/// 商品ページボタン
	/// </summary>
	BtDownStore,
	/// <summary>
	/// 装備ページボタン
	/// </summary>
	BtDownEquip,   
	/// <summary>
	/// ホームページボタン
	/// </summary>
	BtDownHome,
	/// <summary>
	/// チャットページボタン
	/// </summary>
	BtDownChat,
	/// <summary>
	/// ランキングページボタン
	/// </summary>
	BtDownRank		
}
