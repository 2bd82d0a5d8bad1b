/*
 * Shows chest slots for a level, each with its card count and large icon from the classic chest
 * table, and opens the chest info window when a slot's button is clicked. Drags on those buttons
 * are passed as force to the shared uiLockGameLevel widget. SetChestInfo stores the ids that later
 * clicks resolve against.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Level1v1_Info_Chest : MonoBehaviour {
	
	public List<GameObject> 	oChestParent;
	public List<UISprite>	 	sChestLogoBig;

	public List<UILabel>	 	lChestCard;
	
	public List<UIButton>		btnChestInfo;

    private List<int> chestIds = new List<int>();

	void Start()
	{	
		for( int i = 0; i < btnChestInfo.Count; ++i )
		{
			UIEventListener listener = UIEventListener.Get(btnChestInfo[i].gameObject);
			listener.onClick 	= ButtonOnClick;
			listener.onDrag  	= OnDragItem;
		}
	}
	
	public void SetChestInfo(List<int> _chestIds ) 
    {
        chestIds = _chestIds;

		// The loop stops at the shorter of the ids and the slots, and extra slots keep their old
		// content. lChestCard and sChestLogoBig are read at the same index, so each needs at least
		// as many entries as the slots filled.
		for( int i = 0 ; i < chestIds.Count && i < oChestParent.Count ; ++i )
		{
            ClassicChestOriData chestData = ClassicChestLoader.GetClassicChestOriData(chestIds[i]);

			this.lChestCard[i].text = chestData.sum_cards.ToString();
			this.sChestLogoBig[i].spriteName = UISpriteName.GetChestBackBigIcon(chestData.chest_kind);
		}
	}

	void ButtonOnClick( GameObject button )
	{
		for( int i = 0 ; i < btnChestInfo.Count; ++i )
		{
            // The Count check makes a click on a button with no stored id, for example before
            // SetChestInfo runs, do nothing.
            if ((button == btnChestInfo[i].gameObject) && chestIds.Count > i)
			{
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(
                    ChestOpenType.quest_chest, ChestKind.chest_classic, chestIds[i], PriceType.Null, 0.0f, 1));
			}
		}
	}

	public void OnDragItem(GameObject go, Vector2 delta)
	{ 
		UI_Manage.Instance.uiCommon.uiLockGameLevel.AddForce(delta);
	}
}
