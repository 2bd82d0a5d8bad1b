/// <summary>
/// Chest list modes; Null is 0, so an unset field reads Null.
/// </summary>
public enum ChestListType
{
	Null,
	CheckChest,
}
