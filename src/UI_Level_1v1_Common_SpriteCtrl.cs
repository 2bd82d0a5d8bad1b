/*
 * Gives the sprites of a 1v1 level card the look of that level's scene. Show finds the scene id
 * with the loader that matches the game type. Then, for each assigned list, it sets every sprite's
 * atlas to UIAtlas16 and its sprite name to the one UISpriteName returns for that scene. Nothing
 * changes until that atlas exists.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Level_1v1_Common_SpriteCtrl : MonoBehaviour
{
    /// <summary>
    /// Each list is optional: a null list is skipped, and all sprites in a list get the same sprite
    /// name.
    /// </summary>
    public List<UISprite> sGradeTitleBg;

    public List<UISprite> sTrophyBg;

    public List<UISprite> sBoardBg;

    public List<UISprite> sSceneSmallBg;

    public List<UISprite> sLogoBg;

    public List<UISprite> sRuleBg;

    public void Show(GameType gameType, int levelID)
    {
        // Returning before any lookup leaves every sprite unchanged while the atlas is not loaded.
        if (null == UI_Manage.Instance.atlasManage.UIAtlas16)
            return;

        // Game types not handled by the switch keep scene 0.
        int scene_id = 0;

        switch (gameType)
        {
            case GameType.OfflineMode:
            case GameType.GuideSingle:
                // Offline and guide-single levels read the same single-level table, and classic
                // and guide-VS below also share one table.
                scene_id = LevelSingleLoader.GetLevelSingleOriData(levelID).scene_id;
                break;
            case GameType.ChongCi: scene_id = LevelChongCiLoader.GetLevelChongCiOriData(levelID).scene_id; break;
            case GameType.Bingo: scene_id = LevelBingoLoader.GetBingoLevelOriData(levelID).scene_id; break;
            case GameType.Challenge: scene_id = ChallengeLevelLoader.GetChallengeLevelOriData(levelID).scene_id; break;
            case GameType.Classic:
            case GameType.GuideVS:
                scene_id = LevelClassicLoader.GetLevelClassicOriData(levelID).scene_id; break;
            case GameType.Arena: scene_id = LevelArenaLoader.GetLevelArenaOriData(levelID).scene_id; break;
        }

        var atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
        if (null != sGradeTitleBg)
        {
            string spriteName = UISpriteName.GetSceneGradeBg((SceneType)scene_id);
            for (int i = 0; i < sGradeTitleBg.Count; i++)
            {
                sGradeTitleBg[i].atlas = atlas;
                sGradeTitleBg[i].spriteName = spriteName;
            }
        }

        if (null != sLogoBg)
        {
            string spriteName = UISpriteName.GetSceneLogo((SceneType)scene_id);
            for (int i = 0; i < sLogoBg.Count; i++)
            {
                sLogoBg[i].atlas = atlas;
                sLogoBg[i].spriteName = spriteName;

                // Only logo sprites are resized to their pixel size after the name change.
                UISpriteName.SetIconPixelPerFect(sLogoBg[i]);
            }
        }

        if (null != sBoardBg)
        {
            string spriteName = UISpriteName.GetSceneBg((SceneType)scene_id);
            for (int i = 0; i < sBoardBg.Count; i++)
            {
                sBoardBg[i].atlas = atlas;
                sBoardBg[i].spriteName = spriteName;
            }
        }

        if (null != sSceneSmallBg)
        {
            string spriteName = UISpriteName.GetSceneSmallBg((SceneType)scene_id);
            for (int i = 0; i < sSceneSmallBg.Count; i++)
            {
                sSceneSmallBg[i].atlas = atlas;
                sSceneSmallBg[i].spriteName = spriteName;
            }
        }

        if (null != sTrophyBg)
        {
            string spriteName = UISpriteName.GetSceneTrophyBg((SceneType)scene_id);
            for (int i = 0; i < sTrophyBg.Count; i++)
            {
                sTrophyBg[i].atlas = atlas;
                sTrophyBg[i].spriteName = spriteName;
            }
        }

        if (null != sRuleBg)
        {
            string spriteName = UISpriteName.GetSceneRuleBg((SceneType)scene_id);
            for (int i = 0; i < sRuleBg.Count; i++)
            {
                sRuleBg[i].atlas = atlas;
                sRuleBg[i].spriteName = spriteName;
            }
        }
    }
}
