using UnityEngine;

/// <summary>
/// The top bar's content: gold, gems and trophies of the player, the setting button and the two
/// currency buttons that open the shop. Gold won in a match counts up on the bar.
/// </summary>
public class UI_TopMoneyWithPlayerInfo : MonoBehaviour
{
    /// <summary>
    /// The mails are asked from the server once per session; cleared when the game quits.
    /// </summary>
    public static bool isGetMail = false;

    public UIButton btSetting;
    public UIButton btDiamond;
    public UIButton btGold;
    public UIButton btMail;

    public UILabel lGold;
    public UILabel lDiamond;
    public UILabel lTrophy;
    public UILabel lName;
    public GameObject oPlayerInfo;

    public Transform tGoldIcon;
    public Transform tDiamondIcon;
    public Transform tTrophyIcon;

    /// <summary>
    /// Gold counts up by this share of the remaining difference each second (at least one coin a
    /// frame).
    /// </summary>
    public float goldAddSpeed = 4f;

    private UITopMoneyParam uiParam;
    private long showGold;
    private long targetGold;
    private bool isGoldAdding = false;
    /// <summary>
    /// Gold held back by ResetGameOverGold until StartGameOverGoldAdd lets it count up.
    /// </summary>
    private long gameOverGold = 0;

    void Awake()
    {
        // The coin and gem flights aim at these icons.
        UI_TopMoneyButtons.tGoldIcon = tGoldIcon;
        UI_TopMoneyButtons.tDiamondIcon = tDiamondIcon;
        UI_TopMoneyButtons.tTrophy = tTrophyIcon;
    }

    void Start()
    {
        UIEventListener.Get(btSetting.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btDiamond.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btGold.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btMail.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        uiParam = (UITopMoneyParam)param;
        NGUITools.SetActive(gameObject, true);
        if (uiParam != null)
        {
            NGUITools.SetActive(oPlayerInfo, uiParam.showPlayerInfo);
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData != null)
        {
            UpdatePlayerInfo(playerData, TopUpdateGoldType.Normal);
        }
    }

    /// <summary>
    /// Normal sets the gold at once; AddReward counts the shown gold up (or down) to the new value.
    /// With updateMoney false only the name and trophies are refreshed.
    /// </summary>
    public void UpdatePlayerInfo(PlayerData playerData, TopUpdateGoldType topUpdateGoldType, bool updateMoney = true)
    {
        lName.text = playerData.name;
        lTrophy.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
        if (!updateMoney)
        {
            return;
        }
        lDiamond.text = StringCtrl.NumberFormatToStringComma(playerData.gem);
        targetGold = playerData.gold - gameOverGold;
        if (topUpdateGoldType == TopUpdateGoldType.Normal || !isGoldAdding && showGold == 0)
        {
            showGold = targetGold;
            isGoldAdding = false;
            lGold.text = StringCtrl.NumberFormatToStringComma(showGold);
        }
        else
        {
            isGoldAdding = true;
        }
    }

    /// <summary>
    /// Shows the gold without a match reward, so the reward can count up later.
    /// </summary>
    public void ResetGameOverGold(int DelGoldCount)
    {
        gameOverGold = DelGoldCount;
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        showGold = playerData.gold - gameOverGold;
        targetGold = showGold;
        isGoldAdding = false;
        lGold.text = StringCtrl.NumberFormatToStringComma(showGold);
    }

    public void StartGameOverGoldAdd()
    {
        gameOverGold = 0;
        targetGold = PlayerDataLoader.GetPlayerData().gold;
        isGoldAdding = true;
    }

    public void RequestMail()
    {
        if (!isGetMail && !NetMgr.IsOfflineState())
        {
            isGetMail = true;
            NetMgr.Instance.GetMailRequest();
        }
    }

    void Update()
    {
        if (!isGoldAdding)
        {
            return;
        }
        long diff = targetGold - showGold;
        if (diff == 0)
        {
            isGoldAdding = false;
            return;
        }
        // The step never passes the target: it is at most the whole difference.
        long step = (long)(diff * Mathf.Min(1f, goldAddSpeed * Time.deltaTime));
        if (step == 0)
        {
            step = diff > 0 ? 1 : -1;
        }
        showGold += step;
        lGold.text = StringCtrl.NumberFormatToStringComma(showGold);
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btMail.gameObject)
        {
            // The mailbox opens in the main menu's place (it asks for the mails itself); its back
            // button returns there.
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Mail_Show, null);
            return;
        }
        if (uiParam == null || uiParam.buttonClicked == null)
        {
            return;
        }
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btSetting.gameObject)
        {
            uiParam.buttonClicked(ButtonType.BtTopSetting);
        }
        else if (button == btDiamond.gameObject)
        {
            uiParam.buttonClicked(ButtonType.BtTopDiamond);
        }
        else if (button == btGold.gameObject)
        {
            uiParam.buttonClicked(ButtonType.BtTopGold);
        }
    }
}
