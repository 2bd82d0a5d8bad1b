/*
 * Tags the route by which the UI is entered: first load, the various game-over outcomes, leaving
 * mid-game, single and offline menus, an accepted friend invite, or a cancelled reconnect; Null is
 * 0, so an unset field reads Null.
 */
using UnityEngine;

public enum EnterUIState
{
	Null,
	from_first_Load ,
	from_game_over_normal,
	from_game_over_continue_guide_match,
	from_game_over_rematch,
	from_game_over_play_again, 
	//offline game needed
	///<summary>
	/// ゲーム中Canvasの表示状態が終わった後に使用され、show_game_unlockで実行される
	///</summary>
	from_game_over_show_game_unlock,
	from_game_over_show_equip,
	from_game_over_show_limited,
	from_game_over_show_league,
	from_game_leave_middle,
	//bright版本除去
	game_over_single_next_level,
	game_over_single_menu,
	game_over_offline_menu,
	game_over_offline_next_level,
	game_over_offline_heartStore,
	//from friend --- InviteUI
	from_accept_friend_inviting,
	cancel_reconnect
}
