using UnityEngine;
using com.simple.proto;

/// <summary>
/// How a reward mail is taken, as the mail handle request's type: one mail or all listed ones.
/// </summary>
public static class HandleType_Mail
{
    public const int RewardOne = 1;
    public const int RewardAll = 3;
}

/// <summary>
/// Mail notices whose counts the mail screen keeps.
/// </summary>
public enum NotifyType_Droid
{
    GetFriendsGift,
}

/// <summary>
/// Mail screen: a system-mail tab and a friend-gift tab over one shared MailGifts, and the detail
/// popup of one mail. The mails are asked from the server on open; handle responses go to the
/// open part.
/// </summary>
public class UI_Mail : MonoInstance<UI_Mail>, UIBase
{
    public UIButton btBack;
    public UIButton btSystemTab;
    public UIButton btFriendTab;
    public GameObject oSystemTabOn;
    public GameObject oFriendTabOn;
    public UILabel lSystemNew;
    public UILabel lFriendNew;

    public UI_Mail_SystemMail uiSystemMail;
    public UI_Mail_FriendsGifts uiFriendsGifts;
    public UI_MailDetail uiMailDetail;
    public UI_AnimationCtrl uiAnimationCtrl;

    public MailGifts mailGifts = new MailGifts();

    /// <summary>
    /// The mail last collected or deleted from the detail popup.
    /// </summary>
    [HideInInspector]
    public CCMailItem uiMailItem;

    private bool buttonEnable = true;
    private bool hasSetScale = false;

    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSystemTab.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btFriendTab.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// A MailGifts param replaces the kept mails; without one the mails kept so far are shown.
    /// </summary>
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        if (param != null)
        {
            mailGifts = (MailGifts)param;
        }
        NGUITools.SetActive(gameObject, true);
        uiMailDetail.Hide(null);
        ShowSystemMails();
        EnableButtons();

        UI_Manage.Instance.RegisteredGetMails(GetMailsResponse);
        UI_Manage.Instance.RegisteredHandleMails(HandleMailsResponse);
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All);

        if (!NetMgr.IsOfflineState())
        {
            NetMgr.Instance.GetMailRequest();
        }
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.UnregisteredGetMails(GetMailsResponse);
        UI_Manage.Instance.UnregisteredHandleMails(HandleMailsResponse);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        uiMailDetail.Hide(null);
        NGUITools.SetActive(gameObject, false);
    }

    public void ShowSystemMails()
    {
        uiFriendsGifts.Hide();
        uiSystemMail.MailItemInfo = mailGifts.systemMails;
        uiSystemMail.Show(mailGifts);
        // The list rows are made anew from the shown mails.
        foreach (UI_MailItem row in uiSystemMail.MailItem) row.DestroyThis();
        uiSystemMail.MailItem.Clear();
        uiSystemMail.UpdateMailItem(uiSystemMail.MailItemInfo.Count);
        UpdateNewCount();
    }

    public void ShowFriendGifts()
    {
        uiSystemMail.Hide();
        uiFriendsGifts.MailItemInfo = mailGifts.friendMails;
        uiFriendsGifts.Show(mailGifts);
        UpdateNewCount();
    }

    public void ShowMailDetail(UI_MailItem mailItem)
    {
        uiMailDetail.Show(mailItem.mailItemInfo, this);
    }

    /// <summary>
    /// The system tab is open: the friend tab is the one to press.
    /// </summary>
    public void FriendTabSelected()
    {
        NGUITools.SetActive(oSystemTabOn, true);
        NGUITools.SetActive(oFriendTabOn, false);
    }

    /// <summary>
    /// The friend tab is open: the system tab is the one to press.
    /// </summary>
    public void SystemTabSelected()
    {
        NGUITools.SetActive(oSystemTabOn, false);
        NGUITools.SetActive(oFriendTabOn, true);
    }

    /// <summary>
    /// Takes collected friend gifts off the new-mail count.
    /// </summary>
    public void UpdateMailItemInfo(NotifyType_Droid notifyType, int count)
    {
        if (notifyType == NotifyType_Droid.GetFriendsGift)
        {
            mailGifts.friendNewMails = Mathf.Max(0, mailGifts.friendNewMails - count);
        }
        UpdateNewCount();
    }

    private void UpdateNewCount()
    {
        lSystemNew.text = mailGifts.systemNewMails > 0 ? mailGifts.systemNewMails.ToString() : string.Empty;
        lFriendNew.text = mailGifts.friendNewMails > 0 ? mailGifts.friendNewMails.ToString() : string.Empty;
    }

    private void GetMailsResponse()
    {
        // The server's mail list replaces the kept one: friend gifts are MailType 2, the rest
        // system mails; each mail's state is kept by id for its row.
        CCGetMailsResponse res = OnlineData.ccGetMailsResponse;
        if (res != null)
        {
            mailGifts = new MailGifts();
            foreach (CCMailItem m in res.MailsList)
            {
                mailGifts.allMailsItemState[m.MailId] = m.State;
                if (m.MailType == 2)
                {
                    mailGifts.friendMails[m.MailId] = m;
                    if (m.State == 0) mailGifts.friendNewMails++;
                }
                else
                {
                    mailGifts.systemMails[m.MailId] = m;
                    if (m.State == 0) mailGifts.systemNewMails++;
                }
            }
        }
        if (uiFriendsGifts.IsShowing())
        {
            ShowFriendGifts();
        }
        else
        {
            ShowSystemMails();
        }
    }

    /// <summary>
    /// A handle response belongs to the detail popup when it is open, else to the friend gifts'
    /// collect-all.
    /// </summary>
    private bool HandleMailsResponse()
    {
        if (uiMailDetail.IsShowing())
        {
            uiMailDetail.GetRewardSuccess();
        }
        else if (uiFriendsGifts.IsShowing())
        {
            uiFriendsGifts.GetRewardSuccess();
        }
        UpdateNewCount();
        return false;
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
            ButtonOnClicked(btBack.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (!buttonEnable)
        {
            return;
        }
        if (button == btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Mail_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
        }
        else if (button == btSystemTab.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            ShowSystemMails();
        }
        else if (button == btFriendTab.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            ShowFriendGifts();
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
