/*
 * Shows the daily ten-win streak bar with chest rewards at 5, 8 and 10 wins, using the player's
 * synced con_win_10_chest record. ShowGamesTips hides the panel before the current day starts or
 * after three rewards are claimed. Otherwise it sets the chest art from the trophy grade and
 * either animates the bar one step after a win or places it directly. PlayerAdd, driven by Update,
 * moves the bar and then calls EndAnim, which enables the reached, unclaimed chests and queues
 * their animations; Update replays those every two seconds. A chest click opens the chest-open UI,
 * with EndAnim as its callback.
 */
using UnityEngine;
using System.Collections.Generic;
using com.simple.proto;

public  class GameoverTenChestData  
{
    public int GameResult;
    public GameoverTenChestData( int gameResult)
    {
        GameResult = gameResult;
    }
};
///显示10连胜
public class UI_Gameover_tenChest : MonoBehaviour
{
    public UIButton btnChest5;
    public UIButton btnChest8;
    public UIButton btnChest10;
    public UISprite sChest5;
    public UISprite sChest8;
    public UISprite sChest10;
    public UI_AnimationCtrl AnimChes5;
    public UI_AnimationCtrl AnimChes8;
    public UI_AnimationCtrl AnimChes10;
    public UISlider STenChestProcessFront;
    public UILabel lGamesCount0;
    public UILabel lGamesCount5;
    public UILabel lGamesCount8;
    public UILabel lGamesCount10;

    /// <summary>
    /// True only while PlayerAdd is moving the bar from StartProgressValue to EndProgressValue.
    /// </summary>
    private bool isStartAnim = false;
    private float StartProgressValue;
    private float EndProgressValue;

    private GameoverTenChestData gameoverTenChestData;
    private bool hasSetScale;
    private UI_Setting uiSetting;
    private bool buttonEnable = true;
    /// <summary>
    /// Lerp factor for the bar. It grows by frame time, so the animation lasts about one second.
    /// </summary>
    private float t=0;
	/// <summary>
	/// Paces the chest animations. EndAnim arms it with zero delay, and Update re-arms it at two
	/// seconds after each play.
	/// </summary>
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Animations of chests that can currently be claimed. EndAnim rebuilds the list each time it
    /// runs.
    /// </summary>
    private List<UI_AnimationCtrl> PlayAnim = new List<UI_AnimationCtrl>();

    void Start()
    {
        //添加监听
        UIEventListener.Get(btnChest5.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnChest8.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnChest10.gameObject).onClick = ButtonOnClicked;
    }
	// Update is called once per frame
	void Update () 
    {
		// The first play comes on the frame after EndAnim arms the timer. After that, the queued
		// animations replay every two seconds.
		if (m_tTimeRegulator.IsTimeEnd())
		{ 
			m_tTimeRegulator.ResetPeriodTime (2f);
			for (int i = 0; i < PlayAnim.Count; i++) 
			{
				PlayAnim[i].Show(UIAnimationType.All, null, null);
			}
		}
        if (isStartAnim)
        {
            PlayerAdd();
        }
	}
    public void Show(object Param)
    {

        // Enables all three chests. ShowGamesTips then disables them and EndAnim re-enables only
        // the claimable ones, so this call order matters.
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // A null Param reuses the data from the previous Show.
        if (Param != null)
        {
            gameoverTenChestData = (GameoverTenChestData)Param;
        }
        ShowGamesTips(gameoverTenChestData);
    }
    public void ShowGamesTips(GameoverTenChestData param)
    {
        isStartAnim = false;
        if (param == null) return;
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        if (pd == null || !pd.data_sync)
            return;
        if (pd.con_win_10_chest==null)
            return;
        ConWin10Chest conWin10Chest = pd.con_win_10_chest;
        //昨天的隐藏
        if (TimeManager.GetServeTimeMil() - conWin10Chest.today_start_mil_new < 0)
        {
            NGUITools.SetActive(gameObject, false);
            return ;
        }
        //今天全部领取完毕的隐藏
        if (conWin10Chest.reward_round_new > 2)
        {
            NGUITools.SetActive(gameObject, false);
            return;
        }
        NGUITools.SetActive(gameObject, true);

        long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
        int grade = ChestCtrl.GetChestGradeFromTrophy(trophy);
        WinTenGamesOriData wtgOri = WinTenGamesLoader.GetWinTenGamesOriData(grade);
        // Each chest slot maps from its challenge-chest id to a chest kind, which picks the
        // sprite. All three buttons start disabled until EndAnim decides.
        int chest_id = ChallengeChestLoader.GetChallengeChestOriData(wtgOri.chest_id_1).chest_kind;
        sChest5.spriteName = UISpriteName.GetChestBackBigIcon(chest_id);
        btnChest5.isEnabled = false;
        chest_id = ChallengeChestLoader.GetChallengeChestOriData(wtgOri.chest_id_2).chest_kind;
        sChest8.spriteName = UISpriteName.GetChestBackBigIcon(chest_id);
        btnChest8.isEnabled = false;
        chest_id = ChallengeChestLoader.GetChallengeChestOriData(wtgOri.chest_id_3).chest_kind;
        sChest10.spriteName = UISpriteName.GetChestBackBigIcon(chest_id);
        btnChest10.isEnabled = false;

        int TotalCount = 10;
        // The streak is capped at 10 for the bar. For example, 13 wins gives OldCount 10 and a
        // full bar.
        int OldCount = Mathf.Min(10, conWin10Chest.today_con_win_new);
        lGamesCount0.text = "0";
        lGamesCount5.text = "5";
        lGamesCount8.text = "8";
        lGamesCount10.text = "10";
        
        // After a win with at most 10 wins today, the bar animates one step. For example, 6 wins
        // goes from 0.5 to 0.6. With more than 10 wins the condition fails and the bar is set
        // straight to 1.
        if (param.GameResult == 1 && conWin10Chest.today_con_win_new <= OldCount)
        {
            STenChestProcessFront.value = (OldCount - 1) / (float)TotalCount;
            StartProgressValue = STenChestProcessFront.value;
            EndProgressValue =(float)OldCount / (float)TotalCount;
            t = 0;
            isStartAnim = true;
        }
        else
        {
            STenChestProcessFront.value = OldCount / (float)TotalCount;
            StartProgressValue = STenChestProcessFront.value;
            EndProgressValue = StartProgressValue;
            // With no animation, chest states are settled at once.
            EndAnim();
        }   
    }
    //玩家数量加载函数
    public void PlayerAdd()
    {
        t += UnityEngine.Time.deltaTime;
        // Mathf.Lerp clamps t, so the bar stops at EndProgressValue even if t passes 1 before the
        // check below.
        float value = Mathf.Lerp(StartProgressValue, EndProgressValue,t);
        STenChestProcessFront.value = value;
        if (t >= 1)
        {
            STenChestProcessFront.value = EndProgressValue;
            isStartAnim = false;
            t = 0;
            EndAnim();
        }
    }
    //动画结束后对界面元素的处理
    public void EndAnim()
    {
        PlayerData pd = PlayerDataLoader.GetPlayerData();

        ConWin10Chest conWin10Chest = pd.con_win_10_chest;
        int OldCount = Mathf.Min(10, conWin10Chest.today_con_win_new);
        PlayAnim.Clear();
        // A chest counts as claimable when its win threshold is reached and fewer earlier rewards
        // are claimed than its position. For example, 9 wins with reward_round_new 1 grays chest
        // 5, enables chest 8, and leaves chest 10 disabled.
        if (OldCount >= 5)
        {
            if (conWin10Chest.reward_round_new == 0)
            {
                btnChest5.isEnabled = true;
                sChest5.color = Color.white;
                PlayAnim.Add(AnimChes5);
            }
            else
            {
                btnChest5.isEnabled = false;
                sChest5.color = Color.gray;
            }
        }
        if (OldCount >= 8)
        {
            if (conWin10Chest.reward_round_new <= 1)
            {
                btnChest8.isEnabled = true;
                sChest8.color = Color.white;
                PlayAnim.Add(AnimChes8);
            }
            else
            {
                btnChest8.isEnabled = false;
                sChest8.color = Color.gray;
            }
        }
        if (OldCount >= 10)
        {
            if (conWin10Chest.reward_round_new <= 2)
            {
                btnChest10.isEnabled = true;
                sChest10.color = Color.white;
                PlayAnim.Add(AnimChes10);
            }
            else
            {
                btnChest10.isEnabled = false;
                sChest10.color = Color.gray;
            }
        }
        // The timer is disabled first, so it only runs when at least one chest animation is
        // queued.
        m_tTimeRegulator.DisableRegulator();
        if (PlayAnim.Count > 0)
        {
            m_tTimeRegulator.ResetPeriodTime((float)0);
        }
      
    }
    public void Hide(object param = null)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }
    
    public void EnableButtons()
    {
        buttonEnable = true;
        btnChest5.isEnabled = true;
        btnChest8.isEnabled = true;
        btnChest10.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnChest5.isEnabled = false;
        btnChest8.isEnabled = false;
        btnChest10.isEnabled = false;
    }
    /// <summary>
    /// Nothing happens on escape, even while the panel is active and input is enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
           
        }
    }

    #region 按钮处理
    /// <summary>
    /// The chest opened is always next_chest_id_new from the player data. The button only decides
    /// whether the request is sent, and EndAnim runs again as the chest-open callback.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        ConWin10Chest conWin10Chest = pd.con_win_10_chest;
        if (button == btnChest5.gameObject && conWin10Chest.reward_round_new <= 0)
        {
            int grade = ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
            Flurry.FlurryLog_WinChest(grade);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenType.con_win_10_chest, 4, conWin10Chest.next_chest_id_new, 0,null, EndAnim ));
        }
        if (button == btnChest8.gameObject && conWin10Chest.reward_round_new <=1)
        {

            int grade = ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
            Flurry.FlurryLog_WinChest(grade);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenType.con_win_10_chest, 4, conWin10Chest.next_chest_id_new, 0,null, EndAnim ));
            
        }
        if (button == btnChest10.gameObject && conWin10Chest.reward_round_new <= 2)
        {

            int grade = ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
            Flurry.FlurryLog_WinChest(grade);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenType.con_win_10_chest, 4, conWin10Chest.next_chest_id_new, 0,null, EndAnim ));
            
        }
        
    }
    
    
    #endregion
    #region 方法
    public bool IsShowing() { return gameObject.activeInHierarchy; }
   
    #endregion
}
