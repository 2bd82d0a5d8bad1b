/*
 * Recolours the parts of an equipment card to match its quality. Quality 1, 2 and 3 each pick a
 * fixed blue, purple or orange set of sprites. Any other value leaves the card unchanged.
 */
using UnityEngine;

public class UI_Equip_Common_Color : MonoBehaviour {
    public UISprite sNotSelectBackground;
    public UISprite sSelectBackground;
    public UISprite sTitleBack;
    public UISprite sLevelBack;
    public UISprite sProgressFront;
    public UISprite sProgressBack;

    public UILabel lEquipName;

    /// <summary>
    /// Each sprite is null-checked, so a card prefab may leave out any of these parts and still be
    /// recoloured. For quality 1 the level and progress sprites use the small blue variants. For 2
    /// and 3 they use the purple and orange sets, and each set has a darker sprite for the progress
    /// background.
    /// </summary>
    public void UpdateColor(int quality) {
        switch (quality) { 
            case 1:
                if (sNotSelectBackground != null) {
                    sNotSelectBackground.spriteName = "Equipt_Card_Blue";
                }
                if (sSelectBackground != null) {
                    sSelectBackground.spriteName = "Equipt_Card_Blue";
                }
                if (sTitleBack != null) {
                    sTitleBack.spriteName = "Equipt_Card_Blue_Select";
                }

                if (sLevelBack != null) {
                    sLevelBack.spriteName = "Equipt_Level_blue_small";
                }
                if (sProgressFront != null) {
                    sProgressFront.spriteName = "Equipt_LevelProgress_blue_small";
                }
                if (sProgressBack != null) {
                    sProgressBack.spriteName = "Equipt_LevelProgress_BlueDark";
                }
                if (lEquipName != null) {
                    // The name label turns white for all three qualities; only the sprites differ
                    // between cases.
                    lEquipName.color = UISpriteName.WhiteColor;
                }

                break;
            case 2:
                if (sNotSelectBackground != null) {
                    sNotSelectBackground.spriteName = "Equipt_Card_Purple";
                }
                if (sSelectBackground != null) {
                    sSelectBackground.spriteName = "Equipt_Card_Purple";
                }
                if (sTitleBack != null) {
                    sTitleBack.spriteName = "Equipt_Card_Purple_Select";
                }

                if (sLevelBack != null) {
                    sLevelBack.spriteName = "Equipt_Level_Purple";
                }
                if (sProgressFront != null) {
                    sProgressFront.spriteName = "Equipt_LevelProgress_Purple";
                }
                if (sProgressBack != null) {
                    sProgressBack.spriteName = "Equipt_LevelProgress_PurpleDark";
                }
                if (lEquipName != null) {
                    lEquipName.color = UISpriteName.WhiteColor;
                }
                break;
            case 3:
                if (sNotSelectBackground != null) {
                    sNotSelectBackground.spriteName = "Equipt_Card_Orange";
                }
                if (sSelectBackground != null) {
                    sSelectBackground.spriteName = "Equipt_Card_Orange";
                }
                if (sTitleBack != null) {
                    sTitleBack.spriteName = "Equipt_Card_Orange_Select";
                }

                if (sLevelBack != null) {
                    sLevelBack.spriteName = "Equipt_Level_Orange";
                }
                if (sProgressFront != null) {
                    sProgressFront.spriteName = "Equipt_LevelProgress_Orange";
                }
                if (sProgressBack != null) {
                    sProgressBack.spriteName = "Equipt_LevelProgress_OrangeDark";
                }
                if (lEquipName != null) {
                    lEquipName.color = UISpriteName.WhiteColor;
                }
                break;
        }
    }
}
