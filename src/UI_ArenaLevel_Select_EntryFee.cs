/*
 * Fills the arena fee panel with the ticket sprite for the type, the number of tickets the player
 * holds and the gem price. Types other than Classic and Grand leave both labels unchanged.
 */
using UnityEngine;
public class UI_ArenaLevel_Select_EntryFee : MonoBehaviour
{
	public UILabel lNeedGem;
	public UILabel lHaveTicket;

	public UISprite sTicket;

	public void Show(ArenaType arenaType){
		sTicket.spriteName=UISpriteName.GetArenaTicketSprite(arenaType);
		PlayerData playerData=PlayerDataLoader.GetPlayerData();
		switch(arenaType){
		case ArenaType.Classic:
			lHaveTicket.text=playerData.arena_low_card.ToString();
			lNeedGem.text=GameParam.ARENA_CLASSIC_NEED_GEM.ToString();
			break;
		case ArenaType.Grand:
			lHaveTicket.text=playerData.arena_high_card.ToString();
			lNeedGem.text=GameParam.ARENA_GRAND_NEED_GEM.ToString();
			break;
		}
	}
}
