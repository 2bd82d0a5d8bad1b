/*
 * Runs the arena level screen, which holds a select, a join and a success panel. Show activates
 * the screen with only the select panel open and opens the shared background, bottom button bar
 * and top money bar with ButtonCommonClicked as their handler. It also registers ArenaJoinResponse
 * with UI_Manage. Hide closes any open panel, unregisters that handler and deactivates the screen.
 * When a join reply arrives, ArenaJoinResponse reads OnlineData.ccArenaJoinResponse and either
 * logs the sign-up and opens the success panel or shows an error tip.
 */
using UnityEngine;

public class UI_ArenaLevel : MonoInstance<UI_ArenaLevel>, UIBase
{
    public UI_ArenaLevel_Select uiSelect;

    public UI_ArenaLevel_Join uiJoin;

    public UI_ArenaLevel_Success uiSuccess;

    /// <summary>
    /// Lets Show reset localScale to one only on its first call; later calls leave any scale
    /// changes in place.
    /// </summary>
    private bool hasSetScale = false;

    public bool isJoinArena;

    void Start()
    {
    }

    private bool buttonEnable = true;

    public void Show(object param)
    {
        if (hasSetScale == false)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);

        // All three panels start hidden, so only the select panel shown below is open.
        NGUITools.SetActive(uiSelect.gameObject, false);

        NGUITools.SetActive(uiJoin.gameObject, false);

        NGUITools.SetActive(uiSuccess.gameObject, false);

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        

        uiSelect.Show(this);

        EnableButtons();

        // Paired with the unregister call in Hide, which passes the same method so this handler is
        // removed.
        UI_Manage.Instance.RegisteredArenaJoin(ArenaJoinResponse);

    }

    public void ShowJoin(ArenaType arenaType)
    {
        uiJoin.Show(this,arenaType);
    }

    /// <summary>
    /// Closes each panel only if it is showing, and unregisters the join handler before
    /// deactivating the screen.
    /// </summary>
    public void Hide(object param)
    {
        if (uiJoin.IsShowing())
        {
            uiJoin.Hide();
        }
        
        if (uiSuccess.IsShowing())
        {
            uiSuccess.Hide();
        }

        if (uiSelect.IsShowing())
        {
            uiSelect.Hide(null);
        }

        DisableButtons();

        UI_Manage.Instance.UnregisteredArenaJoin(ArenaJoinResponse);

        NGUITools.SetActive(gameObject, false);

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
    }

    public void ButtonClickedLevel(int levelGrade)
    {
    }

    public void UpdateItems()
    {
    }

	/// <summary>
	/// The settings button keeps the screen open. The money and bottom bar buttons first hide the
	/// arena screen through UI_Manage, then pass the button to the shared handler.
	/// </summary>
	private void ButtonCommonClicked(ButtonType buttonType)
	{
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;

            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaLevel_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;

            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Ignored while the screen is hidden. The join panel is closed before the reply is checked, so
    /// it closes even when no reply is stored.
    /// </summary>
    public void ArenaJoinResponse()
    {
        if (this.IsShowing() == false)
        {
            return;
        }

        if (uiJoin.IsShowing())
        {
            uiJoin.Hide();
        }

        if (OnlineData.ccArenaJoinResponse == null)
        {
            return;
        }

        if (OnlineData.ccArenaJoinResponse.IsSuccess)
        {
            // The arena type is stored as an int, so the enum is cast to compare; a type other
            // than Classic or Grand logs nothing but still reaches the success panel.
            if (OnlineData.ccArenaJoinResponse.Player.ArenaData.ArenaType == (int)ArenaType.Classic)
            {
                // IsJoinByGems picks which sign-up event is logged: the gem one or the ticket one.
                if (uiJoin.IsJoinByGems())
                {
                    Flurry.FlurryLog_Arena(Flurry.ArenaType_Signup, ArenaType.Classic);
                }
                else
                {
                    Flurry.FlurryLog_Arena(Flurry.ArenaType_Signup_ticket, ArenaType.Classic);
                }
            }
            else if (OnlineData.ccArenaJoinResponse.Player.ArenaData.ArenaType == (int)ArenaType.Grand)
            {
                if (uiJoin.IsJoinByGems())
                {
                    Flurry.FlurryLog_Arena(Flurry.ArenaType_Signup, ArenaType.Grand);
                }
                else
                {
                    Flurry.FlurryLog_Arena(Flurry.ArenaType_Signup_ticket, ArenaType.Grand);
                }
            }

            // isJoinArena is set only here and is not cleared anywhere in this class.
            isJoinArena = true;

            uiSuccess.Show(this);
        }
        else
        {
            // The tip text comes from the failure reason; for the not-enough-gems reason, the
            // tip's middle button is pointed at the gem store.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, ArenaJoinResult.GetTips(OnlineData.ccArenaJoinResponse.Reason), string.Empty));
            if (OnlineData.ccArenaJoinResponse.Reason == (int)ArenaJoinResult.ResponseType.ARENA_JOIN_ERROR_NOT_ENOUGH_GEM)
            {
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
            }
        }
    }

    /// <summary>
    /// Reuses the diamond button path, which hides this screen before opening the store.
    /// </summary>
    public void GoToShopBuyGem()
    {
        ButtonCommonClicked(ButtonType.BtTopDiamond);
    }
}
