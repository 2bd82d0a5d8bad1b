/// <summary>
/// Ten equipment property kinds, numbered 0 through 9 in declared order.
/// </summary>
public enum EquipPropertiesType
{
    range,
    accuracy,
    arrow_speed,
    stamia,
    stablity,
    zoom_in,
    aiming_speed,
    winner_bonus,
    cheer_up_bonus,
    resist_wind,
}
