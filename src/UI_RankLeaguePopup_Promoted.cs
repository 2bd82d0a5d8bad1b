/*
 * Plays the segment promotion panel. It first shows the previous segment with start particles and
 * animation, and Update then watches three regulators: one plays a sound, one hides the circle
 * particles and raises each AllChangeDepth widget by 40 depth, and one switches the logo and names
 * to the current segment. Pressing Continue hides the start particles and plays the end effect.
 * When EndAnim completes, ShowNextPanel restores the saved depths and opens the parent popup's
 * current-segment panel, which is why Show must receive the parent popup.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.simple.proto;


/// <summary>
/// 段位被晋级0.5使用的面板
/// </summary>
public class UI_RankLeaguePopup_Promoted : MonoBehaviour
{
    public UIButton btContinue;
    public UI_Segment uiSegment;
    public UISprite sSegmentLogo;
    public UILabel lSegmentName1;
    public UILabel lSegmentName2;
    public PlayerHeadShow sPlayerPhoto;
    public UILabel lPlayerTrophyNum;

    public GameObject StartEffect;
    public ParticleSystem[] StartCirclePartic;
    public ParticleSystem[] AllStartPartic;
    public UI_AnimationCtrl StartAnim;
    public List<ParticleSystem> StartParticNotHide;

    public GameObject EndEffect;
    public ParticleSystem[] AllEndPartic;
    public UI_AnimationCtrl EndAnim;

    public UIWidget[] AllChangeDepth;
    /// <summary>
    /// Depths saved by Update before raising AllChangeDepth, kept index-aligned with that array and
    /// emptied once they are restored.
    /// </summary>
    private List<int> AllOldDepth = new List<int>();

    public FlexibleRealTimeRegulator m_tTimeChangeLogoRegulator = new FlexibleRealTimeRegulator();

    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    public FlexibleRealTimeRegulator PlaySoundRegulator = new FlexibleRealTimeRegulator();
    UI_RankLeaguePopup uiRankPopup;

    private bool hasSetScale = false;

    bool buttonEnable = true;

    // Use this for initialization
    void Start()
    {
        // Only btContinue is wired, and ButtonOnClicked ignores any other sender.
        UIEventListener.Get(btContinue.gameObject).onClick = ButtonOnClicked;
    }
    public void Show(UI_RankLeaguePopup _uiRankPopup, object param)
    {
        uiRankPopup = _uiRankPopup;

        sPlayerPhoto.UpdateSelfAvatar();

        sPlayerPhoto.UpdateSelfAvatar();//一次有时无法把框换过来
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(StartEffect, false);
        NGUITools.SetActive(EndEffect, false);
        // Both animations go back to sample 0 and the depth regulator is stopped before
        // UpdateState restarts the regulators, so a repeated Show replays from the start.
        RestAnim();
        m_tTimeRegulator.DisableRegulator();
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_rank);
        EnableButtons();
        UpdateState();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    void UpdateState()
    {
        PlayerData pData = PlayerDataLoader.GetPlayerData();

		//整合新晋级动画
        SegmentInfoOriData dat = SegmentInfoLoader.GetSegmentInfoOriData(Mathf.Max(pData.league_data.segment - 1, 1));
        uiSegment.UpdateSegmentLogo(Mathf.Max(pData.league_data.segment - 1, 1));
        sSegmentLogo.spriteName = UISpriteName.GetTrophyLogo(pData.GetCurChallengeGroup());
        lSegmentName1.text = dat.name;
        lSegmentName2.text = dat.name;
        lPlayerTrophyNum.text = pData.get_trophy.ToString();

        NGUITools.SetActive(StartEffect,true);
        // Particles turned off by an earlier Continue press are reactivated before Play, because
        // the same objects are reused on every Show.
        for (int i = 0; i < AllStartPartic.Length; i++)
        {
            if(!AllStartPartic[i].gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(AllStartPartic[i].gameObject, true);
            }
            AllStartPartic[i].Play();
        }
        StartAnim.Show(UIAnimationType.All, null, null);
        // These periods set the order in Update: sound at 1.2, depth change at 2.3, logo switch at
        // 2.5.
        m_tTimeChangeLogoRegulator.ResetPeriodTime(2.5f);
        PlaySoundRegulator.ResetPeriodTime(1.2f);
        m_tTimeRegulator.ResetPeriodTime(2.3f);
    }
    public void Hide(object param)
    {
        DisableButtons();

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btContinue.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btContinue.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy == true && buttonEnable == true)
        {
        }
    }


    void ButtonOnClicked(GameObject button)
    {
        if (button == btContinue.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            DisableButtons();
            // Start particles listed in StartParticNotHide keep running into the end effect; all
            // other start particles are turned off.
            for (int i = 0; i < AllStartPartic.Length; i++)
            {
                if (!StartParticNotHide.Contains(AllStartPartic[i]))
                {
                    NGUITools.SetActive(AllStartPartic[i].gameObject, false);
                }
            }
            NGUITools.SetActive(EndEffect, true);
            for (int i = 0; i < AllEndPartic.Length; i++)
            {
                if (!AllEndPartic[i].gameObject.activeInHierarchy)
                {
                    NGUITools.SetActive(AllEndPartic[i].gameObject, true);
                }
                AllEndPartic[i].Play();
            }
            // ShowNextPanel runs as EndAnim's completion callback, and the button stays disabled
            // until then so the sequence cannot start twice.
            EndAnim.Show(UIAnimationType.All, ShowNextPanel, null);
            
        }
    }
    public void ShowNextPanel()
    {
        Hide(null);
        //这里要强调一下 如果不恢复的会导致连续晋级无法播放动画
        if (AllChangeDepth != null)
        {
            // Each widget gets back the depth saved at its index. The values appended inside this
            // loop sit after the saved ones and are dropped by Clear. If Continue came before the
            // depth regulator fired, AllOldDepth is empty and no depth changes.
            for (int i = 0; i < AllChangeDepth.Length && i < AllOldDepth.Count; i++)
            {
                AllOldDepth.Add(AllChangeDepth[i].depth);
                AllChangeDepth[i].depth = AllOldDepth[i];
            }
            AllOldDepth.Clear();
        }
        uiRankPopup.uiCurSegment.Show(uiRankPopup, null);
    }    
	
	void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.DisableRegulator();
            // Old entries are dropped before saving, so AllOldDepth stays aligned with
            // AllChangeDepth; for example, a depth of 10 is saved and then raised to 50.
            AllOldDepth.Clear();
            //这里不需要对于其他面板进行关闭操作 因为 新晋级已经挡住了
            if (AllChangeDepth != null)
            {
                for (int i = 0; i < StartCirclePartic.Length; i++)
                {
                    NGUITools.SetActive(StartCirclePartic[i].gameObject, false);
                }

                for (int i = 0; i < AllChangeDepth.Length; i++)
                {
                    //保存就的depth
                    AllOldDepth.Add(AllChangeDepth[i].depth);
                    AllChangeDepth[i].depth += 40;
                }
            }
        }
        if (PlaySoundRegulator.IsTimeEnd())
        {
            PlaySoundRegulator.DisableRegulator();
            MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade);
        }

        if (m_tTimeChangeLogoRegulator.IsTimeEnd())
        {
            // Replaces the previous-segment logo and names set in UpdateState with those of the
            // current segment.
            PlayerData pData = PlayerDataLoader.GetPlayerData();
            SegmentInfoOriData dat = SegmentInfoLoader.GetSegmentInfoOriData(pData.league_data.segment);

            //整合新晋级动画
            uiSegment.UpdateSegmentLogo(pData.league_data.segment);
            lSegmentName1.text = dat.name;
            lSegmentName2.text = dat.name;
        }
    }

    /// <summary>
    /// 是否正在显示
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
    public void RestAnim()
    {
        StartAnim.setAniSample(0, true);
        EndAnim.setAniSample(0, true);
    }
}
