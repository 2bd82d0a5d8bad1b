/// <summary>
/// 危険な過程で発生した画面表示回数を記録する
/// ButtonHomeManagerから、カウント数が0 になると、ButtonHomeManagerを自動で表示される。
/// </summary>
public enum ButtonWaitType { 
	/// <summary>
	/// 毎日プレゼントダイアログ
	/// </summary>
	DailyBonus, 
	/// <summary>
	/// 無料ギフト表示ダイアログ
	/// </summary>
	FreeGifts,
	/// <summary>
	/// クエストダイアログ
	/// </summary>
	Quest,  
	/// <summary>
	/// 業績ダイアログ
	/// </summary>
	Achieve, 
	/// <summary>
	/// ミニゲーム表示ダイアログ
	/// </summary>
	MiniGame,
	/// <summary>
	/// 表示アラートビューを購入ダイアログ
	/// </summary>
	ShopBuy,  
	/// <summary>
	/// メール表示ダイアログ
	/// </summary>
	Mail
} 
