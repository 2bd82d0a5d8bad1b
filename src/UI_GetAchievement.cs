/*
 * Shows one achievement-earned tip. Show rewinds the animations, stores a GetAchievementItemData
 * and fills the title and description from its AchievementListOriData. Filling the labels arms a
 * 0.3 second timer, and when Update sees it end, the icon effect, sound and icon animation play
 * once. PlaybackAnim passes Hide as the callback to the main animation's Hide.
 */
using System;
using UnityEngine;

public class GetAchievementItemData
{
	public int Index;
	public GetRewardTips getRewardTips;
	/// <summary>
	/// Must be an AchievementListOriData when set, because UpdateState casts it.
	/// </summary>
	public object ItemData;
	public GetAchievementItemData(int _index, GetRewardTips _getRewardTips, object _itemData=null)
	{
		Index = _index;
		getRewardTips = _getRewardTips;
		ItemData = _itemData;
	}
}
public class UI_GetAchievement_Item : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimCtrl;
	public UILabel lAchievementName;
	public UILabel lAchievementNameBg;
	public UILabel lAchievemenText;
	public UILabel lAchievemenTextBg;
	public UISprite sGetTipsBg;
	public ParticleSystem pEffect;
	public UI_AnimationCtrl uiIconAnimCtrl;
	GetAchievementItemData getAchievementItemData;
	FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	public void Show(object param)
	{
		if (param == null)
		{
			return;
		}
		NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(pEffect.gameObject, false);
		resetAnim();
		getAchievementItemData = (GetAchievementItemData)param;
		// Clears a pending icon effect from an earlier tip; only UpdateState re-arms it, and only
		// when ItemData is set.
		m_tTimeRegulator.DisableRegulator();
		UpdateState();

	}
	public void UpdateState()
	{
		if (getAchievementItemData != null)
		{
			NGUITools.SetActive(lAchievemenText.gameObject, true);
			if (getAchievementItemData.ItemData != null)
			{
				AchievementListOriData achievementListItem = (AchievementListOriData)getAchievementItemData.ItemData;
				int levelMax = AchievementListLoader.GetSmallTypeMaxLevel(achievementListItem.small_type);
				// Single-level achievements show the bare title; others append the level through
				// NumberUtils.GetRomeNum, for example level 2 of a three-level type.
				if (levelMax <= 1)
				{
					lAchievementName.text = achievementListItem.achievement_title;
				}
				else
				{
					lAchievementName.text = achievementListItem.achievement_title + " " + NumberUtils.GetRomeNum(achievementListItem.level.ToString());
				}
				// The background labels mirror the text of the front labels.
				lAchievementNameBg.text = lAchievementName.text;
				lAchievemenText.text = achievementListItem.describe;
				lAchievemenTextBg.text = lAchievemenText.text;
				sGetTipsBg.spriteName = "Achieve_Board_Yellow";
				m_tTimeRegulator.ResetPeriodTime(0.3f);
			}
			uiAnimCtrl.Show(UIAnimationType.All);
		}
	}
	void Update()
	{
		if (m_tTimeRegulator.IsTimeEnd())
		{
			m_tTimeRegulator.DisableRegulator();
			PlayHeadAnim();
		}
	}

	public void PlayHeadAnim()
	{
		NGUITools.SetActive(pEffect.gameObject, true);
		MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
		uiIconAnimCtrl.Show(UIAnimationType.All);
		pEffect.Play();
	}
	public void resetAnim()
	{
		uiIconAnimCtrl.setAniSample(0f, true);
		uiAnimCtrl.setAniSample(0f, true);
		uiAnimCtrl.ClearAnimData();
		uiIconAnimCtrl.ClearAnimData();
	}
	public void PlaybackAnim()
	{
		uiAnimCtrl.Hide(false, Hide);
	}
	public void Hide()
	{
		NGUITools.SetActive(this.gameObject, false);
	}
}
