/*
 * Static chest helpers. They map a trophy count to a chest grade capped by the player's maximum
 * grade, build a classic chest ID from kind and grade, and translate a video-reward type into a
 * chest reward type.
 */
using UnityEngine;


public class ChestCtrl
{
    /// <summary>
    /// The bands are inclusive upper limits checked in ascending order, so the first band whose
    /// limit reaches trophy wins: 600 gives 4, 601 gives 5, and anything above 12900 gives 12. Zero
    /// and negative counts land in band 1.
    /// </summary>
    public static int GetChestGradeFromTrophy(long trophy)
    {
        if (trophy <= 30)
        {
            return MyGrade(1);
        }
        else if (trophy <= 75)
        {
            return MyGrade(2);
        }
        else if (trophy <= 225)
        {
            return MyGrade(3);
        }
        else if (trophy <= 600)
        {
            return MyGrade(4);
        }
        else if (trophy <= 1200)
        {
            return MyGrade(5);
        }
        else if (trophy <= 2100)
        {
            return MyGrade(6);
        }
        else if (trophy <= 3600)
        {
            return MyGrade(7);
        }
        else if (trophy <= 5400)
        {
            return MyGrade(8);
        }
        else if (trophy <= 7500)
        {
            return MyGrade(9);
        }
        else if (trophy <= 9900)
        {
            return MyGrade(10);
        }
        else if (trophy <= 12900)
        {
            return MyGrade(11);
        }
        else
        {
            return MyGrade(12);
        }
    }
    public static int MyGrade(int GradeFromTrophy)
    {
        // If PLAYER_MAX_GRADE is below 12, every higher band collapses to that cap.
        return Mathf.Min(GradeFromTrophy, GameParam.PLAYER_MAX_GRADE);
    }

    public static int getChestClassicIdByMaterialGrade(int chest_kind, int chest_grade)
    {
        // Kind fills the hundreds and grade the units, so kind 3 with grade 5 gives 10305. The ID
        // stays unambiguous only while grade is between 0 and 99.
        return 10000 + chest_kind * 100 + chest_grade;
    }

    public static ChestRewardType GetRewardTypeByVideo(ChestVideoRewardType chestVideoRewardType)
    {
        switch (chestVideoRewardType)
        {
            case ChestVideoRewardType.Gold:
                return ChestRewardType.Gold;
            case ChestVideoRewardType.Gem:
                return ChestRewardType.Gem;
            // All three card colours become the single Equip reward, so the colour is not kept
            // after this mapping.
            case ChestVideoRewardType.BlueCard:
            case ChestVideoRewardType.PurpleCard:
            case ChestVideoRewardType.OrangeCard:
                 return ChestRewardType.Equip;
            case ChestVideoRewardType.Arrow:
                return ChestRewardType.Arrow;
            case ChestVideoRewardType.ClassicTicket:
                return ChestRewardType.ClassicTicket;
            case ChestVideoRewardType.GrandTicket:
                return ChestRewardType.GrandTicket;
            // Null and any unlisted value both map to ChestRewardType.Null.
            case ChestVideoRewardType.Null:
            default:
                return ChestRewardType.Null;
        }
    }
}
