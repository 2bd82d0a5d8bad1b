/*
 * Fills a level-unlock sale card. UpdateState first picks the reward icon from the first reward
 * slot, then UpdateInfo styles the card for the scene in scene_id: atlases, logo, backgrounds,
 * labels and outline colours. A scene_id of −1 skips all scene styling, including the shop scale.
 */
using UnityEngine;

public class UI_SaleType_Level : UI_OnSale_Common_Item {
	
	public UISprite sTopIcon;
	public UISprite sBg;
	public UISprite sSmallbg;
	public UISprite sRewardIcon;
	
	public UILabel lGetGradeName;
	public UILabel lGetGradeNamebg;
	
	public UILabel lGetRewardCount;
	public UILabel lDownTips;
	
	public override void UpdateInfo (bool isShop=false){
		base.UpdateInfo (isShop);
		UpdateState ();
		int index = limitedTimeBuyOriData.scene_id;
		if (index!=-1) {
			// A scene_id that is a defined SceneType value takes its sprites from UIAtlas4, and
			// any other value takes them from UIAtlas16. Both paths still cast the id to SceneType
			// for the sprite lookups.
			if (System.Enum.IsDefined(typeof(SceneType),index)) {
				sBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
				sTopIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
				sSmallbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
			}else {
				sBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
				sTopIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
				sSmallbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
			}
			sTopIcon.spriteName = UISpriteName.GetSceneLogo ((SceneType)(index));
			UISpriteName.SetIconBestPixel(sTopIcon,460);
			// Shop cards are shrunk to 90%; otherwise scale is reset to one.
			if (isShop) {
				this.transform.localScale = Vector3.one * 0.9f;
			}else {
				this.transform.localScale = Vector3.one;
			}
			sBg.spriteName = UISpriteName.GetSceneBg((SceneType)index);
			sSmallbg.spriteName = UISpriteName.GetSceneSmallBg((SceneType)index);
			lGetGradeName.text = limitedTimeBuyOriData.content;
			lGetGradeNamebg.text = limitedTimeBuyOriData.content;
			lGetRewardCount.text = StringCtrl.NumberFormatToStringComma(limitedTimeBuyOriData.reward_count1);

			// The outline colour goes only to lDownTips. The text colour serves as lDownTips'
			// colour and as the outline of the other three labels.
			Color32 color0 = UISpriteName.GetLimitedLevel((SceneType)index,UISpriteName.ColorType.DownTextOutLine);
			Color32 color1 = UISpriteName.GetLimitedLevel((SceneType)index,UISpriteName.ColorType.DownTextColor);


			lDownTips.color = color1;
			lDownTips.effectColor = color0;


			lGetGradeName.effectColor = color1;
			lGetGradeNamebg.effectColor = color1;
			lGetRewardCount.effectColor = color1;
		}
	}

	/// <summary>
	/// Switches on reward_type1. Gold and Diamond map reward_count1 to a shop icon index, while
	/// Arrows, Card and Chest use reward_number1 as the id for their data lookup. Reward types not
	/// listed leave the icon as it was.
	/// </summary>
	public void UpdateState(){
		int rewardNum = limitedTimeBuyOriData.reward_number1;
		switch ((RewardType)(limitedTimeBuyOriData.reward_type1)){
		case RewardType.Gold:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			int index = ShopGoldLoader.GetShopGoldindex(limitedTimeBuyOriData.reward_count1);
			sRewardIcon.spriteName = UISpriteName.UIShopGold[index];
			UISpriteName.SetIconBestPixel(sRewardIcon,140);
			break;
		case RewardType.Diamond:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			int index2 = ShopGemLoader.GetShopGemindex(limitedTimeBuyOriData.reward_count1);
			sRewardIcon.spriteName = UISpriteName.UIShopDiamond[index2];
			UISpriteName.SetIconBestPixel(sRewardIcon,140);
			break;
		case RewardType.ArenaTicketLow:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
			sRewardIcon.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Classic);
			sRewardIcon.MakePixelPerfect();
			break;
		case RewardType.ArenaTicketHigh:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sRewardIcon.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Grand);
			sRewardIcon.MakePixelPerfect();
			break;
		case RewardType.Arrows:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			EquipArrowsOriData arrowdata = EquipArrowsLoader.GetEquipArrowsOriData(rewardNum);
			// The atlas set just above is replaced here by the one for the arrow's model_index.
			sRewardIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowdata.model_index);
			sRewardIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowdata.model_index);
			sRewardIcon.MakePixelPerfect();
			break;
		case RewardType.Card:
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
			CardGroupOriData cardKind = CardGroupLoader.GetCardGroupOriData(rewardNum);
			// Card kinds 1 to 4 use Cards[0] to Cards[3], and kind 4 is sized to 70 instead of 50.
			// Any other kind keeps the previous sprite name.
			switch (cardKind.card_kind)
			{
			case 1:
				sRewardIcon.spriteName = UISpriteName.Cards[0];
				UISpriteName.SetIconBestPixel(sRewardIcon,50);
				break;
			case 2:
				sRewardIcon.spriteName = UISpriteName.Cards[1];
				UISpriteName.SetIconBestPixel(sRewardIcon,50);
				break;
			case 3:
				sRewardIcon.spriteName = UISpriteName.Cards[2];
				UISpriteName.SetIconBestPixel(sRewardIcon,50);
				break;
			case 4:
				sRewardIcon.spriteName = UISpriteName.Cards[3];
				UISpriteName.SetIconBestPixel(sRewardIcon,70);
				break;
			default:
				break;
			}
			break;
		case RewardType.Chest:
			ChallengeChestOriData ChestData = ChallengeChestLoader.GetChallengeChestOriData(rewardNum);
			sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
			// The chest icon gets no size call, unlike the other branches.
			sRewardIcon.spriteName = UISpriteName.GetChestBackBigIcon(ChestData.chest_kind);
			break;
		}
	}

    
}
