/*
 * Shows the details of one chest and lets the player buy it with gems. Show stores the chest id,
 * enables the buttons, fills the view from the chest's ClassicChestOriData and the player's gem
 * count, and pushes the escape handler. UpdateState shows a guaranteed-cards block only for
 * rarities whose probability is at least 100, laying out one or two rows and resizing the frame to
 * match. Buying sends a shop request, registers it for resending and closes the panel without
 * waiting for the reply.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using Google.ProtocolBuffers.Serialization;

public class UI_Shop_ChestDetail : MonoBehaviour {

    public UILabel lGrade;
    public UISprite sChest;
    public UILabel lChestGold;
    public UILabel lTotalCards;
    public UILabel lTotalAddCards;

    /// <summary>
    /// These are the row y positions: Ytop and Ydown are used when both guaranteed rows show, and
    /// Ymiddle when only one does.
    /// </summary>
    private float Ytop = 85;

    private float Ydown = -51;

    private float Ymiddle;

    public GameObject oGuaranteedAll;

    public GameObject oGuaranteedOrange;
    public GameObject oGuaranteedPurple;


    public UILabel lGOrangeNum;

    public UILabel lGOrangeAdd;

    public UILabel lGPurpleNum;

    public UILabel lGPurpleAdd;

    public UIButton btBuy;

    public UIButton btExit;

    public UILabel lBuyDiamondWhite;

    public UILabel lBuyDiamondRed;

    public UIWidget wBackFrame;

    private bool hasSetScale = false;

    private bool buttonEnable = true;

    private int ChestId; 

    
    void Start()
    {
        UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(int _ChestId)
    {
        NGUITools.SetActive(gameObject, true);

        // ChestId must be set before UpdateState, which loads the chest data by it.
        ChestId = _ChestId;

        EnableButtons();
        UpdateState();

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    private void UpdateState()
    {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        ClassicChestOriData chestdata = ClassicChestLoader.GetClassicChestOriData(ChestId);

        lChestGold.text = chestdata.name;

        lGrade.text = chestdata.MaxGrade().ToString();
        lTotalCards.text = chestdata.sum_cards.ToString();

        // A rarity counts as guaranteed only at a probability of 100 or more, and then its minimum
        // count is shown. For example, orange at 100 with minimum 2 and purple at 60 gives one
        // orange row reading 2 and no purple row.
        int numOrange = chestdata.orange_card_probability >= 100 ? chestdata.orange_card_count_min : 0; 
        int numPurple = chestdata.purple_card_probability >= 100 ? chestdata.purple_card_count_min : 0;

        // There are four layouts. Neither count positive shows no block. Exactly one positive
        // shows a single row at Ymiddle. Both positive place orange at Ytop above purple at Ydown.
        if (numOrange <= 0 && numPurple <= 0)
        {
            NGUITools.SetActive(oGuaranteedAll, false);
        }
        else if (numOrange <= 0)
        {
            NGUITools.SetActive(oGuaranteedAll, true);
            NGUITools.SetActive(oGuaranteedOrange, false);
            NGUITools.SetActive(oGuaranteedPurple, true);

            Vector3 localPosition = oGuaranteedPurple.transform.localPosition;
            localPosition.y = Ymiddle;
            oGuaranteedPurple.transform.localPosition = localPosition;
            lGPurpleNum.text = numPurple.ToString();
        }
        else if (numPurple <= 0)
        {
            NGUITools.SetActive(oGuaranteedAll, true);
            NGUITools.SetActive(oGuaranteedOrange, true);
            NGUITools.SetActive(oGuaranteedPurple, false);

            Vector3 localPosition = oGuaranteedOrange.transform.localPosition;
            localPosition.y = Ymiddle;
            oGuaranteedOrange.transform.localPosition = localPosition;
            lGOrangeNum.text = numOrange.ToString();
        }
        else
        {
            NGUITools.SetActive(oGuaranteedAll, true);
            NGUITools.SetActive(oGuaranteedOrange, true);
            NGUITools.SetActive(oGuaranteedPurple, true);

            Vector3 localPosition = oGuaranteedOrange.transform.localPosition;
            localPosition.y = Ytop;
            oGuaranteedOrange.transform.localPosition = localPosition;
            lGOrangeNum.text = numOrange.ToString();

            localPosition = oGuaranteedPurple.transform.localPosition;
            localPosition.y = Ydown;
            oGuaranteedPurple.transform.localPosition = localPosition;
            lGPurpleNum.text = numPurple.ToString();
        }
        // The frame height and buy button y follow whether the block was shown: 1000 and −386 with
        // it, 741 and −108 without.
        if (oGuaranteedAll.activeSelf)
        {
            wBackFrame.height = 1000;
            Vector3 localPosition = btBuy.transform.localPosition;
            localPosition.y = -386;
            btBuy.transform.localPosition = localPosition;
        }
        else
        {
            wBackFrame.height = 741;
            Vector3 localPosition = btBuy.transform.localPosition;
            localPosition.y = -108;
            btBuy.transform.localPosition = localPosition;
        }

        // The price goes in the white label when the player has at least that many gems, and in
        // the red one otherwise. The buy button stays enabled either way.
        if (playerdata.gem >= chestdata.chest_price)
        {
            NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
            NGUITools.SetActive(lBuyDiamondRed.gameObject, false);
            lBuyDiamondWhite.text = chestdata.chest_price.ToString();
        }
        else
        {
            NGUITools.SetActive(lBuyDiamondWhite.gameObject, false);
            NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
            lBuyDiamondRed.text = chestdata.chest_price.ToString();
        }
    }

    public void Hide(System.Object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btBuy.isEnabled = true;
        btBuy.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btBuy.isEnabled = false;
    }


    public void KeyEscapeClicked()
    {
        // Escape is treated as the exit button, but only while the panel is visible and
        // buttonEnable is set.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btExit.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btBuy.gameObject)
        {

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1.0f, false);
            // The request is sent with the stored ChestId. A resend entry for BUY_SHOP_RESPONSE is
            // then registered with SendReQuestHandleCtrl before the panel hides.
            NetMgr.Instance.BuyShopRequest(ShopBuyType.Chest, ChestId, 0, null);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3f, 2, null));
            Hide(null);
        }   
        else if (button == btExit.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1.0f, false);
            Hide(null);
        }
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
