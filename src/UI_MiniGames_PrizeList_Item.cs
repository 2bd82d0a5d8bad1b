/*
 * Draws one row of the prize list and opens a detail window when its info button is clicked.
 * ShowReward(data, type) clears chest_id and records the roulette type and data. It then styles
 * the row background, the button sprite and the value labels by roulette type and the special
 * flag, and fills the icon and count by reward type. Chest and arrow rewards leave an ID in
 * chest_id, which the click handler passes to the chest info or equip detail window. Each text
 * label has a bg twin that receives the same text.
 */
using UnityEngine;

public class UI_MiniGames_PrizeList_Item : MonoBehaviour
{
	public UIButton btnShowInfo;
	public UISprite sItembg;
	public UISprite sReward;

	public UISprite sRewardbg;
	public UISprite sRewardSpecialbg;
	public UILabel lRewardCount;
	public UILabel lRewardCountbg;
	public UILabel lRewardValue;
	public UILabel lRewardValuebg;
	public RouletteGiftsOriData oridata;

	private GamblingRouletteCtrl.RouletteType RouletteType;

	/// <summary>
	/// For Chest rewards this holds the chest's chest_id, and for Arrows rewards the arrow record's
	/// type. It is reset to 0 on each ShowReward, so an arrow whose start_id is -1 passes 0 to the
	/// detail window.
	/// </summary>
	private int chest_id = 0;

	private bool buttonEnable = true;
	
	void Start()
	{
		UIEventListener.Get(btnShowInfo.gameObject).onClick = ButtonOnClicked;
	}

	public void ShowReward(RouletteGiftsOriData _oridata, GamblingRouletteCtrl.RouletteType rouletteType)
	{
		chest_id = 0;
		RouletteType = rouletteType;
		// With null data, chest_id is zeroed and the type is updated, but the visuals keep the
		// previous record's values.
		if (_oridata != null)
		{
			oridata = _oridata;
			bool IsSpecial = (oridata.reward_special == 1 ? true : false);
			ChangeSpecialRewardIcon(IsSpecial);

			ShowReward((RewardType)oridata.reward_type);
		}
	}
	

	public void ChangeSpecialRewardIcon(bool isSpecial)
	{
		// The atlas is set for every type, but sprites and labels change only for the three known
		// roulette types.
		sItembg.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
		if (RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
		{
			NGUITools.SetActive (lRewardValue.gameObject, true);
			lRewardValue.text = oridata.reward_value;
			lRewardValuebg.text = oridata.reward_value;
			if (isSpecial){
				NGUITools.SetActive(sRewardSpecialbg.gameObject, true);
				sItembg.spriteName = UISpriteName.SuperSpecialItem;
				// The button's normal sprite is kept equal to the background sprite, so the
				// background is not swapped back to a stale sprite.
				btnShowInfo.normalSprite = UISpriteName.SuperSpecialItem;
			}
			else{
				NGUITools.SetActive(sRewardSpecialbg.gameObject, false);
				sItembg.spriteName = UISpriteName.SuperNormalItem;
				btnShowInfo.normalSprite = UISpriteName.SuperNormalItem;
			}
		}
		else if (RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette || RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
		{
			NGUITools.SetActive (lRewardValue.gameObject, true);
			lRewardValue.text = oridata.reward_value;
			lRewardValuebg.text = oridata.reward_value;
			if (isSpecial){

				NGUITools.SetActive(sRewardSpecialbg.gameObject, true);
				sItembg.spriteName = UISpriteName.FreeSpecialItem;
				btnShowInfo.normalSprite = UISpriteName.FreeSpecialItem;
			}
			else{
				NGUITools.SetActive(sRewardSpecialbg.gameObject, false);
				sItembg.spriteName = UISpriteName.FreeNormalItem;
				btnShowInfo.normalSprite = UISpriteName.FreeNormalItem;
			}
		}
	}
	public void ShowReward(RewardType rewardsNum)
	{
		sReward.transform.localRotation = Quaternion.Euler(0f,0f,0f);
		// The count is written first from reward_count. Card and Chest rewards overwrite it, and
		// the "x " prefix is added only at the end.
		lRewardCount.text = StringCtrl.NumberFormatToStringComma(oridata.reward_count);

		switch (rewardsNum)
		{
		case RewardType.Gold:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sReward.spriteName = UISpriteName.UIGold;
			UISpriteName.SetIconBestPixel(sReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
			break;
		case RewardType.Diamond:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sReward.spriteName = UISpriteName.UIDiamond;
			UISpriteName.SetIconBestPixel(sReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
			break;
		case RewardType.ArenaTicketLow:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sReward.spriteName = UISpriteName.Tickets[0];
			UISpriteName.SetIconBestPixel(sReward, 56, UIWidget.AspectRatioSource.BasedOnWidth);
			break;
		case RewardType.ArenaTicketHigh:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sReward.spriteName = UISpriteName.Tickets[1];
			UISpriteName.SetIconBestPixel(sReward, 56, UIWidget.AspectRatioSource.BasedOnWidth);
			break;
		case RewardType.Arrows:
			// After the reset above, the quaternion's x, y and z are 0, so this yields Euler(0, 0,
			// -80), a fixed tilt for arrow icons.
			sReward.transform.localRotation = Quaternion.Euler(sReward.transform.localRotation.x,
			                                                   sReward.transform.localRotation.y,
			                                                   sReward.transform.localRotation.z -80f);
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
			if (EquipLoader.GetEquipStatistics(oridata.reward_number).start_id != -1)
			{
				// The icon's position is reset only when an arrow record exists. Otherwise it
				// keeps its earlier position.
				sReward.transform.localPosition = Vector3.zero;
				EquipArrowsOriData temp = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(oridata.reward_number).start_id);
				// The arrow record's type becomes the ID that the click handler passes to the
				// equip detail window.
				chest_id = temp.type;
				sReward.atlas = UISpriteName.GetEquipArrowUIAtlas(temp.model_index);
				sReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(temp.model_index);
				UISpriteName.SetIconBestPixel(sReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
			}
			break;
		case RewardType.Card:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
			CardGroupOriData cardInfo = CardGroupLoader.GetCardGroupOriData(oridata.reward_number);
			// Card kinds outside 1 to 4 keep the previous sprite name, while size 50 and the
			// sum_cards count still apply.
			switch (cardInfo.card_kind)
			{
			case 1:
				sReward.spriteName = UISpriteName.Cards[0];
				break;
			case 2:
				sReward.spriteName = UISpriteName.Cards[1];
				break;
			case 3:
				sReward.spriteName = UISpriteName.Cards[2];
				break;
			case 4:
				sReward.spriteName = UISpriteName.Cards[3];
				break;
			}
			UISpriteName.SetIconBestPixel(sReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
			// Unlike reward_count, sum_cards is shown with plain ToString and no formatting. For
			// example, 5 becomes "x 5" after the prefix step.
			lRewardCount.text = cardInfo.sum_cards.ToString();
			break;
		case RewardType.Chest:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
			ChallengeChestOriData challengeChestOriData =  ChallengeChestLoader.GetChallengeChestOriData(oridata.reward_number);
			int chestKind = challengeChestOriData.chest_kind;
			chest_id = challengeChestOriData.chest_id;
			sReward.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
			UISpriteName.SetIconBestPixel(sReward, 70, UIWidget.AspectRatioSource.BasedOnWidth);
			lRewardCount.text = "1";
			break;
		}

		// For example, a chest row ends with "x 1", whatever its reward_count is.
		lRewardCount.text = "x " + lRewardCount.text;
		lRewardCountbg.text = lRewardCount.text;
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btnShowInfo.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btnShowInfo.isEnabled = false;
	}



	#region ButtonOnClicked
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btnShowInfo.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);

			// Only Chest and Arrows rewards open a window. Other types just play the click sound.
			switch((RewardType)oridata.reward_type)
			{
				case RewardType.Chest:
					// Uses the chest_id left by the last ShowReward, so the row shows the chest
					// info for the record it displays.
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show,new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge,chest_id,PriceType.Null,0,1));
					break;
				case RewardType.Arrows:
					EquipType type = EquipType.arrow;
					UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Normal,
					                                      EquipWindows.Top_Detail, new UIDetailParam(WhichCallEquip.OnlyShowInfo, type,chest_id, 0));
						                         			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show,
					                                 		param);
					break;
			}

		}
	}
	
	#endregion
}
