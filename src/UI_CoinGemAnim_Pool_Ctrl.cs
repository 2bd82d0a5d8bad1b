/*
 * UI_CoinGemAnim_Pool_Ctrl reuses GoldParticleSc animations, keeping one free pool per reward type
 * that Awake seeds with the scene templates. GenerateCoinGemAnimBroken takes a free animation or
 * clones the template, places it at the left or right start point, sets up its flight, activates
 * and plays it, and records it in AniCtrlList. The recovery callbacks it adds to the caller's
 * listener list later take animations from AniCtrlList, deactivate them and return them to a pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_CoinGemAnim_Pool_Ctrl : MonoBehaviour
{
    public GoldParticleSc GoldAnimOne;
    public GoldParticleSc GemAnimOne;

    List<GoldParticleSc> GoldAnimPoolList = new List<GoldParticleSc>();
    List<GoldParticleSc> GemAnimPoolList = new List<GoldParticleSc>();

    /// <summary>
    /// Animations in flight, kept in start order; both recovery methods take from the front, so
    /// animations come back oldest first.
    /// </summary>
    List<GoldParticleSc> AniCtrlList = new List<GoldParticleSc>();

    void Awake()
    {
        GoldAnimPoolList.Clear();
        GemAnimPoolList.Clear();

        // The templates themselves are the first pooled items, so the first request of each type
        // uses the template without cloning.
        if (null != GoldAnimOne)
        {
            GoldAnimPoolList.Add(GoldAnimOne);
        }

        if (null != GemAnimOne)
        {
            GemAnimPoolList.Add(GemAnimOne);
        }
    }

    public bool GenerateCoinGemAnimBroken(ChestRewardType chestRewardType, CoinGemAnimCtrData CoinGemAnimCtrData, CoinGemType coinGemType, bool havePlayEndAnim = false)
    {
        GoldParticleSc newAnimation = null;
        switch (chestRewardType)
        {
            case ChestRewardType.Gem:
                // An empty Gem pool clones GemAnimOne and parents the clone here; recovery later
                // adds such clones to a pool, so pools grow to match peak demand.
                if (GemAnimPoolList.Count <= 0)
                {
                    GameObject newAnim = Instantiate(GemAnimOne.gameObject) as GameObject;
                    newAnim.transform.parent = this.transform;
                    newAnimation = newAnim.GetComponent<GoldParticleSc>();
                }
                else
                {
                    // Takes from the front of the free list.
                    newAnimation = GemAnimPoolList[0];
                    GemAnimPoolList.RemoveAt(0);
                }
                break;
            case ChestRewardType.Gold:
                if (GoldAnimPoolList.Count <= 0)
                {
                    GameObject newAnim = Instantiate(GoldAnimOne.gameObject) as GameObject;
                    newAnim.transform.parent = this.transform;
                    newAnimation = newAnim.GetComponent<GoldParticleSc>();
                }
                else
                {
                    newAnimation = GoldAnimPoolList[0];
                    GoldAnimPoolList.RemoveAt(0);
                }
                break;
        }

        switch (coinGemType)
        {
            case CoinGemType.Left:
                Vector3 pos = CoinGemAnimCtrData.LeftgoldStartTf.position;
                // The animation is placed at the start transform with z lowered by 1.
                newAnimation.transform.position = new Vector3(pos.x, pos.y, pos.z - 1);

                newAnimation.SetTargetTransform(CoinGemAnimCtrData.LeftgoldFlyTargetTf);
                // The left case uses LeftCoinGemCount and the right case uses RightCoinGemCount,
                // with the same lifetime, bounce and alpha timings.
                newAnimation.SetParticleInfo(CoinGemAnimCtrData.LeftCoinGemCount, CoinGemAnimCtrData.startLifetime
               , CoinGemAnimCtrData.bounceTime, CoinGemAnimCtrData.alphaTime);
                break;
            case CoinGemType.Right:
                Vector3 pos1 = CoinGemAnimCtrData.RightgoldStartTf.position;
                newAnimation.transform.position = new Vector3(pos1.x, pos1.y, pos1.z - 1);

                newAnimation.SetTargetTransform(CoinGemAnimCtrData.RightgoldFlyTargetTf);
                newAnimation.SetParticleInfo(CoinGemAnimCtrData.RightCoinGemCount, CoinGemAnimCtrData.startLifetime
              , CoinGemAnimCtrData.bounceTime, CoinGemAnimCtrData.alphaTime);
                break;
        }
        // Activated before Play, since a recovered animation was deactivated when it went back
        // into a pool.
        GameCtrl.SetActiveRecursively(newAnimation.transform, true);

        AniCtrlList.Add(newAnimation);

        // The recovery callback is appended to the caller's AnimationInListener list only once, so
        // reusing one data object across calls does not add it again.
        if (CoinGemAnimCtrData.AnimationInListener != null && CoinGemAnimCtrData.AnimationInListener.Count > 0 && havePlayEndAnim)
        {
            havePlayEndAnim = true;
            switch (chestRewardType)
            {
                case ChestRewardType.Gem:
                    if (!CoinGemAnimCtrData.AnimationInListener.Contains(RecoveryGemBalloon))
                        CoinGemAnimCtrData.AnimationInListener.Add(RecoveryGemBalloon);
                    break;
                case ChestRewardType.Gold:
                    if (!CoinGemAnimCtrData.AnimationInListener.Contains(RecoveryGoldBalloon))
                        CoinGemAnimCtrData.AnimationInListener.Add(RecoveryGoldBalloon);
                    break;
            }

            // The whole listener list, including the recovery callback, is passed to
            // SetSingleParticleFinishFlyCallBack.
            newAnimation.SetSingleParticleFinishFlyCallBack(CoinGemAnimCtrData.AnimationInListener);
        }
        else
        {
            // Registers the same recovery callback as the first branch; this branch also runs when
            // the listener list is empty or havePlayEndAnim is false.
            switch (chestRewardType)
            {
                case ChestRewardType.Gem:
                    if (!CoinGemAnimCtrData.AnimationInListener.Contains(RecoveryGemBalloon))
                        CoinGemAnimCtrData.AnimationInListener.Add(RecoveryGemBalloon);
                    break;
                case ChestRewardType.Gold:
                    if (!CoinGemAnimCtrData.AnimationInListener.Contains(RecoveryGoldBalloon))
                        CoinGemAnimCtrData.AnimationInListener.Add(RecoveryGoldBalloon);
                    break;
            }
            newAnimation.SetSingleParticleFinishFlyCallBack(CoinGemAnimCtrData.AnimationInListener);
        }
        newAnimation.Play();
        // Returns the havePlayEndAnim value passed in, because the first branch only sets it to
        // the value it already has.
        return havePlayEndAnim;
    }

    /// <summary>
    /// Reparents the animation here and deactivates it before pooling, so a reused animation stays
    /// hidden until GenerateCoinGemAnimBroken activates it; does nothing when nothing is in flight.
    /// </summary>
    public void RecoveryGoldBalloon()
    {
        if (AniCtrlList != null && AniCtrlList.Count > 0)
        {
            GoldParticleSc coinAni = AniCtrlList[0];
            AniCtrlList.RemoveAt(0);
            coinAni.transform.parent = transform;
            GameCtrl.SetActiveRecursively(coinAni.transform, false);
            GoldAnimPoolList.Add(coinAni);
        }
    }

    /// <summary>
    /// Same steps as RecoveryGoldBalloon, but the animation goes back to the Gem pool.
    /// </summary>
    public void RecoveryGemBalloon()
    {
        if (AniCtrlList != null && AniCtrlList.Count > 0)
        {
            GoldParticleSc coinAni = AniCtrlList[0];
            AniCtrlList.RemoveAt(0);
            coinAni.transform.parent = transform;
            GameCtrl.SetActiveRecursively(coinAni.transform, false);
            GemAnimPoolList.Add(coinAni);
        }
    }
}
