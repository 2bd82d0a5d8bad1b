/*
 * Shows one equipment card in the case, and its quality colours through the companion
 * UI_Equip_Display_Case_Color. Show stores the type and id, and UpdateState loads that type's
 * config data. UpdateEquip then fills the level, card progress, name, icon and slot position. It
 * also picks one of four states that switch the start-club marker, upgrade info and up arrow on or
 * off. A click reports the card's type to the owning case.
 */
using UnityEngine;

public class UI_Equip_Display_Case_Color : MonoBehaviour
{
    public UISprite sBackground;
    public UIButton bBackground;
    public UISprite sTitleBack;
    public UISprite sLevelBack;
    public UISprite sProgressFront;
    public UISprite sProgressBack;
    public UILabel lEquipName;
    /// <summary>
    /// Quality 1, 2 and 3 choose the blue, purple or orange sprite set and name colour; other
    /// values leave the previous look unchanged.
    /// </summary>
    public void UpdateColor(int quality)
    {
        switch (quality)
        {
            case 1://blue
                sBackground.spriteName = "Equipt_Card_Blue";
                // The button's normal sprite copies the background so the button shows the same
                // card colour.
                bBackground.normalSprite = sBackground.spriteName;
                sTitleBack.spriteName = "Equipt_Card_Blue_Select";
                sLevelBack.spriteName = "Equipt_Level_blue_small";
                sProgressFront.spriteName = "Equipt_LevelProgress_blue_small";
                sProgressBack.spriteName = "Equipt_LevelProgress_BlueDark";
                lEquipName.color = BlueColor;
                break;
            case 2://purple
                sBackground.spriteName = "Equipt_Card_Purple";
                bBackground.normalSprite = sBackground.spriteName;
                sTitleBack.spriteName = "Equipt_Card_Purple_Select";
                sLevelBack.spriteName = "Equipt_Level_Purple";
                sProgressFront.spriteName = "Equipt_LevelProgress_Purple";
                sProgressBack.spriteName = "Equipt_LevelProgress_PurpleDark";
                lEquipName.color = PurpleColor;
                break;
            case 3://orange
                sBackground.spriteName = "Equipt_Card_Orange";
                bBackground.normalSprite = sBackground.spriteName;
                sTitleBack.spriteName = "Equipt_Card_Orange_Select";
                sLevelBack.spriteName = "Equipt_Level_Orange";
                sProgressFront.spriteName = "Equipt_LevelProgress_Orange";
                sProgressBack.spriteName = "Equipt_LevelProgress_OrangeDark";
                lEquipName.color = OrangeColor;
                break;
        }
    }
    Color BlueColor = new Color(0.45703125f, 0.76953125f, 1f, 1f);
    Color OrangeColor = new Color(0.99609375f, 0.65625f, 0f, 1f);    
    Color PurpleColor = new Color(0.90234375f, 0.22265625f, 0.703125f, 1f);
}
public class UI_Equip_Display_Case_Item : MonoBehaviour
{
    private UI_Equip_Display_Case uiCase;
    public UI_Equip_Display_Case_Color uiColor;

    public GameObject oUpArrow;
    public GameObject oUpgradeInfo;
    public GameObject oStartClub;

    public UIButton btItem;
    public UILabel lName1;
    public UILabel lName2;
    public UISprite sEquipSprite;
    public UILabel lCurLevel;

    public UILabel lEquipName;
    public UILabel lCardProgressNum;
    public UISprite sCardProgress;

    private EquipType equipType;

    private int equipID;

    private EquipState equipState;

    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
    }

    void Update()
    {

    }

    // 开启按钮
    public void EnableButtons()
    {
        buttonEnable = true;
        btItem.isEnabled = true;
    }

    // 关闭按钮
    public void DisableButtons()
    {
        buttonEnable = false;
        btItem.isEnabled = false;
    }


    void ButtonOnClicked(GameObject button)
    {
        if (button == btItem.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            uiCase.EquipButtonClicked(equipType);
        }
    }

    /// <summary>
    /// Bindings must be stored before UpdateState, which reads equipType and equipID.
    /// </summary>
    public void Show(UI_Equip_Display_Case _uiCase, EquipType _equipType, int _equipID)
    {
        uiCase = _uiCase;
        equipType = _equipType;
        equipID = _equipID;
        UpdateState();
    }

    public void UpdateState()
    {
        // Each type has its own loader and config class, and each one is passed to UpdateEquip as
        // an EquipOthersBase. The arrow type changes nothing.
        switch (equipType)
        {
            case EquipType.arm:
                EquipArmsOriData armOriData = EquipArmsLoader.GetEquipArmsOriData(equipID);
                UpdateEquip(equipType, armOriData);
                break;
            case EquipType.bow:
                EquipBowsOriData bowData = EquipBowsLoader.GetEquipBowsOriData(equipID);
                UpdateEquip(equipType, bowData);
                break;
            case EquipType.sight:
                EquipSightsOriData sightData = EquipSightsLoader.GetEquipSightsOriData(equipID);
                UpdateEquip(equipType, sightData);
                break;
            case EquipType.stabilizer:
                EquipStabilizersOriData stabilizerData = EquipStabilizersLoader.GetEquipStabilizersOriData(equipID);
                UpdateEquip(equipType, stabilizerData);
                break;
            case EquipType.arrow:
                break;
        }
    }

    private void UpdateEquip(EquipType equipType, EquipOthersBase equipOtherBase)
    {
        // The statistics are keyed by the config's type value and supply sum_level, which the
        // state rules below use.
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(equipOtherBase.type);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        EquipOthers equipOthersItem = playerData.equip_data.GetEquipOthersItem(equipType, equipOtherBase.type);

        // Without an owned entry the card shows level 1, a full bar and "0/cost".
        if (equipOthersItem != null)
        {
            lCurLevel.text = equipOthersItem.level.ToString();
            // A cost of zero or less shows a full bar instead of dividing by it.
            if (equipOtherBase.unlock_cost_card <= 0)
            {
                sCardProgress.fillAmount = 1.0f;
                lCardProgressNum.text = equipOthersItem.owned_card + "/" + equipOtherBase.unlock_cost_card;
            }
            else
            {
                // Casts to float so the ratio keeps its fraction. Example: 3 owned cards with a
                // cost of 10 give a fill of 0.3 and the text "3/10".
                sCardProgress.fillAmount = equipOthersItem.owned_card / (float)equipOtherBase.unlock_cost_card;
                lCardProgressNum.text = equipOthersItem.owned_card + "/" + equipOtherBase.unlock_cost_card;
            }
        }
        else
        {
            lCurLevel.text = "1";
            sCardProgress.fillAmount = 1f;
            lCardProgressNum.text = "0/" + equipOtherBase.unlock_cost_card;
        }

        switch (equipType)
        {
            case EquipType.arm:
                lName1.text = "ARM";
                lName2.text = lName1.text;
                sEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(equipOtherBase.model_index);
                sEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(equipOtherBase.model_index);
                sEquipSprite.MakePixelPerfect();

                // Each type sets a fixed x position, so the cards sit in the order bow, sight,
                // stabilizer, arm, whatever their array order.
                base.transform.localPosition = new Vector3(530f, 0f, 0f);
                break;
            case EquipType.bow:
                lName1.text = "BOW";
                lName2.text = lName1.text;
                sEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(equipOtherBase.model_index);
                sEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(equipOtherBase.model_index);
                sEquipSprite.MakePixelPerfect();
                base.transform.localPosition = new Vector3(2f, 0f, 0f);
                break;
            case EquipType.sight:
                lName1.text = "SIGHT";
                lName2.text = lName1.text;
                sEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(equipOtherBase.model_index);
                sEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(equipOtherBase.model_index);
                sEquipSprite.MakePixelPerfect();
                base.transform.localPosition = new Vector3(178f, 0f, 0f);
                break;
            case EquipType.stabilizer:
                lName1.text = "GLOVE";
                lName2.text = lName1.text;
                sEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(equipOtherBase.model_index);
                sEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(equipOtherBase.model_index);
                sEquipSprite.MakePixelPerfect();
                base.transform.localPosition = new Vector3(354f, 0f, 0f);
                break;
        }
        // The colour and name always come from the config data, whatever the owned state.
        uiColor.UpdateColor(equipOtherBase.quality);
        lEquipName.text = equipOtherBase.name;
        // The start-club state applies only to config ID 0 when sum_level is at most 1, and it
        // takes priority over every other state.
        if (equipOtherBase.ID == 0 && equipStatistics.sum_level <= 1)
        {
            SetEquipState(EquipState.start_club);
            return;
        }
        
        // The full-level check compares sum_level with the config's level, not the player's level.
        // Example: sum_level 5 and level 5 give full_level.
        if (equipStatistics.sum_level <= equipOtherBase.level)
        {
            SetEquipState(EquipState.full_level);
            return;
        }
        // An unowned item counts as holding zero cards.
        int playerHasCardNum = 0;
        if (equipOthersItem != null)
        {
            playerHasCardNum = equipOthersItem.owned_card;
        }
        else
        {
            playerHasCardNum = 0;
        }
        // Example: 4 cards owned against a cost of 10 gives can_not_upgrade. With 10 or more the
        // card falls through to can_upgrade.
        if (playerHasCardNum < equipOtherBase.unlock_cost_card)
        {
            SetEquipState(EquipState.can_not_upgrade);
            return;
        }

        SetEquipState(EquipState.can_upgrade);
    }

    private void SetEquipState(EquipState _equipState)
    {
        equipState = _equipState;
        // The up arrow appears only for can_upgrade. Upgrade info shows in every state except
        // start_club. Null changes no objects.
        switch (equipState)
        {
            case EquipState.Null:
                break;
            case EquipState.start_club:
                NGUITools.SetActive(oStartClub, true);
                NGUITools.SetActive(oUpgradeInfo, false);
                NGUITools.SetActive(oUpArrow, false);
                break;
            case EquipState.full_level:
                NGUITools.SetActive(oStartClub, false);
                NGUITools.SetActive(oUpgradeInfo, true);
                NGUITools.SetActive(oUpArrow, false);
                break;
            case EquipState.can_upgrade:
                NGUITools.SetActive(oStartClub, false);
                NGUITools.SetActive(oUpgradeInfo, true);
                NGUITools.SetActive(oUpArrow, true);
                break;
            case EquipState.can_not_upgrade:
                NGUITools.SetActive(oStartClub, false);
                NGUITools.SetActive(oUpgradeInfo, true);
                NGUITools.SetActive(oUpArrow, false);
                break;
        }
    }
}
