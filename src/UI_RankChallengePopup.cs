/*
 * Hosts a ranking popup. Show takes a UIRankChallengePopupParam, swaps the shared background and
 * registers chest-open and escape callbacks. It then opens the requested sub-window, and Hide
 * removes those registrations again. The creator class below finds the popup as a named child or
 * instantiates it from its prefab, stores it in the MonoInstance singleton, and forwards Show,
 * Hide and the button toggles to it. While the popup is visible, ChestOpenResponse reads the
 * shared chest-open response; after a successful response of the handled kind it may open the
 * chest display for the last season reward, then hides the popup.
 */
using System;
using UnityEngine;


///<summary>
///条件符合时弹出的排行榜降龙
///</summary>
public class UI_RankChallengePopup : MonoInstance<UI_RankChallengePopup>, UIBase
{
    public UITexture BG;

    public UI_RankChallengePopup_WeekResult uiWeekResult;

    /// <summary>
    /// Set only on the first Show, so the scale is forced to one once and later Shows leave it as
    /// it is.
    /// </summary>
    private bool hasSetScale = false;
    private UIRankChallengePopupParam uiParam = null;
    private RankChallengePopupWindows RankChallengePopupWindows = RankChallengePopupWindows.WeekResult;
    /// <summary>
    /// Read by KeyEscapeClicked, which acts only while the popup is active and this flag is true.
    /// </summary>
    private bool buttonEnable = true;

    void Start()
    {

    }

    public void Show(object param)
    {
        // A param of another type throws InvalidCastException here. A null param passes the cast
        // but fails when its window field is read below.
        uiParam = (UIRankChallengePopupParam)param;
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        UI_Manage.Instance.ChangeBackGround(BG);
        NGUITools.SetActive(gameObject, true);
        // Paired with UnregisteredChestOpen in Hide, as the escape listener push is paired with
        // its pop there.
        UI_Manage.Instance.RegisteredChestOpen(ChestOpenResponse);
        ShowWindow(uiParam.RankChallengePopupWindows);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    private void ShowWindow(RankChallengePopupWindows _RankChallengePopupWindows)
    {
        // The week result is deactivated first so only the chosen window shows; for an enum value
        // without a case nothing stays visible.
        NGUITools.SetActive(uiWeekResult.gameObject, false);
        this.RankChallengePopupWindows = _RankChallengePopupWindows;
        switch (RankChallengePopupWindows)
        {


            case RankChallengePopupWindows.WeekResult:
                //显示赛季排名结果
                uiWeekResult.Show(this);
                break;


            default:
                break;

        }
    }

    public void Hide(object param)
    {
        // The week result's own Hide runs only while it is active.
        if (uiWeekResult.IsShowing())
        {
            uiWeekResult.Hide(null);
        }

        DisableButtons();
        UI_Manage.Instance.UnregisteredChestOpen(ChestOpenResponse);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }


    public void EnableButtons()
    {
        buttonEnable = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
    }
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }
    void ButtonOnClicked(GameObject button)
    {

    }


    public void TabButtonClicked(RankChallengePopupWindows RankChallengePopupWindows)
    {
        ShowWindow(RankChallengePopupWindows);
    }


    /// <summary>
    /// Hides this popup through the manager message before the shared home-button handler acts on
    /// the button type.
    /// </summary>
    private void ButtonCommonClicked(ButtonType buttonType)
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RankChallengePopup_Hide);
        UI_DownHomeButtons.CommonButtonResponse(buttonType);
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Returns true only after a successful response of chest kind 4, while this popup is showing
    /// and the chest display is not; every earlier exit returns false.
    /// </summary>
    public bool ChestOpenResponse()
    {
        if (!IsShowing())
        {
            return false;
        }

        if (UI_Manage.Instance.uiChestOpenCreator.isShow())
            return false;
        // The pending resend is cleared before the kind check, so responses of other kinds also
        // clear it once this popup is visible.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.OPEN_CHEST_RESPONSE);

        if (OnlineData.ccChestOpenResponse.ChestKind != 4)
        {
            return false;
        }

        if (!OnlineData.ccChestOpenResponse.IsSuccess)
        {
            // On failure the popup closes before the error tip opens.
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, OpenChestError.RequestError));
            return false;
        }


        if (OnlineData.ccChestOpenResponse.HasChestReward)
        {
            int chestId = PlayerDataLoader.GetPlayerData().challenge_data.last_season_challenge_reward_chest_id;
            // The chest display opens only when the stored last-season reward chest id is positive
            // and equals the response's id; otherwise the popup just hides.
            if (chestId > 0 && OnlineData.ccChestOpenResponse.ChestId == chestId)
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.OpenChest,
                    ChestOpenType.challenge_rank_settle, OnlineData.ccChestOpenResponse.ChestReward,
                        4, OnlineData.ccChestOpenResponse.ChestId,
                    null, null));
        }
        Hide(null);
        return true;
    }

}

public class UI_RankChallengePopup_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();

    private string prefabName = "UI_RankChallengePopup";

    /// <summary>
    /// Static, so one lock guards the lookup for every creator instance.
    /// </summary>
    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (UI_RankChallengePopup.instance == null)
            {
                // A child already named like the prefab is reused so no second copy is
                // instantiated; only when none matches is the prefab loaded from the UIPrefab
                // folder.
                int len = transform.childCount;
                bool isFound = false;

                for (int i = 0; i < len; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFound = true;
                        MonoInstance<UI_RankChallengePopup>.instance = transform.GetChild(i).GetComponent<UI_RankChallengePopup>();
                        break;
                    }
                }

                if (!isFound)
                {
                    GameObject go = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_RankChallengePopup>.instance = go.GetComponent<UI_RankChallengePopup>();
                }
            }
        }
    }
    public void Show(object param)
    {
        // Init runs first so instance is set before Show is forwarded.
        Init();
        UI_RankChallengePopup.instance.Show(param);
    }
    public bool IsShowing()
    {
        if (UI_RankChallengePopup.instance != null)
        {
            return UI_RankChallengePopup.instance.IsShowing();
        }
        return false;
    }
    public void Hide(object param)
    {
        if (UI_RankChallengePopup.instance != null)
        {
            UI_RankChallengePopup.instance.Hide(param);
        }
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 强制隐藏
    /// </summary>
    public void HideEnforce()
    {
        // Deactivates the popup object only, skipping the button disabling and listener removal
        // that Hide performs.
        if (UI_RankChallengePopup.instance != null)
        {
            NGUITools.SetActive(UI_RankChallengePopup.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (UI_RankChallengePopup.instance != null)
        {
            UI_RankChallengePopup.instance.EnableButtons();
        }
    }
    public void DisableButtons()
    {
        if (UI_RankChallengePopup.instance != null)
        {
            UI_RankChallengePopup.instance.DisableButtons();
        }
    }

}
