/// <summary>
/// Six window IDs numbered 0 to 5, with Lists at 0 as the default.
/// </summary>
public enum EquipWindows
{
    Lists,
    Top_Detail,
    Top_Upgrade,
    Top_Compare,
    Handle,
    IconTips,
}
