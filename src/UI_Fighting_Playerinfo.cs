/*
 * Shows the two players' avatars, names, trophy icons and counts, and a shot timer bar for each.
 * UpdateState fills the left and right widget sets from the local player and the opponent,
 * depending on which side the local player stands on. It also points MyTimeProgressValue and
 * OtherTimeProgressValue at the matching bars. The timer methods use those two fields, so
 * UpdateState must run (through Show) before any of them, or the fields are still null.
 */
using UnityEngine;

public class UI_Fighting_Playerinfo : MonoBehaviour
{

	public PlayerHeadShow PlayerHeadSelf;
	public UILabel lNamePlayerSelf;
	public UI_AnimationCtrl uiAnimationCtrlSelf;
	public UISprite oMyTrophy;
	public UILabel lTrophyMy;

	public UI_TimeProgress MyTimeProgress;
	/// <summary>
	/// Timer bar of the local player, whichever side it is on; it is set in UpdateState.
	/// </summary>
	private UI_TimeProgress MyTimeProgressValue;

	public UISprite PlayerHeadSelfBg;
	public PlayerHeadShow PlayerHeadOther;
	public UILabel lNamePlayerOther;
	public UI_AnimationCtrl uiAnimationCtrlOther;
	public UISprite oOtherTrophy;
	public UILabel lTrophyOpp;

	public UI_TimeProgress OtherTimeProgress;
	/// <summary>
	/// Timer bar of the opponent, whichever side it is on; it is set in UpdateState.
	/// </summary>
	private UI_TimeProgress OtherTimeProgressValue;

	public UISprite PlayerHeadOtherBg;

	public UI_FightingCommon UI_FightingCommon;
	public TurnType turntype;

	/// <summary>
	/// Forces the scale to one only on the first Show, so later Shows leave the scale as it is.
	/// </summary>
	bool hasSetScale = false;
	public void Show(object param)
	{
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject, true);
		UpdateState(param);
	}

	/// <summary>
	/// param is not read here. On the Left side the local player fills the Self widgets and the
	/// opponent fills the Other widgets. On the Right side the two are swapped, together with the
	/// timer bar mapping and the blue and red head backgrounds. A stand part matching neither case
	/// changes nothing.
	/// </summary>
	public void UpdateState(object param)
	{

		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		com.simple.proto.CCPlayer oppPlayer = OnlineData.oppPLayer;
		switch (GameCtrlData.playerStandPart)
		{
		case PlayerStandPart.Left:
			// Without an opponent, the opponent's widgets keep whatever they showed before.
			if (oppPlayer != null)
			{
				PlayerHeadOther.UpdateOtherAvatar(new UserHeadData(oppPlayer.Id, oppPlayer.FacebookId, oppPlayer.HideFacebookPhoto));
				lNamePlayerOther.text = StringCtrl.SubString(oppPlayer.Name, 0, 14);
				int badge = oppPlayer.LeagueData.Segment;
				// The trophy icon comes from the challenge group of the opponent's league segment.
				oOtherTrophy.spriteName = UISpriteName.GetTrophyLogo(PlayerDataLoader.GetCurChallengeGroup(badge));
				lTrophyOpp.text = StringCtrl.NumberFormatToStringComma(OnlineData.oppPLayer.GetTrophy);
			}
			PlayerHeadSelf.UpdateSelfAvatar();
			oMyTrophy.spriteName = UISpriteName.GetTrophyLogo(playerData.GetCurChallengeGroup());
			lNamePlayerSelf.text = playerData.name;
			lTrophyMy.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
			MyTimeProgressValue = MyTimeProgress;
			OtherTimeProgressValue = OtherTimeProgress;
			PlayerHeadSelfBg.spriteName = UISpriteName.PlayerHeadMyBlue;
			PlayerHeadOtherBg.spriteName = UISpriteName.PlayerHeadOtherRed;
			break;
		case PlayerStandPart.Right:
			if (oppPlayer != null)
			{
				PlayerHeadSelf.UpdateOtherAvatar(new UserHeadData(oppPlayer.Id, oppPlayer.FacebookId, oppPlayer.HideFacebookPhoto));
				lNamePlayerSelf.text = oppPlayer.Name;
				int badge = oppPlayer.LeagueData.Segment;
				oMyTrophy.spriteName = UISpriteName.GetTrophyLogo( PlayerDataLoader.GetCurChallengeGroup(badge));
				lTrophyMy.text = StringCtrl.NumberFormatToStringComma(OnlineData.oppPLayer.GetTrophy);
			}
			PlayerHeadOther.UpdateSelfAvatar();
			oOtherTrophy.spriteName = UISpriteName.GetTrophyLogo(playerData.GetCurChallengeGroup());
			lNamePlayerOther.text = playerData.name;
			lTrophyOpp.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
			// The mapping is swapped because the local player's widgets are on the Other side
			// here, so MyTimeProgressValue still means the local player's bar.
			MyTimeProgressValue = OtherTimeProgress;
			OtherTimeProgressValue = MyTimeProgress;
			PlayerHeadSelfBg.spriteName = UISpriteName.PlayerHeadOtherRed;
			PlayerHeadOtherBg.spriteName = UISpriteName.PlayerHeadMyBlue;
			break;
		}
	}

	public void UpdateTurn(TurnType _turntype)
	{

	}


	void Update()
	{
	}

	/// <summary>
	/// MyTurn shows only the local bar and resets it, OppTurn does the same for the opponent's bar,
	/// and Null shows and resets both; any other state changes nothing.
	/// </summary>
	public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
	{
		if (PlayerState == OnlineNormalState.MyTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, false);
			MyTimeProgressValue.ResetShootingTime(duration, timeLeft);
		}
		else if (PlayerState == OnlineNormalState.OppTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, false);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			OtherTimeProgressValue.ResetShootingTime(duration, timeLeft);
		}
		else if (PlayerState == OnlineNormalState.Null)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			MyTimeProgressValue.ResetShootingTime(duration, timeLeft);
			OtherTimeProgressValue.ResetShootingTime(duration, timeLeft);
		}
	}

	/// <summary>
	/// Follows the same turn-state rules as ResetShootingTime but closes the bars instead, passing
	/// isClearProgress to each.
	/// </summary>
	public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
	{
		if (PlayerState == OnlineNormalState.MyTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, false);
			MyTimeProgressValue.CloseShootingTime(isClearProgress);
		}
		else if (PlayerState == OnlineNormalState.OppTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, false);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			OtherTimeProgressValue.CloseShootingTime(isClearProgress);
		}
		else if (PlayerState == OnlineNormalState.Null)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			MyTimeProgressValue.CloseShootingTime(isClearProgress);
			OtherTimeProgressValue.CloseShootingTime(isClearProgress);
		}
	}

	/// <summary>
	/// Same as the other overload, but duration and timeLeft are also passed to each bar's
	/// CloseShootingTime.
	/// </summary>
	public void CloseShootingTime(bool isClearProgress, float duration, float timeLeft, OnlineNormalState PlayerState)
	{
		if (PlayerState == OnlineNormalState.MyTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, false);
			MyTimeProgressValue.CloseShootingTime(isClearProgress, duration, timeLeft);
		}
		else if (PlayerState == OnlineNormalState.OppTurn)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, false);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			OtherTimeProgressValue.CloseShootingTime(isClearProgress, duration, timeLeft);
		}
		else if (PlayerState == OnlineNormalState.Null)
		{
			NGUITools.SetActive(MyTimeProgressValue.gameObject, true);
			NGUITools.SetActive(OtherTimeProgressValue.gameObject, true);
			MyTimeProgressValue.CloseShootingTime(isClearProgress, duration, timeLeft);
			OtherTimeProgressValue.CloseShootingTime(isClearProgress, duration, timeLeft);
		}
	}

	public void Hide(object param)
	{
		NGUITools.SetActive(this.gameObject, false);
	}

	/// <summary>
	/// activeInHierarchy is also false when a parent object is inactive, even if this object itself
	/// is set active.
	/// </summary>
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

}
