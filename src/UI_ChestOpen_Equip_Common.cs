/*
 * Fills one chest-reward card with the reward's name, icon, count and quality styling, and Hide
 * can turn its back and name sprites off again. Show takes one of two paths. Arena tickets get
 * fixed texts and a ticket sprite. Any other reward id is resolved through EquipLoader to an
 * equipment type, and then to that type's data record, which supplies the name, quality and icon.
 * Both paths end in one quality switch that picks the name color, the back sprites and the
 * matching quality-name object, and the chosen quality is written back to the UI_ChestOpen_Equip
 * passed in.
 */
using System;
using UnityEngine;

public class UI_ChestOpen_Equip_Common : MonoBehaviour
{
    /// <summary>
    /// At most one of these three quality-name objects is active after Show, because all three are
    /// turned off before the matching one is turned on.
    /// </summary>
    public GameObject oQualityBlueName;
    public GameObject oQualityPurpleName;
    public GameObject oQualityOrangeName;

    public UILabel lEquipBigName;
    public UILabel lEquipNum;
    public UISprite lEquipSprite;

    public UILabel lEquipSmallName;

    public UILabel lEquipKindName;

    public UISprite sEquipKindBack;

    public UISprite sEquipBack;

    public UISprite sEquipName;

    /// <summary>
    /// Show activates the card and the back and name sprites that Hide turns off, then fills the
    /// card. EquipKindId is read only when the reward is not a ticket, and Number only feeds the
    /// count label.
    /// </summary>
    public void Show(UI_ChestOpen_Equip uiChestOpenEquip, ChestRewardType _chestRewardType, Int32 EquipKindId, Int32 Number, ChestOpenEquipParam chestOpenEquipParam = null)
    {
        NGUITools.SetActive(gameObject, true);

        NGUITools.SetActive(sEquipBack.gameObject, true);
        NGUITools.SetActive(sEquipName.gameObject, true);

        lEquipNum.text = "x " + StringCtrl.NumberFormatToStringComma(Number);

        // Blue is the fallback. It stays if the equipment type matches none of the five cases
        // below, and in that case the name labels also keep their earlier text.
        CardQuality TempCardQuality = CardQuality.Blue;

        // Ticket rewards use fixed values, both drawn from UIAtlas1. Classic tickets use the first
        // entry of UISpriteName.Tickets and are styled Purple. Grand tickets use the second entry
        // and are styled Orange.
        if (_chestRewardType == ChestRewardType.ClassicTicket || _chestRewardType == ChestRewardType.GrandTicket)
        {
            lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;

            lEquipKindName.text = "Arena Tickets";

            if (_chestRewardType == ChestRewardType.ClassicTicket)
            {
                lEquipSprite.spriteName = UISpriteName.Tickets[0];
                TempCardQuality = CardQuality.Purple;

                lEquipSmallName.text = "Classic Tickets";
                lEquipBigName.text = "Classic Tickets";
            }
            else if (_chestRewardType == ChestRewardType.GrandTicket)
            {
                lEquipSprite.spriteName = UISpriteName.Tickets[1];
                TempCardQuality = CardQuality.Orange;

                lEquipSmallName.text = "Grand Tickets";
                lEquipBigName.text = "Grand Tickets";
            }

            // These run after spriteName is set, so SetIconPixelPerFect is given the ticket sprite
            // chosen above.
            lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
            lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
            UISpriteName.SetIconPixelPerFect(lEquipSprite);
        }
        else
        {
            // For non-ticket rewards, EquipKindId maps to an EquipStatistics entry. Its equipType
            // selects the loader used below, and its start_id keys the record read from that
            // loader.
            EquipStatistics tempEquipStatus = EquipLoader.GetEquipStatistics(EquipKindId);

            // UIAtlas8 and the normal position are defaults. Each case below replaces the atlas
            // with one chosen by model_index, and only the arm case moves the sprite.
            lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
            lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
            lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;

            switch (tempEquipStatus.equipType)
            {
                case EquipType.arm:
                    EquipArmsOriData tempEquipArmsOriData = EquipArmsLoader.GetEquipArmsOriData(tempEquipStatus.start_id);
                    lEquipSmallName.text = tempEquipArmsOriData.name;
                    lEquipBigName.text = tempEquipArmsOriData.name;
                    lEquipKindName.text = MyString.GetEquipKindName(EquipType.arm);
                    // The record's quality number is cast straight to CardQuality, so its values
                    // must line up with that enum for the final switch to style the card.
                    TempCardQuality = (CardQuality)tempEquipArmsOriData.quality;

                    lEquipSprite.transform.localPosition = UISpriteName.EquipArmLocalPos;
                    lEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(tempEquipArmsOriData.model_index);
                    lEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(tempEquipArmsOriData.model_index);
                    break;
                case EquipType.arrow:
                    EquipArrowsOriData tempEquipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(tempEquipStatus.start_id);
                    lEquipSmallName.text = tempEquipArrowsOriData.name;
                    lEquipBigName.text = tempEquipArrowsOriData.name;
                    lEquipKindName.text = MyString.GetEquipKindName(EquipType.arrow);
                    TempCardQuality = (CardQuality)tempEquipArrowsOriData.quality;

                    lEquipSprite.atlas = UISpriteName.GetEquipArrowUIAtlas(tempEquipArrowsOriData.model_index);
                    lEquipSprite.spriteName = UISpriteName.GetEquipArrowUISpriteName(tempEquipArrowsOriData.model_index);
                    break;
                case EquipType.bow:
                    EquipBowsOriData tempEquipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(tempEquipStatus.start_id);
                    lEquipSmallName.text = tempEquipBowsOriData.name;
                    lEquipBigName.text = tempEquipBowsOriData.name;
                    lEquipKindName.text = MyString.GetEquipKindName(EquipType.bow);
                    TempCardQuality = (CardQuality)tempEquipBowsOriData.quality;

                    lEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(tempEquipBowsOriData.model_index);
                    lEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(tempEquipBowsOriData.model_index);
                    break;
                case EquipType.sight:
                    EquipSightsOriData tempEquipSightsOriData = EquipSightsLoader.GetEquipSightsOriData(tempEquipStatus.start_id);
                    lEquipSmallName.text = tempEquipSightsOriData.name;
                    lEquipBigName.text = tempEquipSightsOriData.name;
                    lEquipKindName.text = MyString.GetEquipKindName(EquipType.sight);
                    TempCardQuality = (CardQuality)tempEquipSightsOriData.quality;

                    lEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(tempEquipSightsOriData.model_index);
                    lEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(tempEquipSightsOriData.model_index);
                    break;
                case EquipType.stabilizer:
                    EquipStabilizersOriData tempEquipStabilizersOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(tempEquipStatus.start_id);
                    lEquipSmallName.text = tempEquipStabilizersOriData.name;
                    lEquipBigName.text = tempEquipStabilizersOriData.name;
                    lEquipKindName.text = MyString.GetEquipKindName(EquipType.stabilizer);
                    TempCardQuality = (CardQuality)tempEquipStabilizersOriData.quality;

                    lEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(tempEquipStabilizersOriData.model_index);
                    lEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(tempEquipStabilizersOriData.model_index);
                    break;
            }

            // This is called once after the switch with the equipment type, so the sizing uses the
            // atlas and sprite set by whichever case ran.
            UISpriteName.SetEquipIconBestPixel(lEquipSprite, tempEquipStatus.equipType);
        }

        // Clearing all three first means a card reused from an earlier reward never shows two
        // quality names. If the quality matches no case, none is shown, and the colors and back
        // sprites keep their old values.
        NGUITools.SetActive(oQualityBlueName, false);
        NGUITools.SetActive(oQualityPurpleName, false);
        NGUITools.SetActive(oQualityOrangeName, false);

        // The quality is stored on the parent so that the value chosen here can be read from it
        // after Show returns.
        uiChestOpenEquip.cardQuality = TempCardQuality;

        // The small name is white at every quality; only the big name takes the quality color, and
        // the two back sprites take the quality's card art.
        switch (TempCardQuality)
        {
            case CardQuality.Blue:
                NGUITools.SetActive(oQualityBlueName, true);
                lEquipBigName.color = UISpriteName.BlueColor;
                lEquipSmallName.color = UISpriteName.WhiteColor;

                sEquipKindBack.spriteName = "Equipt_Card_Blue_Select";
                sEquipBack.spriteName = "Equipt_Card_Blue";
                break;
            case CardQuality.Purple:
                NGUITools.SetActive(oQualityPurpleName, true);
                lEquipBigName.color = UISpriteName.PurpleColor;
                lEquipSmallName.color = UISpriteName.WhiteColor;

                sEquipKindBack.spriteName = "Equipt_Card_Purple_Select";
                sEquipBack.spriteName = "Equipt_Card_Purple";
                break;
            case CardQuality.Orange:
                NGUITools.SetActive(oQualityOrangeName, true);
                lEquipBigName.color = UISpriteName.OrangeColor;
                lEquipSmallName.color = UISpriteName.WhiteColor;

                sEquipKindBack.spriteName = "Equipt_Card_Orange_Select";
                sEquipBack.spriteName = "Equipt_Card_Orange";
                break;
        }

    }

    /// <summary>
    /// Hide turns off only the back and name sprites. The card object, labels and icon stay active,
    /// and the next Show turns both sprites back on.
    /// </summary>
    public void Hide()
    {
        NGUITools.SetActive(sEquipBack.gameObject, false);
        NGUITools.SetActive(sEquipName.gameObject, false);
    }
}
