/// <summary>
/// Arms种类
/// </summary>
public enum ArmsType
{
	/// <summary>
	/// 弓
	/// </summary>
	arm01 = 4001,   
	/// <summary>
	/// 盾
	/// </summary>
	arm02 = 4002,   
	/// <summary>
	/// 剣
	/// </summary>
	arm03 = 4003,   
	/// <summary>
	/// 杖
	/// </summary>
	arm04 = 4004    
}
