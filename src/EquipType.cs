/// <summary>
/// Five equipment kinds numbered 0 to 4, with arm at 0 as the default.
/// </summary>
public enum EquipType
{
    arm,
    bow,
    arrow,
    sight,
    stabilizer,
}
