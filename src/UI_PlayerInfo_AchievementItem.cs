/*
 * Renders one achievement slot. Show writes the point total and type name to the labels and picks
 * an icon from the level AchievementLevelLoader returns for this slot's type and points.
 * UpdateState toggles a new-achievement marker and writes its count. Each large-variant widget,
 * and the small button, is optional and null-checked before use.
 */
using UnityEngine;

public class UI_PlayerInfo_AchievementItem : MonoBehaviour
{
    public UILabel lAchievementCount;
    public UILabel lAchievementName;
    public UILabel lAchievementNamebg;
    public UISprite sAchievementIcon;
    public UIButton btnAchievementIcon;

    //for achievementbig
    public UILabel lAchievementCountbig;
    public UILabel lAchievementNamebig;
	public UILabel lAchievementNamebgbig;
    public UISprite sAchievementIconbig;
    public UIButton btnAchievementIconbig;

    public GameObject NewAch;
    public UILabel lNewAchNumber;

    public AchievementType AchieveType;

    public void Show(object Param)
    {
        AchievementItem item = (AchievementItem)Param;
        string count = item.AchievementPoint.ToString();
        string name = item.AchievementType.ToString();
        // The level is 1-based, so it is shifted down by one to index the sprite names; level 1
        // uses index 0. The lookup uses the slot's own AchieveType, not the item's.
        string spriteName = UISpriteName.AchievementIcon[AchievementLevelLoader.GetAchievementLevel(AchieveType, item.AchievementPoint) - 1];
        lAchievementCount.text = count;
        lAchievementName.text = name;
        lAchievementNamebg.text = name;
        sAchievementIcon.spriteName = spriteName;

        // set big icon
        if (null != lAchievementCountbig) {
            lAchievementCountbig.text = count;
        }
        if(null != lAchievementNamebig) {
            lAchievementNamebig.text = name;
        }
        if(null != lAchievementNamebgbig) {
            lAchievementNamebgbig.text = name;
        }
        // bt normal
        if (null != btnAchievementIconbig) {
            btnAchievementIconbig.normalSprite = spriteName;
        }
        if (null != btnAchievementIcon) {
            btnAchievementIcon.normalSprite = spriteName;
        }
        if(null != sAchievementIconbig) {
            sAchievementIconbig.spriteName = spriteName;
        }
        // Icon indices 0 to 2 are sized at 150 and higher ones at 160. For example, level 3 gives
        // index 2 and size 150, while level 4 gives size 160.
        if (AchievementLevelLoader.GetAchievementLevel(AchieveType, item.AchievementPoint) - 1 < 3)
        {
            UISpriteName.SetIconBestPixel(sAchievementIcon, 150);
            if (null != sAchievementIconbig)
            {
                UISpriteName.SetIconBestPixel(sAchievementIconbig, 150);
            }
        }
        else
        {
            UISpriteName.SetIconBestPixel(sAchievementIcon, 160);
            if (null != sAchievementIconbig)
            {
                UISpriteName.SetIconBestPixel(sAchievementIconbig, 160);
            }
        }
    }


    public void UpdateState(int number)
    {
        if (null != NewAch)
        {
            // The marker shows only for a positive number, but the number label is written even
            // for zero.
            if (number > 0)
            {
                NGUITools.SetActive(NewAch.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(NewAch.gameObject, false);
            }
        }

        if (null != lNewAchNumber)
        {
            lNewAchNumber.text = number.ToString();
        }
    }

}
