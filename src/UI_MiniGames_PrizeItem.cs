/*
 * Draws one roulette prize cell. ShowReward(data, type) records the roulette type and the data,
 * shows or hides the special badge, writes the count label and then dispatches on reward_type.
 * Each reward type picks an atlas, a sprite and a display width. The RewardType overload reads
 * oridata for arrows, cards and chests, so it depends on the data overload having set oridata
 * first.
 */
using UnityEngine;

public class UI_MiniGames_PrizeItem : MonoBehaviour
{
	public UISprite sReward;
	public UISprite SPecialReward;
	public UILabel lRewardCount;
	public RouletteGiftsOriData oridata;

	/// <summary>
	/// This is set at the top of ShowReward, before ChangeSpecialRewardIcon reads it to choose the
	/// badge art.
	/// </summary>
	private GamblingRouletteCtrl.RouletteType RouletteType;
	
	public void ShowReward(RouletteGiftsOriData _oridata, GamblingRouletteCtrl.RouletteType rouletteType)
	{
		RouletteType = rouletteType;
		// With null data only RouletteType changes, and the cell keeps the previous prize's icon,
		// count and badge.
		if (_oridata != null)
		{
			oridata = _oridata;
			// Only a reward_special value of exactly 1 counts as special. Any other value hides
			// the badge.
			bool IsSpecial = (oridata.reward_special == 1 ? true : false);
			ChangeSpecialRewardIcon(IsSpecial);
			
			lRewardCount.text = StringCtrl.NumberFormatToStringComma(oridata.reward_count);
			ShowReward((RewardType)oridata.reward_type);
		}
	}
	
	public void ChangeSpecialRewardIcon(bool isSpecial)
	{
		if (isSpecial)
		{
			// For a roulette type outside these three, the badge is still activated but keeps
			// whatever atlas and sprite it already had.
			if(RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
			{
				SPecialReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
				SPecialReward.spriteName = UISpriteName.SuperSpecialIcon;
			}
			else if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette)
			{
				SPecialReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas10;
				SPecialReward.spriteName = UISpriteName.FreeSpecialIcon;
			}
			else if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
			{
				SPecialReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas10;
				SPecialReward.spriteName = UISpriteName.FreeSpecialIcon;
			}
			SPecialReward.gameObject.SetActive(true);
		}
		else
		{
			SPecialReward.gameObject.SetActive(false);
		}
	}
	public void ShowReward(RewardType rewardsNum)
	{
		// The rotation is reset on every call, so no earlier rotation carries over between prizes.
		sReward.transform.localRotation = Quaternion.Euler(0f,0f,0f);
		switch (rewardsNum)
		{
		case RewardType.Gold:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sReward.spriteName = UISpriteName.UIGold;
			// Widths passed to SetIconBestPixel differ by type: 50 for gold, diamond and arrows,
			// 56 for tickets and most cards, 60 for card kind 4 and 65 for chests.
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
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
			// When start_id is -1, only the atlas switches to UIAtlas8 and the sprite name keeps
			// its previous value.
			if (EquipLoader.GetEquipStatistics(oridata.reward_number).start_id != -1)
			{
				EquipArrowsOriData temp = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(oridata.reward_number).start_id);
				sReward.atlas = UISpriteName.GetEquipArrowUIAtlas(temp.model_index);
				sReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(temp.model_index);
				UISpriteName.SetIconBestPixel(sReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
			}
			break;
		case RewardType.Card:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
			CardGroupOriData cardInfo = CardGroupLoader.GetCardGroupOriData(oridata.reward_number);
			// Card kinds 1 to 4 map to Cards[0] to Cards[3]. Any other kind leaves the sprite and
			// size unchanged, but still rewrites the count.
			switch (cardInfo.card_kind)
			{
			case 1:
				sReward.spriteName = UISpriteName.Cards[0];

				UISpriteName.SetIconBestPixel(sReward, 56, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 2:
				sReward.spriteName = UISpriteName.Cards[1];

				UISpriteName.SetIconBestPixel(sReward, 56, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 3:
				sReward.spriteName = UISpriteName.Cards[2];
				UISpriteName.SetIconBestPixel(sReward, 56, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 4:
				sReward.spriteName = UISpriteName.Cards[3];
				UISpriteName.SetIconBestPixel(sReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			}
			// This overwrites the reward_count text set in the data overload with the card group's
			// sum_cards.
			lRewardCount.text = StringCtrl.NumberFormatToStringComma(cardInfo.sum_cards);
			break;
		case RewardType.Chest:
			sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
			int chestKind = ChallengeChestLoader.GetChallengeChestOriData(oridata.reward_number).chest_kind;
			sReward.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
			UISpriteName.SetIconBestPixel(sReward, 65, UIWidget.AspectRatioSource.BasedOnWidth);
			break;
		}
	}
}
