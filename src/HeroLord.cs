/*
 * Holds four enums of trade codes: events, a cost-or-get type and two goods categories. Every
 * member has an explicit value, so reordering the members leaves each code unchanged.
 */
using UnityEngine;

public enum TradeEvent{
	/// <summary>
	/// TRADE_EVENT_ERROR is -1, outside the 0 to 27 run of events. The default 0 is therefore
	/// TRADE_EVENT_CLASSIC_MODE, not the error value.
	/// </summary>
	TRADE_EVENT_ERROR = -1,
	TRADE_EVENT_CLASSIC_MODE = 0,
	TRADE_EVENT_RUSH_MODE = 1,
	TRADE_EVENT_BINGO_MODE = 2,
	TRADE_EVENT_ARENA_MODE = 3,
	TRADE_EVENT_CHALLENG_MODE = 4,
	
	TRADE_EVENT_SINGLE_MODE =5,
	TRADE_EVENT_QUEST_REWARD=6,
	TRADE_EVENT_WIN_CHEST = 7,
	TRADE_EVENT_FREE_SPIN = 8,
	TRADE_EVENT_ADVANCED_SPIN = 9,
	TRADE_EVENT_DAILY_BONUS = 10,
	TRADE_EVENT_FREE_GIFT = 11,
	TRADE_EVENT_ACHIEVEMENTS_REW = 12,
	TRADE_EVENT_ADS_REW = 13,
	TRADE_EVENT_SYSTEM_MAIL = 14,
	TRADE_EVENT_FRIENDS_GIFTS =15,
	TRADE_EVENT_LEAGUE_REW = 16,
	TRADE_EVENT_CHALLENGE_REW = 17,
	TRADE_EVENT_ARENA_REW = 18,
	TRADE_EVENT_EQUIP_UPGRADE = 19,
	TRADE_EVENT_OPEN_CHEST = 20,
	
	TRADE_EVENT_DAILY_DEALS = 21,
	TRADE_EVENT_BUY_OFFERS = 22,
	TRADE_EVENT_BUY_CHEST = 23,
	TRADE_EVENT_BUY_ARROWS = 24,
	TRADE_EVENT_BUY_GEMS = 25,
	TRADE_EVENT_BUY_COINS= 26,
	TRADE_EVENT_CHALLENGE_JOIN = 27,
}

public enum TradeType{
	/// <summary>
	/// No member is zero: default(TradeType) is 0 and matches neither COST at -1 nor GET at 1, so
	/// only the sign tells the two apart.
	/// </summary>
	TRADE_TYPE_COST = -1,
	TRADE_TYPE_GET = 1,
}

public enum TradeGoodsBigType{
	/// <summary>
	/// Big types run from 1 to 17 with no zero member, so an unset value names no category.
	/// </summary>
	TRADE_GOODS_BIG_TYPE_CHEST_GUIDE = 1,
	TRADE_GOODS_BIG_TYPE_CHEST_CLASSIC = 2,
	TRADE_GOODS_BIG_TYPE_CHEST_CHALLENGE = 3,
	TRADE_GOODS_BIG_TYPE_CHEST_LEAGUE = 4,
	TRADE_GOODS_BIG_TYPE_CARD = 5,
	TRADE_GOODS_BIG_TYPE_CARD_GROUP = 6,
	TRADE_GOODS_BIG_TYPE_ARROW_GROUP = 7,
	TRADE_GOODS_BIG_TYPE_COIN = 8,
	TRADE_GOODS_BIG_TYPE_GEM = 9,
	TRADE_GOODS_BIG_TYPE_CUP = 10,
	TRADE_GOODS_BIG_TYPE_SPIN = 11,
	TRADE_GOODS_BIG_TYPE_TICKET_CLASSIC = 12,
	TRADE_GOODS_BIG_TYPE_TICKET_GRAND = 13,
	TRADE_GOODS_BIG_TYPE_GET_CHEST_GUIDE = 14,
	TRADE_GOODS_BIG_TYPE_GET_CHEST_CLASSIC = 15,
	TRADE_GOODS_BIG_TYPE_GET_CHEST_CHALLENGE = 16,
	TRADE_GOODS_BIG_TYPE_GET_CHEST_LEAGUE = 17,
}

public enum TradeGoodsSmallType{
	/// <summary>
	/// Small types run from 1 to 8. A name shared with a big type does not share its number: CARD
	/// is 5 as a big type but 1 as a small type.
	/// </summary>
	TRADE_GOODS_SUB_TYPE_CARD = 1,
	TRADE_GOODS_SUB_TYPE_ARROW =2,
	TRADE_GOODS_SUB_TYPE_COIN = 3,
	TRADE_GOODS_SUB_TYPE_GEM = 4,
	TRADE_GOODS_SUB_TYPE_CUP = 5,
	TRADE_GOODS_SUB_TYPE_SPIN = 6,
	TRADE_GOODS_SUB_TYPE_TICKET_CLASSIC = 7,
	TRADE_GOODS_SUB_TYPE_TICKET_GRAND = 8,
}
