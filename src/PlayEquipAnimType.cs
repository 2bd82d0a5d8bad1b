/// <summary>
/// Pairs an equip animation choice with an all-show flag, passed as one untyped parameter.
/// </summary>
public class PlayEquipAnimType
{
	public EquipAnimType equipAnimType;

	public bool isActiveAllShow;

	public PlayEquipAnimType(EquipAnimType _equipAnimType, bool _isActiveAllShow = false)
	{
		equipAnimType = _equipAnimType;
		isActiveAllShow = _isActiveAllShow;
	}
}
