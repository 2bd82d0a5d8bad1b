/// <summary>
///  矢の表示状態
/// </summary>
public enum ArrowShowState 
{
	/// <summary>
	/// 絶対に表示されない
	/// </summary>
	AlwaysNot,
	/// <summary>
	/// いつも表示され
	/// </summary>
	Always   	
}
