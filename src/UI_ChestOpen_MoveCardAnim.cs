/*
 * Drives a reward card's opening animation and styles its back sprites by quality. Each call works
 * on the UI_ChestOpenAnimCtr on this object plus one pair of children chosen by reward type. Gold
 * and Gem use the coin/gem info and background, and every other type uses the equipment info and
 * background. SetAnim starts all three controllers, SetAnimEnd ends them, and isAnimEnd reports
 * whether any of them is still playing.
 */
using UnityEngine;

public class UI_ChestOpen_MoveCardAnim : MonoBehaviour {

    public GameObject oCoinGemInfo;
    public GameObject oCoinGemBackGroung;

    public GameObject oEquipInfo;
    public GameObject oEquipBackGroung;

    public UISprite sEquipBack;
    public UISprite sEquipKindBack;

    public ChestRewardType openType;

    /// <summary>
    /// Uses the same quality-to-sprite mapping as the common card's back. A quality outside the
    /// three cases leaves both sprites unchanged.
    /// </summary>
    public void UpdateInfo(CardQuality CardQuality)
    {

        switch (CardQuality)
        {
            case global::CardQuality.Blue:

                sEquipKindBack.spriteName = "Equipt_Card_Blue_Select";
                sEquipBack.spriteName = "Equipt_Card_Blue";

                break;
            case global::CardQuality.Purple:

                sEquipKindBack.spriteName = "Equipt_Card_Purple_Select";
                sEquipBack.spriteName = "Equipt_Card_Purple";
                break;
            case global::CardQuality.Orange:

                sEquipKindBack.spriteName = "Equipt_Card_Orange_Select";
                sEquipBack.spriteName = "Equipt_Card_Orange";
                break;
        }
    }

    /// <summary>
    /// Each of the three objects involved is expected to carry a UI_ChestOpenAnimCtr, which is
    /// looked up again on every call.
    /// </summary>
    public void SetAnim(ChestRewardType _openType)
    {
        openType = _openType;
        UI_ChestOpenAnimCtr uiChestOpenAnimCtr = transform.GetComponent<UI_ChestOpenAnimCtr>();

        uiChestOpenAnimCtr.SetAnimStart();
        // Gold and Gem animate the coin/gem pair, and any other type, tickets included, animates
        // the equipment pair.
        if (openType == ChestRewardType.Gold || openType == ChestRewardType.Gem)
        {
            uiChestOpenAnimCtr = oCoinGemInfo.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimStart();

            uiChestOpenAnimCtr = oCoinGemBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimStart();
        }
        else
        {
            uiChestOpenAnimCtr = oEquipInfo.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimStart();

            uiChestOpenAnimCtr = oEquipBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimStart();

        }
    }

    /// <summary>
    /// Stores the type as SetAnim does and ends the same three controllers, so given the same type
    /// it stops the pair that SetAnim started.
    /// </summary>
    public void SetAnimEnd(ChestRewardType _openType)
    {
        openType = _openType;
        UI_ChestOpenAnimCtr uiChestOpenAnimCtr = transform.GetComponent<UI_ChestOpenAnimCtr>();

        uiChestOpenAnimCtr.SetAnimEnd();
        if (openType == ChestRewardType.Gold || openType == ChestRewardType.Gem)
        {
            uiChestOpenAnimCtr = oCoinGemInfo.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimEnd();

            uiChestOpenAnimCtr = oCoinGemBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimEnd();
        }
        else
        {
            uiChestOpenAnimCtr = oEquipInfo.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimEnd();

            uiChestOpenAnimCtr = oEquipBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            uiChestOpenAnimCtr.SetAnimEnd();

        }
    }

    /// <summary>
    /// Checks the same three controllers without storing the type, so the pair tested follows the
    /// argument rather than openType. It returns false at the first controller found Playing, and
    /// true only when none of the three is.
    /// </summary>
    public bool isAnimEnd(ChestRewardType _openType)
    {
        UI_ChestOpenAnimCtr uiChestOpenAnimCtr = transform.GetComponent<UI_ChestOpenAnimCtr>();
        if (uiChestOpenAnimCtr.animState == AnimState.Playing)
        {
            return false;
        }

        if (_openType == ChestRewardType.Gold || _openType == ChestRewardType.Gem)
        {
            uiChestOpenAnimCtr = oCoinGemInfo.GetComponent<UI_ChestOpenAnimCtr>();
            if (uiChestOpenAnimCtr.animState == AnimState.Playing)
            {
                return false;
            }

            uiChestOpenAnimCtr = oCoinGemBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            if (uiChestOpenAnimCtr.animState == AnimState.Playing)
            {
                return false;
            }

            return true;
        }
        else
        {
            uiChestOpenAnimCtr = oEquipInfo.GetComponent<UI_ChestOpenAnimCtr>();
            if (uiChestOpenAnimCtr.animState == AnimState.Playing)
            {
                return false;
            }

            uiChestOpenAnimCtr = oEquipBackGroung.GetComponent<UI_ChestOpenAnimCtr>();
            if (uiChestOpenAnimCtr.animState == AnimState.Playing)
            {
                return false;
            }
            return true;
        }
    }
}
