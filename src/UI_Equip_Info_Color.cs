/*
 * Restyles equipment info widgets by quality: 1 is blue, 2 purple and 3 orange. It sets the level
 * background sprite, the progress sprites and the name label colour. Every widget is optional and
 * skipped when null.
 */
using UnityEngine;

public class UI_Equip_Info_Color : MonoBehaviour 
{
   public UISprite sLevelBack;
   public UISprite sProgressFront;
   public UISprite sProgressBack;
   public UILabel lEquipName;


   /// <summary>
   /// Quality values other than 1, 2 or 3 match no case and leave the widgets as they are.
   /// </summary>
   public void UpdateColor(int quality)
   {
        switch (quality)
        {
            case 1:
               // Each reference is checked, so a prefab may leave out any of these widgets.
               if(sLevelBack != null)
               {
                   sLevelBack.spriteName = "Equipt_Level_blue_small";
               }
               if (sProgressFront != null)
               {
                   sProgressFront.spriteName = "Equipt_LevelProgress_Blue";
               }

               if (sProgressBack != null)
               {
                   // All three qualities use the same black progress background; only the front
                   // sprite changes.
                   sProgressBack.spriteName = "Equipt_LevelProgress_Black";
               }

               if (lEquipName != null)
               {
                   lEquipName.color = UISpriteName.BlueColor;
               }



                break;
            case 2:
                if (sLevelBack != null)
                {
                    sLevelBack.spriteName = "Equipt_Level_Purple";
                }
                if (sProgressFront != null)
                {
                    sProgressFront.spriteName = "Equipt_LevelProgress_Purple1";
                }

                if (sProgressBack != null)
                {
                    sProgressBack.spriteName = "Equipt_LevelProgress_Black";
                }

                if (lEquipName != null)
                {
                    lEquipName.color = UISpriteName.PurpleColor;
                }

                break;
            case 3:
                if (sLevelBack != null)
                {
                    sLevelBack.spriteName = "Equipt_Level_Orange";
                }
                if (sProgressFront != null)
                {
                    sProgressFront.spriteName = "Equipt_LevelProgress_Orange1";
                }

                if (sProgressBack != null)
                {
                    sProgressBack.spriteName = "Equipt_LevelProgress_Black";
                }

                if (lEquipName != null)
                {
                    lEquipName.color = UISpriteName.OrangeColor;
                }

                break;
        }
    }
}
