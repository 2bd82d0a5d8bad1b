/// <summary>
/// アームアニメーションの種類
/// </summary>
public enum EquipAnimType 
{
	/// <summary>
	/// プレイヤーが保持され、アームの左
	/// </summary>
	LeftHold, 
	/// <summary>
	/// アームはポールの法定寸法に移動
	/// </summary>
	CenterMove
}
