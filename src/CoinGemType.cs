/// <summary>
///　プレイヤー行動報酬の種類
/// </summary>
public enum CoinGemType
{	/// <summary>
	/// 左端
	/// </summary>
	Left,	
	/// <summary>
	/// 右端
	/// </summary>
	Right 
}
