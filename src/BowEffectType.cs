/// <summary>
/// 弓エフェクト表示種類
/// </summary>
public enum BowEffectType 
{
	/// <summary>
	/// 弓が出現するまで、並の部分が指定した
	/// </summary>
	Normal, 
	/// <summary>
	/// 弓の部分は、爆発のアニメーションのAfterエフェクト
	/// </summary>
	Effect1,
	/// <summary>
	/// Names the loaders and the preview use for the two kinds.
	/// </summary>
	NON_EFFECT_BOW = Normal,
	EFFECT_BOW = Effect1,
	NoShow = Normal,
	Show = Effect1,
}
