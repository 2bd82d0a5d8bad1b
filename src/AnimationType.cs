/// <summary>
/// アニメーション種類
/// </summary>
public enum AnimationType
{
	/// <summary>
	/// 初期化
	/// </summary>
	Null = 0,
	/// <summary>
	/// 一般攻撃アニメ
	/// </summary>
	la_gong,        
	/// <summary>
	/// 防御動作アニメ
	/// </summary>
	fang_jian,      
	/// <summary>
	/// 虚勢動作アニメ
	/// </summary>
	stand_idle,     
	/// <summary>
	/// UI立ち
	/// </summary>
	UIstand         
}
