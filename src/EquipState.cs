/// <summary>
/// Equipment states numbered 0 to 4, with Null at 0 as the default.
/// </summary>
public enum EquipState
{
    Null,
    start_club,
    full_level,
    can_upgrade,
    can_not_upgrade,
}
