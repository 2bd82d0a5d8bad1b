/*
 * Shows the equipment case: one card per non-arrow equipment type, plus an arrow button with a
 * count. Show binds each card to a fixed type and the player's equipped id. UpdateState refreshes
 * the cards only once player data has synced. Clicks on the cards or the arrow button all go to
 * UI_Equip_Display.EquipButtonClicked, which hides the display and opens the list for that type.
 */
using UnityEngine;

public class UI_Equip_Display_Case : MonoBehaviour
{
    private UI_Equip_Display uiDisplay;
    public UI_Equip_Display_Case_Item[] uiEquipOthersItems;

    public UIButton btArrow;
	public UILabel lArrowNum;

    private bool buttonEnable = true;
    public void Show(UI_Equip_Display _uiDisplay)
    {
        uiDisplay = _uiDisplay;
        // The case becomes visible before the data check, so without player data it shows whatever
        // the cards held before.
        NGUITools.SetActive(this.gameObject, true);
        PlayerData playerData;
        playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return;
        }
        // The slots are fixed by index: 0 arm, 1 bow, 2 sight, 3 stabilizer. The array needs at
        // least four items.
        uiEquipOthersItems[0].Show(this, EquipType.arm, playerData.equip_data.arm_id);
        uiEquipOthersItems[1].Show(this, EquipType.bow, playerData.equip_data.bow_id);
        uiEquipOthersItems[2].Show(this, EquipType.sight, playerData.equip_data.sight_id);
        uiEquipOthersItems[3].Show(this, EquipType.stabilizer, playerData.equip_data.stabilizer_id);
        UpdateArrow(playerData.equip_data.arrow_id);
    }

    public void UpdateState()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        // Waits until player data exists and has synced, so the cards are not refreshed from
        // partial data.
        if (playerData == null || !playerData.data_sync)
        {
            return;
        }
        for (int i = 0; i < uiEquipOthersItems.Length; i++)
        {
            uiEquipOthersItems[i].UpdateState();
        }
        UpdateArrow(playerData.equip_data.arrow_id);
    }

    void UpdateArrow(int arrowId)
    {
        EquipArrow playerArrowItem = PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemById(arrowId);

		// An arrow id of 0 always shows "99+", whatever the lookup returned.
		if (arrowId == 0)
		{
			lArrowNum.text = "99+";
		}
		else
		{
			if (playerArrowItem == null)
			{
				lArrowNum.text = "0";
			}
			else
			{
				// Counts of 100 or more are capped in the label. Example: 100 shows "99+", 42
				// shows "42", and a missing inventory entry shows "0".
				if (playerArrowItem.number >= 100)
				{
					lArrowNum.text = "99+";
				}
				else
				{
					lArrowNum.text = playerArrowItem.number.ToString();
				}
			}
		}
    }

    public void Hide()
    {
        NGUITools.SetActive(this.gameObject, false);
    }

    void Start()
    {
        UIEventListener.Get(btArrow.gameObject).onClick = ButtonOnClicked;        
    }

    void Update()
    {

    }

    // 开启按钮
    public void EnableButtons()
    {
        // Locks or unlocks the arrow button together with every card's button, so the whole case
        // changes state at once.
        buttonEnable = true;
        btArrow.isEnabled = true;
        for (int i = 0; i < uiEquipOthersItems.Length; i++)
        {
            uiEquipOthersItems[i].EnableButtons();
        }
    }

    // 关闭按钮
    public void DisableButtons()
    {
        buttonEnable = false;
        btArrow.isEnabled = false;
        for (int i = 0; i < uiEquipOthersItems.Length; i++)
        {
            uiEquipOthersItems[i].DisableButtons();
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btArrow.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // Uses the same path as a card click, so arrows open the list window the same way as
            // other types.
            EquipButtonClicked(EquipType.arrow);
        }
    }

    public void EquipButtonClicked(EquipType equipType)
    {
        uiDisplay.EquipButtonClicked(equipType);
    }
}
