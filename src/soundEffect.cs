using UnityEngine;

/// <summary>
/// Names the game's sound effects, with UI sounds first and in-game sounds after. Values are
/// implicit, so each member's number is its position, and inserting one renumbers everything after
/// it.
/// </summary>
public enum soundEffect
{
	//UI音效
	main_click,    //主菜单点击
	main_close,    //主菜单按钮放开
	main_rank,	   //点击排行榜
	main_Chest,    //免费宝箱点击
	chest_bg,      //宝箱开始
	chest_fall,    //宝箱掉落
	chest_shake,   //宝箱开启中
	chest_open,    //宝箱打开
	chest_card,    //开箱卡牌
	chest_newcard,  //开箱出现新卡牌
	chest_progress, //宝箱进度条增长
	reward_bomb, //钻石炸开
	collect_coin,
	collect_diamond,
	collect_card,
	matching_enter,  //匹配界面进入时的首报音效
	matching_search,  //找寻玩家时候的声音
	matching_chest,   //宝箱
	matching_trophy,  //联盟杯
	matching_success, //找到对手
	equip_upgrade,  //装备框升级按钮
	equip_number,
	equip_number1,
	
	
	result_addscore,//游戏结束界面增加得分+1
	result_win,//胜负音效，win带掌声，lose不带
	result_lose,
	result_matchwin,//数据对战胜利音乐
	
	
	//游戏音效
	game_ready,
	game_go,//开始
	game_finish,
	
	/// <summary>
	/// target_one through target_ten are consecutive, so target_one + (n - 1) gives the member for
	/// n; for example, target_one + 4 is target_five, as long as nothing is inserted between them.
	/// </summary>
	target_one,
	target_two,
	target_three,
	target_four,
	target_five,
	target_six,
	target_seven,
	target_eight,
	target_nine,
	target_ten,
	target_great,
	target_perfect,
	target_wonderful,
	target_fantastic,
	target_unbelievable,
	
	
	game_drawbowfirst,
	game_drawbow,
	game_charge,
	game_shoot,
	game_arrowfly,
	
	game_bingo,
	game_balloon,
	game_bottle,
	game_fruit,
	game_volleyball,
	game_tips,
	game_star,
	chongci_game_clock,
	game_clock,
	
	game_clap1,
	game_clap2,
	game_clap3,
	game_clap4,
	game_miss,
	game_round,
	game_part1,
	game_part2,
	game_part3,
	
	bg_roulette,
	roulette_turn,
	roulette_win,
	roulette_bigwin,
	/// <summary>
	/// NULL is last rather than first, so the default value 0 of a soundEffect field is main_click,
	/// not NULL.
	/// </summary>
	NULL
	
}
