/// <summary>
/// 発射した 後の矢の状態
/// </summary>
public enum ArrowShootState 
{
	/// <summary>
	/// 的の中に、
	/// </summary>
	OnTarget,
	/// <summary>
	/// 的　外
	/// </summary>
	FlyFree 
}
