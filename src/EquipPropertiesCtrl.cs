/*
 * Turns equipment config records into stat totals. UpdateEquipProperties clears an EquipProperties
 * and adds the contributions of the arrow, bow, arm, sight and stabilizer looked up by id. Each
 * Get*Properties adds its record's fields, or logs an error and adds nothing when the id has no
 * record. GetEquipPropertiesForUI reads one item and flattens its positive stats into three
 * parallel lists. GetWinAdddValue and GetLoseAdddValue scan later arm ids for the next bonus
 * level.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipPropertiesCtrl{

    public static EquipProperties GetEquipProperties(EquipIds equipId)
    {
        EquipProperties equipProperties = new EquipProperties();
        UpdateEquipProperties(ref equipProperties , equipId);
        return equipProperties;
    }

    
    /// <summary>
    /// Clearing first lets the same object be reused without stats building up. Several sources
    /// feed the same field: accuracy_add_percent comes from the arrow and the stabilizer,
    /// stability_add_percent from the arrow and the sight, and aiming_speed_add_percent from the
    /// arrow and the arm.
    /// </summary>
    public static void UpdateEquipProperties(ref EquipProperties equipProperties, EquipIds equipId)
    {
        equipProperties.ClearAllData();
        GetArrowsProperties(ref equipProperties,equipId.arrowId);
        GetBowsProperties(ref equipProperties, equipId.bowId);
        GetArmsProperties(ref equipProperties, equipId.armId);
        GetSightsProperties(ref equipProperties, equipId.sightId);
        GetStabilizersProperties(ref equipProperties, equipId.stabilizerId);
    }
    /// <summary>
    /// The arrow gives flat resist_wind plus percentage bonuses to accuracy, arrow speed,
    /// stability, stamina and aiming speed.
    /// </summary>
    public static void GetArrowsProperties(ref EquipProperties equipProperties, int arrowId)
    {
        EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(arrowId);
        if(equipArrowsOriData == null)
        {
            Debug.LogError("Arrow config id not Exists: " + arrowId);
            return;
        }
        equipProperties.accuracy_add_percent += equipArrowsOriData.accuracy_percent;
        equipProperties.resist_wind += equipArrowsOriData.resist_wind;
        equipProperties.arrow_speed_add_percent += equipArrowsOriData.arrow_speed_percent;
        equipProperties.stability_add_percent += equipArrowsOriData.stability_percent;
        equipProperties.stamina_add_percent += equipArrowsOriData.stamina_percent;
        equipProperties.aiming_speed_add_percent += equipArrowsOriData.aiming_speed_percent;
    }

    /// <summary>
    /// The bow gives only flat range, accuracy and arrow_speed.
    /// </summary>
    public static void GetBowsProperties(ref EquipProperties equipProperties, int bowId)
    {
        EquipBowsOriData equipBowsData = EquipBowsLoader.GetEquipBowsOriData(bowId);
        if (equipBowsData == null)
        {
            Debug.LogError("Bow config id not Exists: " + bowId);
            return;
        }
        equipProperties.range += equipBowsData.range;
        equipProperties.accuracy += equipBowsData.accuracy;
        equipProperties.arrow_speed += equipBowsData.arrow_speed;
    }

    /// <summary>
    /// The arm gives an aiming-speed percentage, and its raw win and lose add values are summed
    /// directly into win_bonus and lose_bonus.
    /// </summary>
    public static void GetArmsProperties(ref EquipProperties equipProperties, int ArmId)
    {
        EquipArmsOriData equipArmsOriData = EquipArmsLoader.GetEquipArmsOriData(ArmId);
        if (equipArmsOriData == null)
        {
            Debug.LogError("Arm config id not Exists: " + ArmId);
            return;
        }
        equipProperties.aiming_speed_add_percent += equipArmsOriData.aiming_speed_percent;
        equipProperties.win_bonus += equipArmsOriData.win_add_percent;
        equipProperties.lose_bonus += equipArmsOriData.lose_add_percent;
            

    }

    /// <summary>
    /// Finds the highest id for this arm's type and reads every id from ArmId up to it, so each id
    /// in that range needs a record. With a positive raw win value, it returns the first converted
    /// level above the current one, else the current level. For example, with levels 1,1,2 for ids
    /// 4,5,6 and ArmId 4, it returns 2. With no win value, it returns 1 if some arm in range
    /// reaches level 1, otherwise the raw value.
    /// </summary>
    public static int GetWinAdddValue(EquipArmsOriData ArmsOriData, int ArmId)
    {
        EquipStatistics armsStatistics = EquipLoader.GetEquipStatistics(EquipArmsLoader.GetEquipArmsOriData(ArmId).type);
        var maxarmIdex = armsStatistics.GetMaxId();
        int winAdd = ArmsOriData.win_add_percent;
        string ttext = string.Empty;
        if (winAdd>0)
        {
            // The upgrade loop compares the converted level in winValue with each later level,
            // as the lose version below does.
            int winValue = EquipProperties.GetWinBonusLevel(ArmsOriData.win_add_percent);
            winAdd = winValue;
            for (int i = ArmId; i <= maxarmIdex; i++)
            {
                int tWinValue = EquipProperties.GetWinBonusLevel(EquipArmsLoader.GetEquipArmsOriData(i).win_add_percent);
                if (tWinValue > winValue)
                {
                    winAdd = tWinValue;
                    ttext = "Upgradable at lv." + ((i - ArmId) + 1);
                    break;
                }
            }
            if (ArmId == maxarmIdex)
            {
                ttext = "Level Max";
            }
        }
        else
        {
            for (int i = ArmId; i <= maxarmIdex; i++)
            {
                int tWinValue = EquipProperties.GetWinBonusLevel(EquipArmsLoader.GetEquipArmsOriData(i).win_add_percent);
                if (tWinValue == 1)
                {
                    winAdd = tWinValue;
                    ttext = "Unlockable at lv." + ((i - ArmId) + 1);
                    break;
                }
            }
        }

        return winAdd;
    }
    /// <summary>
    /// Mirrors GetWinAdddValue using lose_add_percent, also converted through GetWinBonusLevel.
    /// Here the branch is chosen on the converted level rather than the raw value. When the
    /// no-bonus search finds nothing, the converted level is returned.
    /// </summary>
    public static int GetLoseAdddValue(EquipArmsOriData ArmsOriData, int ArmId)
    {
        EquipStatistics armsStatistics = EquipLoader.GetEquipStatistics(EquipArmsLoader.GetEquipArmsOriData(ArmId).type);
        var maxarmIdex = armsStatistics.GetMaxId();
        int loseAdd = EquipProperties.GetWinBonusLevel(ArmsOriData.lose_add_percent);
        string ttext = string.Empty;
        int loseValue = loseAdd;
        if (loseValue >0)
        {
            for (int i = ArmId; i <= maxarmIdex; i++)
            {
                int tWinValue = EquipProperties.GetWinBonusLevel(EquipArmsLoader.GetEquipArmsOriData(i).lose_add_percent);
                if (tWinValue > loseValue)
                {
                    loseAdd = tWinValue;
                    ttext = "Upgradable at lv." + ((i - ArmId) + 1);
                    break;
                }
            }
            if (ArmId == maxarmIdex)
            {
                ttext = "Level Max";
            }
        }
        else
        {
            for (int i = ArmId; i <= maxarmIdex; i++)
            {
                int tWinValue = EquipProperties.GetWinBonusLevel(EquipArmsLoader.GetEquipArmsOriData(i).lose_add_percent);
                if (tWinValue == 1)
                {
                    loseAdd = tWinValue;
                    ttext = "Unlockable at lv." + ((i - ArmId) + 1);
                    break;
                }
            }

        }
        return loseAdd;
    }

    /// <summary>
    /// The sight gives a stability percentage plus flat zoom_in and aiming_speed.
    /// </summary>
    public static void GetSightsProperties(ref EquipProperties equipProperties, int SightId)
    {
        EquipSightsOriData equipSightsOriData = EquipSightsLoader.GetEquipSightsOriData(SightId);
        if (equipSightsOriData == null)
        {
            Debug.LogError("Sight config id not Exists: " + SightId);
            return;
        }
        equipProperties.stability_add_percent += equipSightsOriData.stability_percent;
        equipProperties.zoom_in += equipSightsOriData.zoom_in;
        equipProperties.aiming_speed += equipSightsOriData.aiming_speed;
    }

    /// <summary>
    /// The stabilizer gives an accuracy percentage plus flat stability and stamina.
    /// </summary>
    public static void GetStabilizersProperties(ref EquipProperties equipProperties, int StabilizerId)
    {
        EquipStabilizersOriData equipStabilizersOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(StabilizerId);
        if (equipStabilizersOriData == null)
        {
            Debug.LogError("Glove config id not Exists: " + StabilizerId);
            return;
        }

        equipProperties.accuracy_add_percent += equipStabilizersOriData.accuracy_percent ;
        equipProperties.stability += equipStabilizersOriData.stability;
        equipProperties.stamina += equipStabilizersOriData.stamina;

    }

    /// <summary>
    /// Entries are appended, not cleared, so the caller empties the lists first. The three lists
    /// grow together, so index i in each describes one entry. Only values above 0 are listed, and
    /// an equipType with no case adds no slot data.
    /// </summary>
    public static void GetEquipPropertiesForUI(EquipType equipType, int Id, ref List<EquipPropertiesType> propertiesTypes, ref List<int> propertiesValues, ref List<bool> propertiesIsPercent)
    {
        EquipProperties properties = new EquipProperties();
        switch (equipType)
        {
            case EquipType.arm:
                GetArmsProperties(ref properties,Id);
                break;
            case EquipType.arrow:
                GetArrowsProperties(ref properties, Id);
                break;
            case EquipType.bow:
                GetBowsProperties(ref properties, Id);
                break;
            case EquipType.sight:
                GetSightsProperties(ref properties, Id);
                break;
            case EquipType.stabilizer:
                GetStabilizersProperties(ref properties, Id);
                break;
        }
        // Flat stats come first, each marked as not a percentage.
        if (properties.range > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.range);
            propertiesValues.Add(properties.range);
            propertiesIsPercent.Add(false);
        }
        if (properties.accuracy > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.accuracy);
            propertiesValues.Add(properties.accuracy);
            propertiesIsPercent.Add(false);
        }
        if (properties.arrow_speed > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.arrow_speed);
            propertiesValues.Add(properties.arrow_speed);
            propertiesIsPercent.Add(false);
        }
        if (properties.stamina > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.stamia);
            propertiesValues.Add(properties.stamina);
            propertiesIsPercent.Add(false);
        }
        if (properties.stability > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.stablity);
            propertiesValues.Add(properties.stability);
            propertiesIsPercent.Add(false);
        }
        //zoom_in
        if (properties.zoom_in > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.zoom_in);
            propertiesValues.Add(properties.zoom_in);
            propertiesIsPercent.Add(false);
        }
        if (properties.aiming_speed > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.aiming_speed);
            propertiesValues.Add(properties.aiming_speed);
            propertiesIsPercent.Add(false);
        }
        if (properties.resist_wind > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.resist_wind);
            propertiesValues.Add(properties.resist_wind);
            propertiesIsPercent.Add(false);
        }

        // Percentage entries reuse the same type values as the flat ones, so one type can appear
        // twice; the parallel bool tells them apart.
        if(properties.range_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.range);
            propertiesValues.Add(properties.range_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.accuracy_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.accuracy);
            propertiesValues.Add(properties.accuracy_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.arrow_speed_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.arrow_speed);
            propertiesValues.Add(properties.arrow_speed_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.stamina_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.stamia);
            propertiesValues.Add(properties.stamina_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.stability_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.stablity);
            propertiesValues.Add(properties.stability_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.zoom_in_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.zoom_in);
            propertiesValues.Add(properties.zoom_in_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.aiming_speed_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.aiming_speed);
            propertiesValues.Add(properties.aiming_speed_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.resist_wind_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.resist_wind);
            propertiesValues.Add(properties.resist_wind_add_percent);
            propertiesIsPercent.Add(true);
        }
        // The arm's win and lose values are listed as non-percentage, although they come from
        // fields named add_percent.
        if (properties.win_bonus > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.winner_bonus);
            propertiesValues.Add(properties.win_bonus);
            propertiesIsPercent.Add(false);
        }
        if (properties.lose_bonus > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.cheer_up_bonus);
            propertiesValues.Add(properties.lose_bonus);
            propertiesIsPercent.Add(false);
        }
        if (properties.win_bonus_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.winner_bonus);
            propertiesValues.Add(properties.win_bonus_add_percent);
            propertiesIsPercent.Add(true);
        }
        if (properties.lose_bonus_add_percent > 0)
        {
            propertiesTypes.Add(EquipPropertiesType.cheer_up_bonus);
            propertiesValues.Add(properties.lose_bonus_add_percent);
            propertiesIsPercent.Add(true);
        }
    }
}

/// <summary>
/// Label key for the UI lists built above; winner_bonus is paired with win_bonus and cheer_up_bonus
/// with lose_bonus.
/// </summary>
public enum EquipPropertiesType
{
    range,
    accuracy,
    arrow_speed,
    stablity,
    stamia,
    aiming_speed,
    zoom_in,
    resist_wind,
    winner_bonus,//胜利也好没赢还是有奖励(Arms属性)
    cheer_up_bonus,//激情奖励(Arms属性)
}
