/*
 * Shows the reward badge for one single-player level, with Show as the entry point and UpdateState
 * choosing what appears. Show forces the local scale to one on its first call, hides both badges
 * and then calls UpdateState. UpdateState shows sRewards[1] for the level that passes the
 * max-level checks. For other levels it shows sRewards[0], filled in from the level's configured
 * reward type, but only when that type is non-zero and the game is not offline. Either badge is
 * then handed to startAnim, which starts a scale tween and a bob tween on it with a random delay.
 */
using UnityEngine;
using System;

public class UI_OfflineLevel_RewardInfo : MonoBehaviour
{
	/// <summary>
	/// Two badges: index 0 holds the per-type reward icon and count, and index 1 is the alternate
	/// badge for a max-level match. Show and UpdateState read both indexes, so the array needs at
	/// least two elements.
	/// </summary>
	public UISprite[] sRewards;
	public UILabel lRewardCountrow;
	public UILabel lRewardCountcol;
	public UISprite RewardsIcon;
	public UISprite ChestIcon;
	/// <summary>
	/// The level last passed to UpdateState, used for every config lookup inside the reward switch.
	/// </summary>
	private int levelID;
	/// <summary>
	/// Lets Show set the local scale only once, so later Show calls keep any scale applied
	/// afterwards.
	/// </summary>
	private bool hasSetScale = false;

	/// <summary>
	/// Tween components cached by startAnim; see there for when they are captured.
	/// </summary>
	private TweenScale scale;
	private TweenPosition position;


	public void Show(int _levelID)
	{
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		
		// Hiding both badges first matters because UpdateState can leave sRewards[0] untouched,
		// for example when reward_type is 0 or the game is offline.
		NGUITools.SetActive(sRewards[0].gameObject, false);
		NGUITools.SetActive(sRewards[1].gameObject, false);
		UpdateState(_levelID);
	}

	public void UpdateState(int _levelID)
	{
		levelID = _levelID;

		EnableButtons();
		// The alternate badge appears if the level equals the highest real-time passed level, or
		// if GetLevelMaxID returns true for it.
		if (LevelSingleLoader.MaxRealTimePassLevelID() == _levelID || LevelSingleLoader.GetLevelMaxID (_levelID)) {
			NGUITools.SetActive(sRewards[1].gameObject, true);
			startAnim(sRewards[1].transform);
		}
		else
		{
			NGUITools.SetActive(sRewards[1].gameObject, false);
			// With no reward type, or while offline, nothing is activated here and no animation
			// starts.
			if (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type != 0
			    && !NetMgr.IsOfflineState())
			{
				// The configured count is written first, then the Card, Arrows and Chest cases
				// overwrite or clear it, e.g. a Card reward shows sum_cards instead.
				lRewardCountrow.text = "X " + StringCtrl.NumberFormatToStringComma(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_count);
				// Clears the 15 degree tilt that the Card case applies, so a later reward type
				// does not inherit it.
				RewardsIcon.transform.localRotation = Quaternion.Euler(Vector3.zero);
				switch ((RewardType)LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type)
				{
				case RewardType.Gold:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					NGUITools.SetActive(lRewardCountcol.gameObject, false);
					NGUITools.SetActive(ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
					RewardsIcon.spriteName = UISpriteName.UIGold;
					UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				case RewardType.Diamond:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					NGUITools.SetActive(lRewardCountcol.gameObject, false);
					NGUITools.SetActive(ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
					RewardsIcon.spriteName = UISpriteName.UIDiamond;
					UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				case RewardType.ArenaTicketLow:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					NGUITools.SetActive(lRewardCountcol.gameObject, false);
					NGUITools.SetActive(ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
					// Only reward_number 0 and 1 pick a ticket sprite; any other value keeps the
					// previous sprite name.
					switch (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number)
					{
					case 0:
						RewardsIcon.spriteName = UISpriteName.Tickets[0];
						break;
					case 1:
						RewardsIcon.spriteName = UISpriteName.Tickets[1];
						break;
					}
					UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				case RewardType.ArenaTicketHigh:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					NGUITools.SetActive(lRewardCountcol.gameObject, false);
					NGUITools.SetActive(ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
					switch (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number)
					{
					case 0:
						RewardsIcon.spriteName = UISpriteName.Tickets[0];
						break;
					case 1:
						RewardsIcon.spriteName = UISpriteName.Tickets[1];
						break;
					}
					UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				case RewardType.Arrows:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					// The badge grows to 136 high and moves up by half the gain, e.g. from 100 it
					// moves up (136-100)/2 = 18. On a later call the height already reads 136, so
					// the offset is 0 and the shift is not repeated.
					float nowHeight = sRewards[0].height;
					sRewards[0].height = 136;
					sRewards[0].transform.localPosition = new Vector3(sRewards[0].transform.localPosition.x, sRewards[0].transform.localPosition.y + (sRewards[0].height - nowHeight)/2, sRewards[0].transform.localPosition.z);
					RewardsIcon.transform.localPosition = new Vector3(0, RewardsIcon.transform.localPosition.y+(sRewards[0].height - nowHeight)/2, RewardsIcon.transform.localPosition.z);
					// This sets the world rotation, not the local one, to 100 degrees about z.
					RewardsIcon.transform.rotation = Quaternion.Euler(0, 0, 100);
					lRewardCountrow.text = string.Empty;
					NGUITools.SetActive(ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
					// A start_id of -1 means there is no arrow entry, and the icon keeps UIAtlas8
					// with whatever sprite name it had.
					if (EquipLoader.GetEquipStatistics(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).start_id != -1)
					{
						EquipArrowsOriData arrow = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).start_id);
						RewardsIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(arrow.model_index);
						RewardsIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrow.model_index);
						UISpriteName.SetIconBestPixel (RewardsIcon, 55, UIWidget.AspectRatioSource.BasedOnWidth);
					}
					break;
				case RewardType.Card:
					NGUITools.SetActive (sRewards [0].gameObject, true);
					NGUITools.SetActive (lRewardCountcol.gameObject, false);
					NGUITools.SetActive (ChestIcon.gameObject, false);
					RewardsIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
					RewardsIcon.transform.localRotation = Quaternion.Euler (0, 0, 15);

					// Card kinds 1 to 4 map to Cards[0] to Cards[3], and kind 4 gets a larger 70
					// size. Other kinds leave the sprite unchanged.
					switch(CardGroupLoader.GetCardGroupOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).card_kind)
					{
					case 1:
						RewardsIcon.spriteName = UISpriteName.Cards[0];
						UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					case 2:
						RewardsIcon.spriteName = UISpriteName.Cards[1];
						UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					case 3:
						RewardsIcon.spriteName = UISpriteName.Cards[2];
						UISpriteName.SetIconBestPixel (RewardsIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					case 4:
						RewardsIcon.spriteName = UISpriteName.Cards[3];
						UISpriteName.SetIconBestPixel (RewardsIcon, 70, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					}
					lRewardCountrow.text = "X " + StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).sum_cards);
					break;
				case RewardType.Chest:
					NGUITools.SetActive(sRewards[0].gameObject, true);
					NGUITools.SetActive(lRewardCountcol.gameObject, false);
					// The chest case replaces RewardsIcon with ChestIcon and clears the count
					// text.
					NGUITools.SetActive(RewardsIcon.gameObject, false);
					ChestIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
					int index = ChallengeChestLoader.GetChallengeChestOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).chest_kind;
					ChestIcon.spriteName = UISpriteName.GetChestBackBigIcon(index);
					UISpriteName.SetIconBestPixel (ChestIcon, 95, UIWidget.AspectRatioSource.BasedOnWidth);
					lRewardCountrow.text = string.Empty;
					break;
				}
				// This runs for every reward type; a type without a matching case still animates
				// sRewards[0] without activating it.
				startAnim(sRewards[0].transform);
			}
		}
	}

	/// <summary>
	/// Both tweens share one delay picked between 0 and 2, so separate badges start at different
	/// times.
	/// </summary>
	public void startAnim(Transform obj)
	{
		float randomValue = UnityEngine.Random.Range(0.0f, 2.0f);
		if (obj.GetComponent<TweenScale>() != null)
		{
			if (position == null)
			{
				scale = obj.GetComponent<TweenScale>();
				scale.enabled = true;
			}
			scale.delay = randomValue;
		}

		if (obj.GetComponent<TweenPosition>() != null)
		{
			// The bob tween is set up on the first call only, running from the current local
			// position to 12 units higher; later calls change only the delays.
			if (position == null)
			{
				Vector3 from = obj.localPosition;
				position = obj.GetComponent<TweenPosition>();
				position.from = from;
				position.to = new Vector3(from.x, from.y+12, from.z);
				position.enabled = true;
			}
			position.delay = randomValue;
		}
	}

	public void UpdatePosition(Vector3 parent)
	{
		transform.localPosition = parent;
	}

	/// <summary>
	/// The argument is ignored; it only matches the shared Show/Hide signature.
	/// </summary>
	public void Hide(System.Object param)
	{
		DisableButtons();
		NGUITools.SetActive(this.gameObject, false);
	}

	public void EnableButtons()
	{
	}

	public void DisableButtons()
	{
	}

	private void ButtonOnClicked(GameObject button)
	{
	}
}
