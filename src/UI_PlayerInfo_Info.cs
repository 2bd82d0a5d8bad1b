/*
 * Fills the profile header for either the local player or another user: name, id, trophy count,
 * league segment, trophy icon and avatar. The local view also offers a rename button, limited to
 * once per 60 days, and a Facebook-link button. The Facebook callback either shows an error tip or
 * opens the Facebook login dialog. The rename tip closes on the next click or touch.
 */
using UnityEngine;
using com.simple.proto;

public class UI_PlayerInfo_Info : MonoBehaviour {

	public UILabel lName;
	public UILabel lIDNum;
	public GameObject avatarNodeParentGo;
	public UILabel lCupNum;

	public UISprite sCup;
	public UISprite sCupbg;

	public UI_Segment uiSegment;
	public UILabel lLevel;
	public UILabel lLevelbg;

	public UIButton btChangeName;
	public GameObject ChangeNameTips;
    public UI_AnimationCtrl ChangeNameTipsAnim;
	public UILabel lChangeNameTips;

	public UIButton btFaceBook;

	public AvatarNodeSc avatarNodeSc;

	void Start() {
		UIEventListener.Get(btFaceBook.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btChangeName.gameObject).onClick = ButtonOnClicked;
	}

	public void ShowSelfInfo() {
		PlayerData playerData = PlayerDataLoader.GetPlayerData();

		NGUITools.SetActive(ChangeNameTips.gameObject, false);
		NGUITools.SetActive(btChangeName.gameObject, true);
		// The Facebook button is hidden only when the account is bound and the stored guest flag
		// reads false. Name and id are filled the same way in both branches.
		if (playerData.account.IsBindFB() && !GameDataSave.ReadPlayerGuest(true)) {
			NGUITools.SetActive(btFaceBook.gameObject, false);
			lName.text = playerData.name;
			lIDNum.text = playerData.id;
		} else {
			NGUITools.SetActive(btFaceBook.gameObject, true);
			lName.text = playerData.name;
			lIDNum.text = playerData.id;
		}

        lCupNum.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
		ShowLevel(playerData.league_data.segment);
		// The trophy background follows the current challenge group, while the level label follows
		// the league segment.
		sCupbg.spriteName = UISpriteName.GetTrophyLogo(playerData.GetCurChallengeGroup());
		InitAvatar();
        UpdateSelfAvatar();
	}

	/// <summary>
	/// Another user's profile never shows the rename or Facebook buttons; the avatar comes from the
	/// head data passed in, not from the PlayerData.
	/// </summary>
	public void ShowOtherInfo(PlayerData otherUserData, UserHeadData otherPlayerHead) {

		NGUITools.SetActive(ChangeNameTips.gameObject, false);
		NGUITools.SetActive(btChangeName.gameObject, false);
		NGUITools.SetActive(btFaceBook.gameObject, false);
		if (otherUserData.account.IsBindFB()) {
			lName.text = otherUserData.name;
			lIDNum.text = otherUserData.id;
		} else {
			lName.text = otherUserData.name;
			lIDNum.text = otherUserData.id;
		}

		lCupNum.text = StringCtrl.NumberFormatToStringComma(otherUserData.get_trophy);

		sCupbg.spriteName = UISpriteName.GetTrophyLogo(otherUserData.GetCurChallengeGroup());
		ShowLevel(otherUserData.league_data.segment);
		InitAvatar();
		UpdateOtherAvatar(otherPlayerHead);
	}

	public void ShowLevel(int segment) {

		uiSegment.UpdateSegmentLogo(segment);

		// The segment name is looked up from the loaded segment table and written to both the
		// label and its background copy.
		SegmentInfoOriData segmentInfoOriData = SegmentInfoLoader.GetSegmentInfoOriData(segment);
		lLevel.text = segmentInfoOriData.name;
		lLevelbg.text = segmentInfoOriData.name;

	}

    private void InitAvatar()
    {
        // The avatar node is created once and reused. It is scaled so its default texture height
        // matches the parent widget height; for example, a widget height of 120 and a texture
        // height of 240 give a scale of 0.5.
        if (!avatarNodeSc) {
            avatarNodeSc = AvatarMgr.Instance.GenAvatarNode();
            NGUIUtil.InitAddChild(avatarNodeParentGo, avatarNodeSc.gameObject);

            float ratio;
            ratio = (avatarNodeParentGo.GetComponent<UIWidget>().height * 1f) / avatarNodeSc.defaultAvatarTex.height;
            avatarNodeSc.gameObject.transform.localScale = new Vector3(ratio, ratio, ratio);
        }
    }

    private void UpdateSelfAvatar() {
        if (avatarNodeSc) {
            avatarNodeSc.UpdateInfo(PlayerDataLoader.GetAccountData());
        }
    }


    private void UpdateOtherAvatar(UserHeadData otherUserData) {
        if (avatarNodeSc) {
            avatarNodeSc.UpdateInfo(otherUserData);
        }
    }

	void ButtonOnClicked(GameObject button) {
		if (button == btFaceBook.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f);
			Platform.Instance().FacebookLink(RecoverAccountLoginFacebookCallBack);
		}
		if (button == btChangeName.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f);
            // Compares the milliseconds since the last rename, measured on server time, with 60
            // days in milliseconds. For example, if GetDays returns 45 for the elapsed time, the
            // tip shows 15 days.
            long overdueTime = TimeManager.GetServeTimeMil() - PlayerDataLoader.GetPlayerData().last_change_name_mil;
            if (overdueTime < TimeUtil.GetTime_Day_Mills(60)) {
				NGUITools.SetActive(ChangeNameTips.gameObject, true);
                lChangeNameTips.text = ChangeNewNameTips.ChangeNameDayTips + (60L - TimeUtil.GetDays(overdueTime)) + " days.";
                ChangeNameTipsAnim.Show(UIAnimationType.All, null, null);
			} else {
				// Once 60 days have passed, the rename dialog opens instead of the tip.
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Show, null);
			}
		}
	}

	public void RecoverAccountLoginFacebookCallBack(string fbId, string fbToken, string fbName) {
        // A missing Facebook id or token shows a tip that no login took place.
        if(string.IsNullOrEmpty(fbId) || string.IsNullOrEmpty(fbToken)) {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginNone, string.Empty));
        }
        else if(PlayerDataLoader.GetAccountData().IsSameFB(fbId) && (!GameDataSave.ReadPlayerGuest(true))) {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginError, string.Empty));
        }
        else {
		    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken, fbName, PlayerDataLoader.GetAccountData().IsBindFB()));
        }
	}

	void Update() {
		// Checked every frame while the tip is visible. A left mouse press, or the first touch
		// beginning, plays the tip's hide animation.
		if (ChangeNameTips.gameObject.activeInHierarchy) {
            if (Input.GetMouseButtonDown(0) ||
                (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)) {
                ChangeNameTipsAnim.Hide(true, null);
            }
		}
	}

	public bool IsShowing() {
		return this.gameObject.activeInHierarchy;
	}

    /// <summary>
    /// Only the label changes here; the stored player data is not touched.
    /// </summary>
    public void UpdateName(string NewName)
    {
        lName.text = NewName;
    }
}
