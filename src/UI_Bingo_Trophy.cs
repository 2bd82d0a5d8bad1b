/*
 * Shows one player's row of trophy stars. Each line won fills a star, and the newly announced star
 * plays a gold effect and a sound. The empty slots behind the stars are tinted for the local
 * player or the opponent.
 */
using UnityEngine;

public class UI_Bingo_Trophy : MonoBehaviour
{
    public UISprite[] oTrophy;
    public ParticleSystem[] GlodStarEffect;
    public UI_AnimationCtrl[] GlodStarAnim;
    public UISprite[] oTrophyEmpty;

    /// <summary>
    /// Hides every filled star and effect and rewinds each star animation. GlodStarEffect and
    /// GlodStarAnim are indexed up to oTrophy's length, so each needs at least that many entries.
    /// </summary>
    public void Show()
    {
        for (int i = 0; i < oTrophy.Length ; i++)
        {
            NGUITools.SetActive(GlodStarEffect[i].gameObject, false);
            NGUITools.SetActive(oTrophy[i].gameObject, false);
            GlodStarAnim[i].setAniSample(0);
        }
    }

    public void ShowEmptyStar(bool isMyLeft)
    {
        for (int i = 0; i < oTrophyEmpty.Length; i++)
        {
            if (isMyLeft)
            {
                oTrophyEmpty[i].spriteName = UISpriteName.PlayerStarMyBlue;
            }
            else
            {
                oTrophyEmpty[i].spriteName = UISpriteName.PlayerStarOtherRed;
            }
        }
    }

    public void UpdateTrophy(int trophyCount , int playAnimCount, bool isPlayAnim = false)
    {
        for (int i = 0; i < oTrophy.Length; i++)
        {
            NGUITools.SetActive(oTrophy[i].gameObject, false);
        }
        for (int i = 0; i < trophyCount && i < oTrophy.Length; i++)
        {
            NGUITools.SetActive(oTrophy[i].gameObject, true);
            oTrophy[i].spriteName = UISpriteName.trophySucces;
            if (isPlayAnim)
            {
                // Every shown star animates when all the lines are new; otherwise only index
                // trophyCount - playAnimCount does. With 3 lines and 1 new, star 2 animates. With
                // 4 lines and 2 new, star 2 animates and star 3 is set to its end frame.
                if (trophyCount == playAnimCount || (playAnimCount < trophyCount && i == trophyCount - playAnimCount))
                {
                    GlodStarAnim[i].Show(UIAnimationType.All);
                    NGUITools.SetActive(GlodStarEffect[i].gameObject, true);
                    GlodStarEffect[i].Play();
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                }
                else
                {
                    GlodStarAnim[i].setAniSample(1);
                }
            }
            else
            {
                GlodStarAnim[i].setAniSample(1);
            }
        }
    }

    public Vector3 GetIndexTrophyPosition(int trophyCount)
    {
        if (trophyCount < oTrophy.Length)
        {
            return oTrophy[trophyCount].transform.position;
        }
        else
        {
            // An out-of-range index gives the zero vector, since zero times -1 is still zero. A
            // negative index throws.
            return Vector3.zero * -1;
        }
    }
   
}
