/*
 * Presents the prize won on the lucky roulette and, when the player collects it, applies the
 * server result. Show takes a RouletteGiftsOriData, fills the count, name and icon through
 * UpdateInfo and ShowReward, enables the collect button and registers an Escape handler that Hide
 * removes again. Collecting, by button or Escape, runs GetRewardSuccess. That method plays
 * animations or opens follow-up panels from OnlineData.ccGamblingRouletteResponse and refreshes
 * player data; the spin panel is then updated and this panel hides. OpenCoinGemAnim builds the
 * flying coin or gem effect from the collect button to the matching currency icon.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MiniGamesSpin_Result : MonoBehaviour {
	public UIButton btGetReward;
    public UILabel lCollect;
    public UILabel lRewardName;
	public UISprite sReward;
    public UISprite sRewardbg;
    public UISprite sEquipBg;
    public UI_MiniGames_Spin uiMiniGamesSpin;
    public RouletteGiftsOriData rouletteGiftsOriData;
	public UI_AnimationCtrl ui_AnimationCtrl;
	private bool hasSetScale = false;
	
	/// <summary>
	/// Guards the Escape shortcut and is switched together with btGetReward.isEnabled.
	/// </summary>
	private bool buttonEnable = true;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(btGetReward.gameObject).onClick = ButtonOnClicked;
	}

    public void Show(object Param)
    {
        // The parameter must be a RouletteGiftsOriData; a non-null object of another type throws
        // at this cast.
        this.rouletteGiftsOriData = (RouletteGiftsOriData)Param;
		if(!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}		
		NGUITools.SetActive(ui_AnimationCtrl.gameObject, true);
		NGUITools.SetActive(gameObject,true);
        // Hidden by default; only the Arrows case in ShowReward turns it back on.
        NGUITools.SetActive(sEquipBg.gameObject, false);
		UpdateInfo();
		//开启按钮
		EnableButtons();
		// Every Show pushes this handler and only Hide pops it, so the two calls need to stay
		// paired.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		ui_AnimationCtrl.Show(UIAnimationType.All, null, null);
    }
	
    public void UpdateInfo()
    {
		// reward_count is shown with comma grouping; the Card case in ShowReward overwrites this
		// text with the group's card total.
		lCollect.text = "X "+StringCtrl.NumberFormatToStringComma(rouletteGiftsOriData.reward_count);
        ShowReward((RewardType)rouletteGiftsOriData.reward_type);
	}

    public void ShowReward(RewardType rewardsNum)
    {                
        switch(rewardsNum)
        {
            case RewardType.Gold:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // The gold icon comes from the shop icon index that GetShopGoldindex returns for
                // reward_count.
                int goldIndex = ShopGoldLoader.GetShopGoldindex(rouletteGiftsOriData.reward_count);
                sReward.spriteName = UISpriteName.UIShopGold[goldIndex];
                UISpriteName.SetIconPixelPerFect(sReward);
                lRewardName.text = "Coins";
                break;
            case RewardType.Diamond:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                int gemIndex = ShopGemLoader.GetShopGemindex(rouletteGiftsOriData.reward_count);
                sReward.spriteName = UISpriteName.UIShopDiamond[gemIndex];
                UISpriteName.SetIconPixelPerFect(sReward);
                lRewardName.text = "Gems";
                break;
            case RewardType.ArenaTicketLow:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // The low and high ticket cases differ only in sprite index 0 or 1.
                sReward.spriteName = UISpriteName.Tickets[0];
                UISpriteName.SetIconPixelPerFect(sReward);
                lRewardName.text = "Tickets";
                break;
            case RewardType.ArenaTicketHigh:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sReward.spriteName = UISpriteName.Tickets[1];
                UISpriteName.SetIconPixelPerFect(sReward);
                lRewardName.text = "Tickets";
                break;
            case RewardType.Arrows:                
                NGUITools.SetActive(sEquipBg.gameObject, true);                
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                lRewardName.text = "Arrows";
                // reward_number selects the equipment group. When its start_id is -1, only the
                // background, atlas and name change, and the sprite name is left as it was.
                if (EquipLoader.GetEquipStatistics(rouletteGiftsOriData.reward_number).start_id != -1)
                {
                    EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(rouletteGiftsOriData.reward_number).start_id);
                    sReward.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriData.model_index);
                    sReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriData.model_index);
                    UISpriteName.SetIconBestPixel(sReward, 100, UIWidget.AspectRatioSource.BasedOnHeight);
                }                
                break;
            case RewardType.Card:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                CardGroupOriData cardGroupOriData = CardGroupLoader.GetCardGroupOriData(rouletteGiftsOriData.reward_number);
		        // Cards show the group's sum_cards rather than reward_count.
		        lCollect.text = "X "+StringCtrl.NumberFormatToStringComma(cardGroupOriData.sum_cards);
		        lRewardName.text = "Cards";		
                // card_kind 1 to 4 maps to Cards[0] to Cards[3]; any other kind keeps the previous
                // sprite name.
                switch(cardGroupOriData.card_kind)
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
                UISpriteName.SetIconBestPixel(sReward, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                break;
            case RewardType.Chest:
                sReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                // The shown name comes from the chest data rather than a fixed string.
                ChallengeChestOriData challengeChestOriData = ChallengeChestLoader.GetChallengeChestOriData(rouletteGiftsOriData.reward_number);
                int chestKind = challengeChestOriData.chest_kind;
                sReward.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
                UISpriteName.SetIconBestPixel(sReward, 100,UIWidget.AspectRatioSource.BasedOnHeight);
                lRewardName.text = challengeChestOriData.name;
                break;
        }        
    }

	public void Hide(object param)
	{
		DisableButtons();

		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject,false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		
		btGetReward.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		
		btGetReward.isEnabled = false;
	}

    public void KeyEscapeClicked()
    {
		// Escape acts like the collect button, but only while the panel is active and its buttons
		// are enabled.
		if(gameObject.activeInHierarchy && buttonEnable)
			ButtonOnClicked(btGetReward.gameObject);

    }
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btGetReward.gameObject)
		{	MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			GetRewardSuccess();
            // After collecting, the spin panel's free spin button is refreshed for its current
            // spinType and the achievement tip animation is enabled before this panel hides.
            uiMiniGamesSpin.ChangeFreeSpinBtn(uiMiniGamesSpin.spinType);
			UI_Manage.Instance.uiGetAchievementTipsCreator.SetUIShowAnim(true); 
			Hide(null);
		}
	}

	/// <summary>
	/// 幸运转盘抽取奖品时
	/// gold钱的显示，需要调用后会显示获取金币的渐变动画
	/// </summary>
    public void GetRewardSuccess()
    {
        // Nothing is applied when no response is stored or it reports failure.
        com.simple.proto.CCGamblingRouletteResponse info = OnlineData.ccGamblingRouletteResponse;
        if (info != null)
        {
            if (info.IsSuccess)
            {
                if (info.HasChestReward)
                {                    
                    com.simple.proto.CCChestReward chestReward = info.ChestReward;
                    // The branch follows the configured reward type of the displayed prize, while
                    // amounts come from the server chest reward; for example a Gold prize flies
                    // chestReward.Gold coins.
                    switch ((RewardType)rouletteGiftsOriData.reward_type)
                    {
                        case RewardType.Diamond:
                            OpenCoinGemAnim(ChestRewardType.Gem, chestReward.Gem);
                            break;
                        case RewardType.Gold:
                            OpenCoinGemAnim(ChestRewardType.Gold, chestReward.Gold);
                            break;
                        case RewardType.Chest:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.challenge_rank_settle, chestReward, 4, rouletteGiftsOriData.reward_number, null, null));
                            break;
                        case RewardType.Card:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, chestReward, 5));
                            break;
                        case RewardType.Arrows:
                            break;
                        case RewardType.ArenaTicketHigh:
                        case RewardType.ArenaTicketLow:
                            break;
                        case RewardType.Null:
                          
                            // A Null reward type shows the failure tip instead.
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,TipButtonType.Cancel,CommonHints.GetRewardFailed));
                            break;
                    }

                }
                // Player data is refreshed whenever the response carries a player, whether or not
                // it had a chest reward.
                if (info.HasPlayer)
                {
                    PlayerDataLoader.GetPlayerData().Update(info.Player, false, true);
                    uiMiniGamesSpin.UpdatePlayerdate(TopUpdateGoldType.AddReward,PlayerDataLoader.GetPlayerData());
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                }

            }
                            
        }        
    }
    
    public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	
	public void OpenCoinGemAnim(ChestRewardType rewardType,int ShowObjCount)
	{
		// The position, scale and rotation lists each get three entries: a fixed start, a middle
		// entry and a fixed end.
		CoinGem coinGem = new CoinGem();
		coinGem.MoveCount =2;
		coinGem.showAnimType = rewardType;			
		coinGem.SetCoinGemNum(ShowObjCount);
		coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;	
		
		Vector3 EndWorldPosition = Vector3.zero;
		// The end point is the top-bar icon for the reward's currency; any other type keeps the
		// world origin.
		if(rewardType == ChestRewardType.Gem)
		{
            EndWorldPosition = coinGem.GetWorldPosByUI3DCamera(uiMiniGamesSpin.tDiamondIcon.position);
		}
		else if(rewardType == ChestRewardType.Gold)
		{
            EndWorldPosition = coinGem.GetWorldPosByUI3DCamera(uiMiniGamesSpin.tGoldIcon.position);
		}
		
		coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>(); 

		Vector3 StartWorldPosition = coinGem.GetWorldPosByUI3DCamera(btGetReward.transform.position);
		EndWorldPosition = new Vector3(EndWorldPosition.x,EndWorldPosition.y,EndWorldPosition.z);
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(StartWorldPosition)));
		// The middle waypoint is a random box around the start: x within MoveX either side, y from
		// minY to maxY above it, and z between MoveZ and twice MoveZ below the start z.
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(StartWorldPosition.x - Coin_MoveTimeCtrl.instance.MoveX, StartWorldPosition.y + Coin_MoveTimeCtrl.instance.minY, StartWorldPosition.z - Coin_MoveTimeCtrl.instance.MoveZ), new Vector3(StartWorldPosition.x + Coin_MoveTimeCtrl.instance.MoveX, StartWorldPosition.y + Coin_MoveTimeCtrl.instance.maxY, StartWorldPosition.z - Coin_MoveTimeCtrl.instance.MoveZ * 2))));
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(EndWorldPosition)));

        // The centre keeps the start x and z. Its y lifts by minY plus seven fifths of the band;
        // with minY 1 and maxY 3 as floats that is 1 + 2 * 7 / 5 = 3.8 above the start.
        coinGem.RangePositionCenter = new Vector3(StartWorldPosition.x, StartWorldPosition.y + Coin_MoveTimeCtrl.instance.minY + (Coin_MoveTimeCtrl.instance.maxY - Coin_MoveTimeCtrl.instance.minY) * 7 / 5, StartWorldPosition.z); 

		coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.StartScale)));
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.MiddleScale)));
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.EndScale)));
		coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
		coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
		// Rotation starts at zero, tumbles to a random angle of up to 720 degrees either way on
		// each axis, and ends at the resting rotation for gems or gold.
		coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720,-720,-720),new Vector3(720,720,720))));

		if(rewardType == ChestRewardType.Gem)
		{
			coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Coin_MoveTimeCtrl.instance.DiamEndRotation)));
		}
		else
		{
			coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Coin_MoveTimeCtrl.instance.GoldEndRotation)));
		}
        
		List<ChestOpen_CoinGemMoveAnim> chestOpenCoinGemMove = coinGem.GetShowAnimList();
      
		// The show list is copied into a fresh list, which stays empty when GetShowAnimList
		// returns null.
		List<ChestOpen_CoinGemMoveAnim> CoinGemList = new List<ChestOpen_CoinGemMoveAnim>();
		CoinGemList.Clear();
		if(chestOpenCoinGemMove != null)
		{
			for(int i = 0 ; i < chestOpenCoinGemMove.Count ; i++)
			{
				CoinGemList.Add(chestOpenCoinGemMove[i]);
			}
		}
		CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem,CoinGemList);
	}
	
	

	//计算播放几次动画
	public int GetOpenCount(com.simple.proto.CCChestReward chestReward)
	{
		// Counts how many item animations a chest reward needs. Gold and gem each add one when
		// positive, and tickets add one shared item even if both kinds are present. Each card kind
		// and each arrow id adds one more. For example 500 gold, both ticket kinds and two card
		// kinds give 4, and a null reward gives 0.
		int items = 0;
		if(chestReward != null)
		{
			if(chestReward.HasGold && chestReward.Gold>0)
			{
				items ++;
			}
            if (chestReward.HasGem && chestReward.Gem > 0)
			{
				items ++;
			}

            if (chestReward.HasArenaTicketClassic && chestReward.ArenaTicketClassic > 0
                || (chestReward.HasArenaTicketGrand && chestReward.ArenaTicketGrand > 0))
			{
				items ++;
			}
			if(chestReward.CardEquipKindCount>0)
			{
                items += chestReward.CardEquipKindCount;
			}
			if(chestReward.ArrowIdCount>0)
			{
                items += chestReward.ArrowIdCount;
			}
			
		}
		return items;
	}
}
