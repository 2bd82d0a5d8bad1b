/// <summary>
/// Display texts shared by several screens: equipment kinds and properties, the 1v1 mode rules and
/// the rematch bubbles.
/// </summary>
public class MyString
{
    /// <summary>
    /// Each 1v1 mode has a Title and a Des text. These are plain static fields rather than
    /// constants, so any code can replace them while the game runs.
    /// </summary>
    public static string PvpBestOf3Title = "Best of 3";
    public static string PvpBestOf3Des = "Both players shoot in turns. The higher score wins the set; win 2 sets to win the match.";
    public static string PvpCountUpTitle = "Count up";
    public static string PvpCountUpDes = "Both players shoot in turns. All scores are added up; the higher total wins.";
    public static string PvpRushTitle = "Rush";
    public static string PvpRushDes = "Hit as many targets as you can before the time runs out; the higher score wins.";
    public static string PvpBingoTitle = "Bingo";
    public static string PvpBingoDes = "Hit targets to claim their squares; the first to complete a line wins.";

    /// <summary>
    /// Indexed by (int)RematchWords, so the order must match that enum.
    /// </summary>
    public static string[] RematchWords = new string[]
    {
        "Rematch?",
        "Let's play again!",
        "Opponent has left the room.",
        "No, thanks.",
    };

    /// <summary>
    /// Maps an equipment kind to its label. For example, EquipType.arm gives "Arm Guard".
    /// </summary>
    public static string GetEquipKindName(EquipType equipType)
    {
        switch (equipType)
        {
            case EquipType.bow:
                return "Bow";
            case EquipType.arrow:
                return "Arrow";
            case EquipType.arm:
                return "Arm Guard";
            case EquipType.sight:
                return "Sight";
            case EquipType.stabilizer:
                return "Stabilizer";
        }
        // Kinds without a case here, including casted integers outside the enum, get an empty
        // label instead of an exception, so callers show a blank.
        return string.Empty;
    }

    /// <summary>
    /// Maps the ten listed property types to labels. For example, EquipPropertiesType.zoom_in gives
    /// "Zoom".
    /// </summary>
    public static string GetEquipPropertiesName(EquipPropertiesType propertiesType)
    {
        switch (propertiesType)
        {
            case EquipPropertiesType.range:
                return "Range";
            case EquipPropertiesType.accuracy:
                return "Accuracy";
            case EquipPropertiesType.arrow_speed:
                return "Arrow Speed";
            case EquipPropertiesType.stablity:
                return "Stability";
            case EquipPropertiesType.stamia:
                return "Stamina";
            case EquipPropertiesType.aiming_speed:
                return "Aiming Speed";
            case EquipPropertiesType.zoom_in:
                return "Zoom";
            case EquipPropertiesType.resist_wind:
                return "Wind Resistance";
            case EquipPropertiesType.winner_bonus:
                return "Winner Bonus";
            case EquipPropertiesType.cheer_up_bonus:
                return "Cheer Up Bonus";
        }
        // Any property type not listed above falls through to an empty string, so a new enum
        // member shows as blank until it gets a case.
        return string.Empty;
    }

    /// <summary>
    /// Level badge text of a bonus property, e.g. 3 gives "Lv.3".
    /// </summary>
    public static string GetEquipPropertiesLevel(int level)
    {
        // No range check is made: 0 gives "Lv.0" and -1 gives "Lv.-1".
        return "Lv." + level;
    }
}
