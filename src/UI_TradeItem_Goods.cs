/*
 * Shows one traded goods entry as an icon, a name label and a count label. Show stores the
 * ShowTradeItem it is given, activates the object and calls UpdateInfo. UpdateInfo reads sub_type
 * as a big type or as a small type, depending on isBigType. It then sends the entry to one of the
 * chest routines, to ShowReward or to ShowSmallReward, and each of these sets the atlas and sprite
 * of sCostIcon and writes the name. Name colors go through SetChestNameColor or SetNameColor,
 * which turn a palette entry into a Color with HexToColor.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;

public class UI_TradeItem_Goods : MonoBehaviour {


    /// <summary>
    /// lName, lCount and sCostIcon are used by every display path, so all three must be assigned
    /// before Show is called.
    /// </summary>
    public UILabel lName;
    public UILabel lCount;

	/// <summary>
	/// Set by UpdateInfo from sub_type just before ShowReward runs; ShowReward switches on this
	/// field instead of taking a parameter, so it must be assigned first.
	/// </summary>
	TradeGoodsBigType tradeGoodsBigType;

	/// <summary>
	/// Set by UpdateInfo just before ShowSmallReward, which switches on this field in the same way
	/// ShowReward does on the big type.
	/// </summary>
	TradeGoodsSmallType tradeGoodsSmallType;

    /// <summary>
    /// Atlas, sprite, size and rotation are all rewritten for each item, and both reward routines
    /// reset the rotation before drawing.
    /// </summary>
    public UISprite sCostIcon;                     // 物品图样
	/// <summary>
	/// Assigned by Show at runtime; the attribute keeps it out of the Inspector while other code
	/// can still read it.
	/// </summary>
	[HideInInspector]
    public ShowTradeItem showTradeItem;

    // 物品ID
    int ItemID;

    //设置了缩放
    bool hasSetScale;

    // 刷新时间基准
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// UI界面显示调用
    /// </summary>
    /// <param name="Param">ShowTradeItem</param>
    public void Show(object Param)
    {
		// The cast throws InvalidCastException when Param is of another type.
		showTradeItem = (ShowTradeItem)Param;

        //计时器
        m_tTimeRegulator = new FlexibleRealTimeRegulator();

        //计时重置为 0.2秒时间
        m_tTimeRegulator.ResetPeriodTime(0.2f);

        //设置缩放为1.0
        if (!hasSetScale)
        {
            // Scale is forced to one only on the first Show; later calls leave any scale set
            // elsewhere as it is.
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);

        UpdateInfo();
    }

    /// <summary>
    /// Can be called again to redraw from the current showTradeItem, but needs showTradeItem set by
    /// Show first. Big types cover chests as well as plain rewards, while small types cover only
    /// rewards.
    /// </summary>
    public void UpdateInfo() {
        //如果类型为大类
        if (showTradeItem.isBigType)
        {
            // sub_type is cast straight to the enum; a value that matches no case leaves the icon,
            // name and color from the previous item.
            tradeGoodsBigType = (TradeGoodsBigType)showTradeItem.sub_type; //BigType
            // ItemID means a different thing per type: a chest ID for the chest routines, an
            // equipment statistics ID for arrows and cards, and a card group ID for card groups.
            ItemID = showTradeItem.sub_id;

            // Each chest kind and its GET_ variant share one routine and so read from the same
            // loader.
            switch (tradeGoodsBigType)
            {
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CHALLENGE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GET_CHEST_CHALLENGE:
                    {
                        UpdateState_Challenge();
                        break;
                    }
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CLASSIC:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GET_CHEST_CLASSIC:
                    {
                        UpdateState_Classic();
                        break;
                    }
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_GUIDE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GET_CHEST_GUIDE:
                    {
                        UpdateState_Guide();
                        break;
                    }
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_LEAGUE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GET_CHEST_LEAGUE:
                    {
                        UpdateState_League();
                        break;
                    }
                // All these reward types are drawn by ShowReward, which switches on
                // tradeGoodsBigType a second time to pick the icon.
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD_GROUP:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_ARROW_GROUP:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_COIN:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GEM:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CUP:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_SPIN:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_TICKET_CLASSIC:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_TICKET_GRAND:
                    {
                        ShowReward();
                        break;
                    }
            }
            // Abs drops the sign, so a sub_num of -3 and one of 3 both show as x3.
            lCount.text = "x" + StringCtrl.NumberFormatToStringComma(Mathf.Abs(showTradeItem.sub_num));
        }
        else
        {
            // Small types never reach the chest routines; the count is written before the icon
            // here, which doesn't change the result.
            ItemID = showTradeItem.sub_id;
            lCount.text = "x" + StringCtrl.NumberFormatToStringComma(Mathf.Abs(showTradeItem.sub_num));

            tradeGoodsSmallType = (TradeGoodsSmallType)showTradeItem.sub_type; //SmallType
            ShowSmallReward();
        }

        // Wraps whatever lName holds at this point, e.g. Coin becomes [Coin]; any branch added
        // above must write lName.text first, since this line brackets the text it finds.
        lName.text = "[" + lName.text + "]";
    }

    #region 宝箱
    /// <summary>
    /// Loads the guide chest row for ItemID. A null row returns before any widget is touched, so
    /// icon, name and color keep their old values. chest_kind picks both the sprite in UIAtlas7 and
    /// the name color.
    /// </summary>
    void UpdateState_Guide()
    {
        GuideChestOriData guideChestOriData = GuideChestLoader.GetGuideChestOriData(ItemID);
        if (guideChestOriData == null)
        {
            return;
        }
        sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        sCostIcon.spriteName = UISpriteName.GetChestBackBigIcon((int)guideChestOriData.chest_kind);
        lName.text = guideChestOriData.name;
        SetChestNameColor((int)guideChestOriData.chest_kind);
        // Sized last, after atlas and sprite are set; chest icons pass 50, most reward icons 40
        // and arrows 30.
        UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
    }

    /// <summary>
    /// Same steps as UpdateState_Guide, reading the row from ClassicChestLoader.
    /// </summary>
    void UpdateState_Classic()
    {
        ClassicChestOriData classicChestOriData = ClassicChestLoader.GetClassicChestOriData(ItemID);
        if (classicChestOriData == null)
        {
            return;
        }
        sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        sCostIcon.spriteName = UISpriteName.GetChestBackBigIcon((int)classicChestOriData.chest_kind);
        lName.text = classicChestOriData.name;
        SetChestNameColor((int)classicChestOriData.chest_kind);
        UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
    }

    /// <summary>
    /// Same steps as UpdateState_Guide, reading the row from LeagueChestLoader.
    /// </summary>
    void UpdateState_League()
    {
        LeagueChestOriData leagueChestOriData = LeagueChestLoader.GetLeagueChestOriData(ItemID);
        if (leagueChestOriData == null)
        {
            return;
        }
        sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        sCostIcon.spriteName = UISpriteName.GetChestBackBigIcon((int)leagueChestOriData.chest_kind);
        lName.text = leagueChestOriData.name;
        SetChestNameColor((int)leagueChestOriData.chest_kind);
        UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
    }

    /// <summary>
    /// Same steps as UpdateState_Guide, reading the row from ChallengeChestLoader.
    /// </summary>
    void UpdateState_Challenge()
    {
        ChallengeChestOriData challengeChestOriData = ChallengeChestLoader.GetChallengeChestOriData(ItemID);
        if (challengeChestOriData == null)
        {
            return;
        }
        sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        sCostIcon.spriteName = UISpriteName.GetChestBackBigIcon((int)challengeChestOriData.chest_kind);
        lName.text = challengeChestOriData.name;
        SetChestNameColor((int)challengeChestOriData.chest_kind);
        UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
    }
    #endregion

    #region 奖品
    /// <summary>
    /// Draws non-chest rewards for the current tradeGoodsBigType; UpdateInfo sets that field and
    /// ItemID before calling. Each case writes atlas, sprite, size, name and color, and a type not
    /// listed leaves all of them unchanged.
    /// </summary>
    public void ShowReward()
    {
        // Resets rotation to identity first, so an arrow tilt from an earlier item doesn't carry
        // over, and the arrow math below starts from zero.
        sCostIcon.transform.localRotation = Quaternion.Euler(Vector3.zero);

        switch (tradeGoodsBigType)
        {
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_COIN:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.UIGold;
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Coin";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_GEM:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.UIDiamond;
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Gem";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_TICKET_CLASSIC:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    // Tickets[0] is paired with the classic name and Tickets[1] with the grand
                    // name below.
                    sCostIcon.spriteName = UISpriteName.Tickets[0];
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Classic Arena Tickets";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_TICKET_GRAND:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.Tickets[1];
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Grand Arena Tickets";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_ARROW_GROUP:
                {
                    // UIAtlas8 is set first and stays when no arrow data is found; the sprite name
                    // then stays from the previous item.
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                    EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(ItemID);
                    //总的随机弓箭包
                    if (equipStatistics != null && equipStatistics.start_id != -1)
                    {
                        // Only a statistics row whose start_id is not -1 is drawn, using the arrow
                        // at start_id for atlas, sprite, name and quality.
                        EquipArrowsOriData eao = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
                        sCostIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(eao.model_index);
                        sCostIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(eao.model_index);
                        lName.text = eao.name;
                        // Quality colors follow the card scale, Blue to NavyBlue, Purple to Mauve
                        // and Orange to Gold; any other quality leaves the color unchanged.
                        switch ((CardQuality)eao.quality)
                        {
                            case CardQuality.Blue:
                                {
                                    SetNameColor(NameColor.NavyBlue);
                                    break;
                                }
                            case CardQuality.Purple:
                                {
                                    SetNameColor(NameColor.Mauve);
                                    break;
                                }
                            case CardQuality.Orange:
                                {
                                    SetNameColor(NameColor.Gold);
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        // Quaternion.Euler takes degrees, while localRotation's x, y and z are
                        // quaternion components, all zero after the reset at the top. So this
                        // gives Euler(0, 0, -60), turning the arrow -60 degrees about z.
                        sCostIcon.transform.localRotation = Quaternion.Euler(sCostIcon.transform.localRotation.x, sCostIcon.transform.localRotation.y, sCostIcon.transform.localRotation.z - 60);
                        UISpriteName.SetIconBestPixel(sCostIcon, 30, UIWidget.AspectRatioSource.BasedOnWidth);
                    }
                    break;
                }
			// Draws one equipment card. If the player's equip_data has an entry for this equipType
			// and ItemID, its ID is used, otherwise the statistics row's start_id. Non-arrow
			// equipment sets name and quality and then falls through to the card icon, while
			// arrows draw their own icon and return.
			case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD:
				{
					// 装备卡

					// 根据装备data调出装备名称和颜色
					EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(ItemID);
					PlayerData playerData = PlayerDataLoader.GetPlayerData();
					// A null result sends the code to start_id below.
					EquipOthers equipOthers = playerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, ItemID);
					EquipOthersBase equipDataBase = null;
					int nID = 0;

					if (equipOthers == null)
                    {
                        //起始ID为随机装备卡包的高品质装备
				        nID = equipStatistics.start_id;
                    }
					else
                    {
                        //装备ID
				        nID = equipOthers.ID();
                    }

					// Blue is the fallback: when nID is negative or equipType matches none of the
					// cases, the blue card sprite is shown and the name is not rewritten.
					CardQuality quality = CardQuality.Blue;

                    //如果装备ID >= 0
					if (nID >= 0)
					{
                        // Each non-arrow loader's result is held as EquipOthersBase, and only name
                        // and quality are read from it.
                        switch (equipStatistics.equipType)
						{
							case EquipType.arm:
								{
									equipDataBase = EquipArmsLoader.GetEquipArmsOriData(nID);
									lName.text = equipDataBase.name;
									quality = (CardQuality)equipDataBase.quality;
									break;
								}
							case EquipType.bow:
								{
									equipDataBase = EquipBowsLoader.GetEquipBowsOriData(nID);
									lName.text = equipDataBase.name;
									quality = (CardQuality)equipDataBase.quality;
									break;
								}
							case EquipType.sight:
								{
									equipDataBase = EquipSightsLoader.GetEquipSightsOriData(nID);
									lName.text = equipDataBase.name;
									quality = (CardQuality)equipDataBase.quality;
									break;
								}
							case EquipType.stabilizer:
								{
									equipDataBase = EquipStabilizersLoader.GetEquipStabilizersOriData(nID);
									lName.text = equipDataBase.name;
									quality = (CardQuality)equipDataBase.quality;
									break;
								}
							case EquipType.arrow:
								{
									// Arrows use the tilted arrow sprite from the arrow group case
									// instead of a card sprite.
									EquipArrowsOriData eao = EquipArrowsLoader.GetEquipArrowsOriData(nID);
									sCostIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(eao.model_index);
									sCostIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(eao.model_index);
									lName.text = eao.name;
                                    switch ((CardQuality)eao.quality)
                                    {
                                        case CardQuality.Blue:
                                            {
                                                SetNameColor(NameColor.NavyBlue);
                                                break;
                                            }
                                        case CardQuality.Purple:
                                            {
                                                SetNameColor(NameColor.Mauve);
                                                break;
                                            }
                                        case CardQuality.Orange:
                                            {
                                                SetNameColor(NameColor.Gold);
                                                break;
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                    sCostIcon.transform.localRotation = Quaternion.Euler(sCostIcon.transform.localRotation.x, sCostIcon.transform.localRotation.y, sCostIcon.transform.localRotation.z - 60);
                                    UISpriteName.SetIconBestPixel(sCostIcon, 30, UIWidget.AspectRatioSource.BasedOnWidth);
                                    // Returns so the card block below doesn't overwrite the arrow
                                    // atlas, sprite and color.
                                    return;
                                }
						}
					}

					// Card sprite by quality: Blue gives Cards[0], Purple Cards[1] and Orange
					// Cards[2]; any other quality keeps the previous sprite name but on UIAtlas2.
					sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
					switch (quality)
					{
						case CardQuality.Blue: sCostIcon.spriteName = UISpriteName.Cards[0]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
							SetNameColor(NameColor.NavyBlue); break;
						case CardQuality.Purple: sCostIcon.spriteName = UISpriteName.Cards[1]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
							SetNameColor(NameColor.Mauve); break;
						case CardQuality.Orange: sCostIcon.spriteName = UISpriteName.Cards[2]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
							SetNameColor(NameColor.Gold); break;
						default:
							break;
					}

                    break;
				}
			// card_kind 1 to 4 maps to Cards[0] to Cards[3] with colors NavyBlue, Mauve, Gold and
			// White. Other values set no sprite or color, but the name is still written. A missing
			// row changes only the atlas.
			case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD_GROUP:
				{
                  sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
					
                    CardGroupOriData cardGroupOriData = CardGroupLoader.GetCardGroupOriData(ItemID);
                    if (cardGroupOriData != null)
                    {
                        switch (cardGroupOriData.card_kind)
                        {
                            case 1:
                                {
                                    sCostIcon.spriteName = UISpriteName.Cards[0];
                                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                                    SetNameColor(NameColor.NavyBlue);
                                    break;
                                }
                            case 2:
                                {
                                    sCostIcon.spriteName = UISpriteName.Cards[1];
                                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                                    SetNameColor(NameColor.Mauve);
                                    break;
                                }
                            case 3:
                                {
                                    sCostIcon.spriteName = UISpriteName.Cards[2];
                                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                                    SetNameColor(NameColor.Gold);
                                    break;
                                }
                            case 4:
                                {
                                    sCostIcon.spriteName = UISpriteName.Cards[3];
                                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                                    SetNameColor(NameColor.White);
                                    break;
                                }
                                default:
                                    break;
                        }
                        lName.text = cardGroupOriData.name;
                    }
                    break;
				}
			case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CUP:
				{
					sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.Trophy;
					lName.text = "Trophy";
					SetNameColor(NameColor.White);
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				}
			case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_SPIN:
				{
					// The spin icon comes from UIAtlas6 and is sized at 50 like the chests.
					sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
					sCostIcon.spriteName = UISpriteName.UIShopSpin[0];
					lName.text = "Spin";
					SetNameColor(NameColor.White);

					UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
					break;
				}
            // Chest types land here and draw nothing; UpdateInfo sends them to the UpdateState_
            // routines instead.
            default:
				{

					break;
				}
        }
    }

    /// <summary>
    /// Small-type counterpart of ShowReward, drawing each type the same way. It has no card group
    /// case, and TRADE_GOODS_SUB_TYPE_ARROW is drawn like the big arrow group, from start_id.
    /// </summary>
    public void ShowSmallReward()
    {
        // Same reset as in ShowReward, so the arrow tilt below starts from identity.
        sCostIcon.transform.localRotation = Quaternion.Euler(Vector3.zero);

        switch (tradeGoodsSmallType)
        {
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_COIN:
                {
                    
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.UIGold;
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Coin";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_GEM:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.UIDiamond;
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Gem";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_TICKET_CLASSIC:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.Tickets[0];
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Classic Arena Tickets";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_TICKET_GRAND:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.Tickets[1];
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    lName.text = "Grand Arena Tickets";
                    SetNameColor(NameColor.White);
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_ARROW:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                    // ItemID is read as an equipment statistics ID here, as in the big arrow
                    // group.
                    EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(ItemID);
                    //总的随机弓箭包
                    if (equipStatistics != null && equipStatistics.start_id != -1)
                    {
                        EquipArrowsOriData eao = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
                        sCostIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(eao.model_index);
                        sCostIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(eao.model_index);
                        lName.text = eao.name;
                        switch ((CardQuality)eao.quality)
                        {
                            case CardQuality.Blue:
                                {
                                    SetNameColor(NameColor.NavyBlue);
                                    break;
                                }
                            case CardQuality.Purple:
                                {
                                    SetNameColor(NameColor.Mauve);
                                    break;
                                }
                            case CardQuality.Orange:
                                {
                                    SetNameColor(NameColor.Gold);
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        sCostIcon.transform.localRotation = Quaternion.Euler(sCostIcon.transform.localRotation.x, sCostIcon.transform.localRotation.y, sCostIcon.transform.localRotation.z - 60);
                        // Same Euler(0, 0, -60) tilt and size 30 as the big arrow group.
                        UISpriteName.SetIconBestPixel(sCostIcon, 30, UIWidget.AspectRatioSource.BasedOnWidth);
                    }
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_CARD:
                {
                    // 装备卡

                    // 根据装备data调出装备名称和颜色
                    EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(ItemID);
                    PlayerData playerData = PlayerDataLoader.GetPlayerData();
                    // Same lookup as the big card case; start_id is used when no entry matches.
                    EquipOthers equipOthers = playerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, ItemID);
                    EquipOthersBase equipDataBase = null;
                    int nID = 0;

                    if (equipOthers == null)
                    {
                        //起始ID为随机装备卡包的高品质装备
                        nID = equipStatistics.start_id;
                    }
                    else
                    {
                        //装备ID
                        nID = equipOthers.ID();
                    }

                    CardQuality quality = CardQuality.Blue;

                    //如果装备ID >= 0
                    if (nID >= 0)
                    {
                        switch (equipStatistics.equipType)
                        {
                            case EquipType.arm:
                                {
                                    equipDataBase = EquipArmsLoader.GetEquipArmsOriData(nID);
                                    lName.text = equipDataBase.name;
                                    quality = (CardQuality)equipDataBase.quality;
                                    break;
                                }
                            case EquipType.bow:
                                {
                                    equipDataBase = EquipBowsLoader.GetEquipBowsOriData(nID);
                                    lName.text = equipDataBase.name;
                                    quality = (CardQuality)equipDataBase.quality;
                                    break;
                                }
                            case EquipType.sight:
                                {
                                    equipDataBase = EquipSightsLoader.GetEquipSightsOriData(nID);
                                    lName.text = equipDataBase.name;
                                    quality = (CardQuality)equipDataBase.quality;
                                    break;
                                }
                            case EquipType.stabilizer:
                                {
                                    equipDataBase = EquipStabilizersLoader.GetEquipStabilizersOriData(nID);
                                    lName.text = equipDataBase.name;
                                    quality = (CardQuality)equipDataBase.quality;
                                    break;
                                }
                            case EquipType.arrow:
                                {
                                    EquipArrowsOriData eao = EquipArrowsLoader.GetEquipArrowsOriData(nID);
                                    sCostIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(eao.model_index);
                                    sCostIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(eao.model_index);
                                    lName.text = eao.name;
                                    switch ((CardQuality)eao.quality)
                                    {
                                        case CardQuality.Blue:
                                            {
                                                SetNameColor(NameColor.NavyBlue);
                                                break;
                                            }
                                        case CardQuality.Purple:
                                            {
                                                SetNameColor(NameColor.Mauve);
                                                break;
                                            }
                                        case CardQuality.Orange:
                                            {
                                                SetNameColor(NameColor.Gold);
                                                break;
                                            }
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                    sCostIcon.transform.localRotation = Quaternion.Euler(sCostIcon.transform.localRotation.x, sCostIcon.transform.localRotation.y, sCostIcon.transform.localRotation.z - 60);
                                    UISpriteName.SetIconBestPixel(sCostIcon, 30, UIWidget.AspectRatioSource.BasedOnWidth);
                                    // Returns so the card block below doesn't replace the arrow
                                    // icon.
                                    return;
                                }
                        }
                    }

                    // Same quality to card sprite mapping as the big card case.
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                    switch (quality)
                    {
                        case CardQuality.Blue: sCostIcon.spriteName = UISpriteName.Cards[0]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                            SetNameColor(NameColor.NavyBlue); break;
                        case CardQuality.Purple: sCostIcon.spriteName = UISpriteName.Cards[1]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                            SetNameColor(NameColor.Mauve); break;
                        case CardQuality.Orange: sCostIcon.spriteName = UISpriteName.Cards[2]; UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                            SetNameColor(NameColor.Gold); break;
                        default:
                            break;
                    }

                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_CUP:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sCostIcon.spriteName = UISpriteName.Trophy;
                    lName.text = "Trophy";
                    SetNameColor(NameColor.White);
                    UISpriteName.SetIconBestPixel(sCostIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                    break;
                }
            case TradeGoodsSmallType.TRADE_GOODS_SUB_TYPE_SPIN:
                {
                    sCostIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
                    sCostIcon.spriteName = UISpriteName.UIShopSpin[0];
                    lName.text = "Spin";
                    SetNameColor(NameColor.White);

                    UISpriteName.SetIconBestPixel(sCostIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                    break;
                }
            // Unlisted small types leave icon, name and color as they were.
            default:
                {

                    break;
                }
        }
    }
    #endregion

    /// <summary>
    /// Maps chest_kind to a name color. Kinds 1 and 5 are matched first. Beyond them, the remainder
    /// mod 5 cycles Green, Blue, Purple, Orange and red for remainders 1 to 4 and 0, e.g. 6 is
    /// Green, 7 Blue, 9 Orange and 10 red.
    /// </summary>
    public void SetChestNameColor(int chestKind)
    {
        if (chestKind == 1)
        {
            SetNameColor(NameColor.White);
        }
        else if (chestKind == 5)
        {
            SetNameColor(NameColor.Yellow);
        }
        else if (chestKind == 2 || chestKind % 5 == 1)
        {
            SetNameColor(NameColor.Green);
        }
        else if (chestKind == 3 || chestKind % 5 == 2)
        {
            SetNameColor(NameColor.Blue);
        }
        else if (chestKind == 4 || chestKind % 5 == 3)
        {
            SetNameColor(NameColor.Purple);
        }
        else if (chestKind % 5 == 4)
        {
            SetNameColor(NameColor.Orange);
        }
        else if (chestKind % 5 == 0)
        {
            SetNameColor(NameColor.red);
        }
    }

    /// <summary>
    /// Palette for lName, each entry turned into a six-digit hex string by SetNameColor. Chest
    /// names use White, Yellow, Green, Blue, Purple, Orange and red, and equipment qualities use
    /// NavyBlue, Mauve and Gold.
    /// </summary>
    public enum NameColor
    {
        White,
        Green,
        Blue,
        Purple,
        Yellow,
        Orange,
        red,
        NavyBlue,
        Gold,
        Mauve
    }

    /// <summary>
    /// Changes only lName.color, always with alpha 1; a value outside the listed entries leaves the
    /// color as it was.
    /// </summary>
    public void SetNameColor(NameColor nameColor)
    {
        switch (nameColor)
        {
            case NameColor.White:
                {
                    lName.color = HexToColor("ffffff");
                    break;
                }
            case NameColor.Green:
                {
                    lName.color = HexToColor("25ffaf");
                    break;
                }
            case NameColor.Blue:
                {
                    lName.color = HexToColor("379afd");
                    break;
                }
            case NameColor.Purple:
                {
                    lName.color = HexToColor("c87bff");
                    break;
                }
            case NameColor.Yellow:
                {
                    lName.color = HexToColor("ffe241");
                    break;
                }
            case NameColor.Orange:
                {
                    lName.color = HexToColor("ff950c");
                    break;
                }
            case NameColor.red:
                {
                    lName.color = HexToColor("f94a58");
                    break;
                }
            case NameColor.NavyBlue:
                {
                    lName.color = HexToColor("379afd");
                    break;
                }
            case NameColor.Gold:
                {
                    lName.color = HexToColor("ffb729");
                    break;
                }
            case NameColor.Mauve:
                {
                    lName.color = HexToColor("e03db7");
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Reads the first six characters as RR, GG and BB pairs and divides each byte by 255, e.g.
    /// 80ff00 gives r of about 0.502, g = 1 and b = 0; alpha is fixed at 1. Characters after the
    /// sixth are ignored, fewer than six make Substring throw, and a non-hex character, including a
    /// leading #, makes byte.Parse throw FormatException.
    /// </summary>
    public Color HexToColor(string hex)
    {
        byte br = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
        byte bg = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
        byte bb = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
        float r = br / 255f;
        float g = bg / 255f;
        float b = bb / 255f;
        float a = 1;
        return new Color(r, g, b, a);

    }
}
