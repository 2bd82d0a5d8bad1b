/*
 * Drives one card in the horizontal arrow picker. UpdateState fills the card from the player's
 * equipment data and the arrow definitions. A click on its background button reports its type ID
 * back to the owning list. The list must call UpdateState before any click, because the click
 * handler relies on the list reference and type ID stored there.
 */
using UnityEngine;

public class UI_Equip_Detail_Arrow_Fighting_Item : MonoBehaviour {
    public UIButton btBackground;
    public UISprite sFrontArrow;
    public UISprite sBigBackground;
    public UISprite sSelectedBackground;
    public GameObject oSelected;
    public GameObject oFocus;

    public UILabel lNumber;

    private int typeID;
    private UI_Equip_Detail_Arrow_Fighting_List uiList;

    public void UpdateState(UI_Equip_Detail_Arrow_Fighting_List _uiList, int _typeID, int focusTypeID) {
        typeID = _typeID;
        uiList = _uiList;
        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(this.oSelected, false);
        NGUITools.SetActive(this.oFocus, false);
        // The statistics entry's start_id is the equip ID used to look up the arrow definition.
        // Equip ID 0 is handled separately further down.
        var equip_id = EquipLoader.GetEquipStatistics(typeID).start_id;
        EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(equip_id);
        UpdateColor(equipArrowsOriData.quality);

        // Both markers were switched off above, so each call shows only the markers that match.
        // Focus follows the passed ID, while the selected marker follows the arrow type the player
        // has equipped.
        if (focusTypeID == _typeID) {
            NGUITools.SetActive(this.oFocus, true);
        }
        int type = PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(EquipType.arrow);
        if (type == typeID) {
            NGUITools.SetActive(this.oSelected, true);
        }

        sFrontArrow.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriData.model_index);
        sFrontArrow.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriData.model_index);
        // Passes 82 and width as the aspect-ratio source to size the icon.
        UISpriteName.SetIconBestPixel(sFrontArrow, 82, UIWidget.AspectRatioSource.BasedOnWidth);



        // Equip ID 0 skips the owned-arrow lookup entirely. Other IDs show the owned count with
        // comma formatting.
        if (equip_id == 0) {
            lNumber.text = "Unlimited";
        }
        else {
            EquipArrow equipArrow = PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemByType(typeID);
            // With no owned entry for this type the label shows a count of zero.
            if (equipArrow != null) {
                lNumber.text = StringCtrl.NumberFormatToStringComma(equipArrow.number);
            }
            else {
                lNumber.text = "0";
            }
        }
    }

    /// <summary>
    /// Qualities 1 to 3 pick the blue, purple or orange card sprites. Any other value leaves both
    /// sprites unchanged, and unassigned sprite references are skipped.
    /// </summary>
    public void UpdateColor(int quality) {
        switch (quality) {
            case 1://blue
                if (this.sBigBackground != null) {
                    this.sBigBackground.spriteName = "Equipt_Card_Blue";
                }
                if (this.sSelectedBackground != null) {
                    this.sSelectedBackground.spriteName = "Equipt_Card_Blue_Select";
                }
                break;
            case 2://purple
                if (this.sBigBackground != null) {
                    this.sBigBackground.spriteName = "Equipt_Card_Purple";
                }
                if (this.sSelectedBackground != null) {
                    this.sSelectedBackground.spriteName = "Equipt_Card_Purple_Select";
                }
                break;
            case 3://orange
                if (this.sBigBackground != null) {
                    this.sBigBackground.spriteName = "Equipt_Card_Orange";
                }
                if (this.sSelectedBackground != null) {
                    this.sSelectedBackground.spriteName = "Equipt_Card_Orange_Select";
                }
                break;
        }
    }

    // Use this for initialization
    void Start() {
        // Click routing is set once here. ButtonOnClicked forwards the card's type ID to the list.
        UIEventListener.Get(btBackground.gameObject).onClick = this.ButtonOnClicked;
    }

    /// <summary>
    /// The button is disabled before the card is deactivated. UpdateState reactivates the card but
    /// never re-enables the button, so EnableButtons is needed for clicks to work again.
    /// </summary>
    public void Hide(object param) {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons() {
        this.btBackground.isEnabled = true;
    }

    public void DisableButtons() {
        this.btBackground.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button) {
        if (button == this.btBackground.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
            uiList.ClickedItem(typeID);
        }
    }
}
