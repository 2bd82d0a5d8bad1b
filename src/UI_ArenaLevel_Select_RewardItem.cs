/*
 * One row of the arena reward list, showing what the chest for a given win count holds.
 * UpdateState looks up the win-count record and picks its first chest id for Classic or its second
 * for Grand. It then fills the chest icon, three card counts and a money amount from that chest's
 * data. Clicking the row opens the chest info view for that chest.
 */
using UnityEngine;
public class UI_ArenaLevel_Select_RewardItem : MonoBehaviour
{
	public UILabel lWinNum;
	public UISprite sChest;
	public UILabel[] lCards;
	public UIButton btnItem;
	public UISprite sMoney;
	public UILabel lMoney;

	private ArenaType arenaType;
	private int winNum;

	private UI_ArenaLevel_Select_RewardList uiList;

	private ChallengeChestOriData chestOriData;

	void Start(){
		UIEventListener.Get(btnItem.gameObject).onClick=ButtonOnClicked;
	}

	public void UpdateState (UI_ArenaLevel_Select_RewardList _uiList,ArenaType _arenaType,int _winNum)
	{
		NGUITools.SetActive (gameObject, true);
		uiList=_uiList;
		arenaType=_arenaType;
		winNum=_winNum;

		// Counts outside 0 to 12 leave the row active but still showing its earlier content.
		if(winNum<0||winNum>12){return;}
		lWinNum.text=winNum.ToString()+" wins";

		ArenaVictoryChestOriData arenaOriData=ArenaVictoryChestLoader.GetArenaVictoryChestOriData(winNum);
		// Default used for arena types not matched below.
		int chestId=arenaOriData.chest_id_1;

		switch(arenaType){
		case ArenaType.Classic:
			chestId=arenaOriData.chest_id_1;
			break;
		case ArenaType.Grand:
			chestId=arenaOriData.chest_id_2;
			break;
		}

		chestOriData=ChallengeChestLoader.GetChallengeChestOriData(chestId);
		sChest.spriteName=UISpriteName.GetChestBackBigIcon(chestOriData.chest_kind);
		lCards[0].text=StringCtrl.NumberFormatToStringComma(chestOriData.sum_cards);
		lCards[1].text=StringCtrl.NumberFormatToStringComma(chestOriData.purple_card_count);
		lCards[2].text=StringCtrl.NumberFormatToStringComma(chestOriData.orange_card_count);

		// Gold takes precedence over gems; a chest with neither shows a gold icon and "0".
		if(chestOriData.gold>0){
			sMoney.spriteName=UISpriteName.UIGold;
			lMoney.text=StringCtrl.NumberFormatToStringComma(chestOriData.gold);
		}else if(chestOriData.gem>0){
			sMoney.spriteName=UISpriteName.UIDiamond;
			lMoney.text=StringCtrl.NumberFormatToStringComma(chestOriData.gem);
		}else{
			sMoney.spriteName=UISpriteName.UIGold;
			lMoney.text="0";
		}
	}

	private void ButtonOnClicked (GameObject button)
	{
		// Stays null until UpdateState has loaded a chest, so a click before that does nothing.
		if(button==btnItem.gameObject&&chestOriData!=null){
			int chestId=chestOriData.chest_id;
			if(chestId>=0){
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam (ChestOpenType.arena_settle, ChestKind.chest_challenge, chestId, PriceType.Null, 0, 1));

			}
		}
	}
}
