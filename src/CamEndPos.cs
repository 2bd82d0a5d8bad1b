/// <summary>
/// Cameraホールドした後で、目的地の状態を終点
/// </summary>
public enum CamEndPos 
{	
	/// <summary>
	///左人終点01
	/// </summary>
	Left_End_01, 
	/// <summary>
	///右人終点01
	/// </summary>
	Right_End_01,
	/// <summary>
	///左人終点02
	/// </summary>
	Left_End_02, 
	/// <summary>
	///右人終点02
	/// </summary>
	Right_End_02,
	/// <summary>
	///左人終点03
	/// </summary>
	Left_End_03,
	/// <summary>
	///右人終点03
	/// </summary>
	Right_End_03,
	/// <summary>
	///左人終点04
	/// </summary>
	Left_End_04,
	/// <summary>
	///右人終点04
	/// </summary>
	Right_End_04 
}
