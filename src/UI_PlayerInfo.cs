/*
 * Drives the player-profile panel. Show registers callbacks, resets the view and hides the scroll
 * view behind a wait indicator. It then either renders the local player's data at once or asks the
 * network for another user's info, which GetSuccess renders when it arrives. UpdateState passes
 * the data to the child panels, and the achievement panel in turn calls ShowStatsRoyale and
 * ShowArenaStats on this instance. Hide removes the callbacks and escape listener that Show added,
 * so the two calls must stay paired. The back button and the escape key both close the panel.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using com.simple.proto;

public class UI_PlayerInfo : MonoInstance<UI_PlayerInfo>, UIBase {
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btBack;
	public UI_PlayerInfo_Info uiplayerInfo;
	public UI_PlayerInfo_AchievePoint uiAchievePoint;
	public UI_PlayerInfo_ArenaStats uiArenaStats;
	public UI_PlayerInfo_ChallengeStats uiChallengeStats;
	public UI_PlayerInfo_StatsRoyale uiStatsRoyale;
	public UIPanel uiScrollView;

	public UI_WaitLoading uiWaitLoading;

	public UserHeadData UserHeadData;
	/// <summary>
	/// Forces the scale to one only on the first Show; later Shows leave the transform alone.
	/// </summary>
	private bool hasSetScale = false;
    /// <summary>
    /// Gates the escape key so it cannot close the panel while the buttons are disabled.
    /// </summary>
    private bool buttonEnable = true;

	
	void Start() {
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(object param) {
		// Registered on every Show and removed in Hide, so GetSuccess only fires while the panel
		// is open.
		UI_Manage.Instance.RegisteredGetPlayerInfo(GetSuccess);
		this.UserHeadData = (UserHeadData)param;
		if(!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		NGUITools.SetActive(gameObject, true);
		NGUITools.SetActive(uiAchievePoint.btViewAchievement.gameObject, false);
		NGUITools.SetActive(uiplayerInfo.btFaceBook.gameObject, false);
		NGUITools.SetActive(uiScrollView.gameObject, false);
		uiWaitLoading.Show(false);
		// For the local player the data is already held, so the view is filled synchronously. The
		// rename listener is only subscribed in this case.
		if (PlayerDataLoader.GetPlayerData().id.Equals(this.UserHeadData.uid)) {
            UI_Manage.Instance.RegisteredUpdatePlayerName(ResPonse);
			UpdateState(PlayerDataLoader.GetPlayerData());
		} else {
			// For another user nothing is drawn yet; the scroll view stays hidden until GetSuccess
			// delivers the response.
			NetMgr.Instance.GetUserInfoRequest(this.UserHeadData.uid);
		}

		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

	}

	public void UpdateState(PlayerData playerData) {
		if (PlayerDataLoader.GetPlayerData().id.Equals(this.UserHeadData.uid)) {
			uiplayerInfo.ShowSelfInfo();
		} else {
			uiplayerInfo.ShowOtherInfo(playerData, this.UserHeadData);
		}
		// The achievement update also triggers the Royale and Arena stat panels through
		// ShowAchieve, so it must run with the data already set.
		uiAchievePoint.UpdateAchieveInfo(playerData);
		uiChallengeStats.ShowLevel(playerData.challenge_data);

		// The scroll view is shown and repositioned before the wait indicator is removed, so the
		// list appears already at its start.
		NGUITools.SetActive(uiScrollView.gameObject, true);
		ResetPosition();
		uiWaitLoading.Hide();
	}

	public void ResetPosition() {
		// Springs the panel to y -93 with strength 13 and also sets that position and a zero clip
		// offset directly, so the view starts at its top.
		Vector3 pos = new Vector3(0, -93f, 0f);
		SpringPanel.Begin(uiScrollView.gameObject, pos, 13f);
		uiScrollView.transform.localPosition = pos;
		uiScrollView.clipOffset = new Vector2(0, 0);
	}

    public void UpdateAchievePoint() {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        uiAchievePoint.UpdateAchieveInfo(playerData);
    }

	public void ShowStatsRoyale(PlayerInfoStatsRoyale playerInfoStatsRoyale) {
		uiStatsRoyale.ShowInfo(playerInfoStatsRoyale);
	}

	public void ShowArenaStats(PlayerInfoArenaStats playerInfoArenaStats) {
		uiArenaStats.ShowInfo(playerInfoArenaStats);
	}

	public void Hide(object param) {
        // Also runs for other users' profiles, where the rename listener was never registered.
        UI_Manage.Instance.UnregisteredUpdatePlayerName(ResPonse);
        UI_Manage.Instance.UnregisteredGetPlayerInfo(GetSuccess);
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons() {
		buttonEnable = true;
		btBack.isEnabled = true;
	}

    public void DisableButtons() 
    {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape reuses the back-button path, but only when the panel is visible and its buttons
        // are enabled.
        if (this.gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button) {
        if (button == btBack.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f);
            Hide(null);
        }
    }

    void GetSuccess() {
        CCGetPlayerInfoResponse ccGetPlayerInfoResponse = OnlineData.ccGetPlayerInfoResponse;
        // If the response is for the local player, the locally held data is shown rather than the
        // response. Otherwise a fresh PlayerData is built from the response.
        if(ccGetPlayerInfoResponse.HasPlayer) {
            if (ccGetPlayerInfoResponse.Player.Id.Equals(PlayerDataLoader.GetPlayerData().id))
            {
                UpdateState(PlayerDataLoader.GetPlayerData());
            }
            else
            {
                PlayerData playerData = new PlayerData();
                playerData.Update(ccGetPlayerInfoResponse.Player);
                UpdateState(playerData);
            }
        }
    }

	public bool IsShowing() {
		return this.gameObject.activeInHierarchy;
	}

    //update player name
    public void ResPonse()
    {
        // Name-change responses are ignored while the panel is hidden or when no response is
        // stored.
        if (!IsShowing()) {
            return ;
        }
        CCUpdatePlayerNameResponse ccUpdatePlayerName = OnlineData.ccUpdatePlayerNameResponse;
        if(null == ccUpdatePlayerName) {
            return ;
        }
        // The label is only changed when the response carries both the success field and a new
        // name.
        if(ccUpdatePlayerName.HasIsSuccess && ccUpdatePlayerName.HasNewName) {
            uiplayerInfo.UpdateName(ccUpdatePlayerName.NewName);
        }
    }
}
