/*
 * Shows one quest-progress card. Show stores a GetAchievementItemData, and UpdateState fills the
 * title, the oldValue/count text, the board sprite and the bar. Update then moves the number and
 * the bar from oldValue to newValue over about one second. When the value reaches the quest's
 * count, PlayHeadAnim plays the particles, a sound and the icon animation. PlaybackAnim runs the
 * card animation's Hide with Hide as the callback, which deactivates the object.
 */
using UnityEngine;

public class UI_GetQuest_Item : MonoBehaviour 
{
	public UI_AnimationCtrl uiAnimCtrl;
	public UILabel lAchievementName;
	public UILabel lAchievementNameBg;
	public UILabel lAchievemenValue;
	public UISprite sGetTipsBg;
	public UISprite sQuestProgess;

	public ParticleSystem pEffect;////星星杂碎性的东西延迟播发动画
	public UI_AnimationCtrl uiIconAnimCtrl;//成就图片的Icon动画先缩小，在放大

	
	private QuestItemData questItem;
	private GetAchievementItemData getAchievementItemData;
	private bool isShowAddAnim;

	/// <summary>
	/// Fraction of the progress animation, from 0 to 1; it is reset to 0 in Show and when the
	/// animation ends.
	/// </summary>
	private float t = 0;//计算是平滑累加用的
	private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();//延迟播放成就图片动画
	
	public void Show(object param) 
	{
		if(param == null){
			return;
		}
		NGUITools.SetActive(gameObject,true);
		NGUITools.SetActive(pEffect.gameObject,false);
		resetAnim();
		questItem = null;
		t = 0;
		getAchievementItemData = (GetAchievementItemData)param;
		m_tTimeRegulator.DisableRegulator();
		UpdateState();
	}

	public void UpdateState(){
		if(getAchievementItemData != null && getAchievementItemData.ItemData != null){
			questItem = (QuestItemData)getAchievementItemData.ItemData;
			QuestListOriData questItemNow = questItem.NewQuestItem;

			lAchievementName.text = questItemNow.quest_title;
			lAchievementNameBg.text = lAchievementName.text;
			
			int currValue = questItem.oldValue;
			int maxValue = questItemNow.count;
			lAchievemenValue.text = currValue + "/" + maxValue;

			// Quests still below their count get the dark blue board; a completed one gets yellow.
			if((currValue < maxValue))
				sGetTipsBg.spriteName = "Achieve_Board_DarkBlue";
			else
				sGetTipsBg.spriteName = "Achieve_Board_Yellow";
			
			// Fraction of the count, e.g. 3 of 10 gives 0.3.
			sQuestProgess.fillAmount = (currValue*1.0f)/maxValue;
			
			//播放成就图片动画
			isShowAddAnim = true;
			uiAnimCtrl.Show(UIAnimationType.All);
		}
	}

	void Update () {
		//成就进度加高的动画
		if(questItem != null && getAchievementItemData.getRewardTips == GetRewardTips.Quest && isShowAddAnim){
			PlayerValueUpgrade(questItem,1f);
		}
		if(m_tTimeRegulator.IsTimeEnd()){
			m_tTimeRegulator.DisableRegulator();
			PlayHeadAnim();
		}
	}

	/// <summary>
	/// t grows by deltaTime/time, so time 1 takes about one second. For example, with old 2, new 5
	/// and count 10, at t 0.5 the label shows 3/10 (3.5 truncated) and the bar is 0.35.
	/// </summary>
	public void PlayerValueUpgrade(QuestItemData questItem,float time){
		t += Time.deltaTime/time;
		
		QuestListOriData questItemNow = questItem.NewQuestItem;
		int oldValue = questItem.oldValue;
		int newValue = questItem.newValue;

		int newValueMax = questItemNow.count;

		//这是累加进去的变化;
		float lerpValue = Mathf.Lerp(oldValue,newValue,t);
		long ResultInt = (long)lerpValue;
		
		float oldBar = oldValue*1.0f/newValueMax;
		float newBar = newValue*1.0f/newValueMax;
		float ResultBar = Mathf.Lerp(oldBar,newBar,t);
		
		lAchievemenValue.text = ResultInt + "/" + newValueMax;
		sQuestProgess.fillAmount = ResultBar;

		// Stops when t reaches 1 or the truncated value reaches newValue. Only reaching the full
		// count plays the head animation and switches the board to yellow. Clearing isShowAddAnim
		// keeps Update from calling this again.
		if(t >= 1 || ResultInt >= newValue) {
			if( ResultInt >= newValueMax){
				PlayHeadAnim();
				sGetTipsBg.spriteName = "Achieve_Board_Yellow";
			}
			isShowAddAnim = false;
			t  = 0;
		}
	}

	public void PlayHeadAnim () 
	{
		NGUITools.SetActive(pEffect.gameObject,true);
		MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star,1, 1, false);
		uiIconAnimCtrl.Show(UIAnimationType.All);
		
		pEffect.Play();
	}

	public void resetAnim(){
		// Rewinds both animations to their start so a reused card does not resume from the
		// previous tip's pose.
		uiIconAnimCtrl.setAniSample(0);
		uiAnimCtrl.setAniSample(0);
		uiAnimCtrl.ClearAnimData();
		uiIconAnimCtrl.ClearAnimData();
	}

	public void PlaybackAnim () {
		// Hide is passed to the card animation's Hide call as its callback.
		uiAnimCtrl.Hide(false,Hide);
	}

	public void Hide () {
		NGUITools.SetActive(gameObject, false);
	}

}
