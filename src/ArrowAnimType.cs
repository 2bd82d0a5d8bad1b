/// <summary>
/// 矢のAnimationType
/// </summary>
public enum ArrowAnimType
{
	/// <summary>
	/// 弓が出現するまで、並の部分が指定した
	/// </summary>
	MoveUp,
	/// <summary>
	/// 弓の部分は、爆発のアニメーションのAfterエフェクト
	/// </summary>
	MoveDown 
}
