/*
 * One segment entry in the ladder. UpdateState fills its name, card bonus and logo, and shows the
 * player's avatar only on the player's own segment. PlayAnim slides the avatar in from below (Up),
 * in place (Stay) or from above (Down) by ChangeHeight. Up also plays the star particles and
 * starts a 2.2 second timer; when it ends, Update plays a win sound once and lifts every widget in
 * AllChangeDepth by 20 depth, keeping the old depths in AllOldDepth.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Rank_League_Segment_Item : MonoBehaviour 
{
    public UI_Segment uiSegment;
    public UILabel lName1;
    public UILabel lName2;
	public PlayerHeadShow sPlayerPhoto;
    public UILabel lAddPercent;
	
	
    private int segment_id;
	
	public GameObject StartEffect;
	public ParticleSystem[] AllStartPartic;
	public UI_AnimationCtrl StartAnim;
	
	public Transform HeadMoveTransform;
	public TweenPosition HeadMoveAnim;
	public UI_AnimationCtrl HeadShowAnim;
	
	public UIWidget[] AllChangeDepth;
	/// <summary>
	/// Depths recorded index for index with AllChangeDepth before they were raised.
	/// </summary>
	private List<int> AllOldDepth = new List<int>();
	
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	
    public void UpdateState(int ID , bool isMySegment)
    {
        NGUITools.SetActive(this.gameObject, true);
        // The avatar is hidden first, so only the entry marked as the player's segment ends up
        // showing it.
        NGUITools.SetActive(sPlayerPhoto.gameObject, false);
		
        segment_id = ID;
        SegmentInfoOriData segmentInfoOriData = SegmentInfoLoader.GetSegmentInfoOriData(segment_id);
        if (isMySegment)
        {
			sPlayerPhoto.UpdateSelfAvatar();	
            NGUITools.SetActive(sPlayerPhoto.gameObject, true);
			StartAnim.setAniSample(1.0f , true);
        }
        lName1.text = segmentInfoOriData.name;
        lName2.text = segmentInfoOriData.name;
        // For example, card_add_percent 15 shows "+15%".
        lAddPercent.text = "+" + segmentInfoOriData.card_add_percent + "%";
		uiSegment.UpdateSegmentLogo(segment_id);
    }
	
	public void PlayAnim(RankLeaguePopupType type , float ChangeHeight)
	{
		// Resets the star animation to sample 0 before each play.
		RestAnim();
		Vector3 tP = HeadMoveTransform.localPosition;
		// The tween always ends at the head's current spot; only its start point depends on the
		// direction.
		HeadMoveAnim.to = HeadMoveTransform.localPosition;
		switch (type)
		{
		//向上移动
		case RankLeaguePopupType.Up:
			HeadMoveAnim.from = new Vector3(tP.x , tP.y - ChangeHeight , tP.z);
			NGUITools.SetActive(StartEffect , true);
			for (int i = 0 ; i < AllStartPartic.Length ; i ++)
			{
				if(!AllStartPartic[i].gameObject.activeInHierarchy)
					NGUITools.SetActive(AllStartPartic[i].gameObject , true);
				AllStartPartic[i].Play();
			}
			HeadShowAnim.Show(UIAnimationType.All , null , null);
			StartAnim.Show(UIAnimationType.All , null , null);
			// Only the Up case arms the timer, so only promotions trigger the sound and depth
			// raise in Update.
			m_tTimeRegulator.ResetPeriodTime(2.2f);
			break;
		case RankLeaguePopupType.Stay:
			HeadMoveAnim.from = new Vector3(tP.x , tP.y , tP.z);
			HeadShowAnim.Show(UIAnimationType.All , null , null);
			StartAnim.setAniSample(1.0f , true);
			break;
		//向下
		case RankLeaguePopupType.Down:
			HeadMoveAnim.from = new Vector3(tP.x , tP.y + ChangeHeight , tP.z);
			HeadShowAnim.Show(UIAnimationType.All , null , null);
			StartAnim.setAniSample(1.0f , true);
			break;
		}
	}
	
	/// <summary>
	/// 增加升级的显示窗口,会在播放完最终动画后，将窗口导到最最外层
	/// </summary>
	public void ShowNextPanel()
	{
		if(AllChangeDepth != null)
		{
			for(int i = 0 ; i < AllChangeDepth.Length && i < AllOldDepth.Count ; i++)
			{
				AllOldDepth.Add(AllChangeDepth[i].depth);
				AllChangeDepth[i].depth = AllOldDepth[i];
			}
			AllOldDepth.Clear();
		}
	}
	
	void Update()
	{
		if(m_tTimeRegulator.IsTimeEnd())
		{
			// Disabled right away so the sound and depth raise run once per Up animation.
			m_tTimeRegulator.DisableRegulator();
			
			MusicCtrl.Instance.PlayEffectSound(soundEffect.result_matchwin, 1f, 1f);
			
			// Cleared before recording so stored depths line up by index with AllChangeDepth.
			AllOldDepth.Clear();
			if(AllChangeDepth != null)
			{
				for(int i = 0 ; i < AllChangeDepth.Length ; i++)
				{
					AllOldDepth.Add(AllChangeDepth[i].depth);
					AllChangeDepth[i].depth = AllChangeDepth[i].depth + 20;
				}
			}
		}
	}
	
	public void RestAnim()
	{
		StartAnim.setAniSample(0 , true);
	}
}
