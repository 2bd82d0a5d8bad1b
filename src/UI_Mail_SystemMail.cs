/*
 * Shows the system reward mail panel and tracks mails by id in two sets: MailItemInfo for
 * unclaimed mails and MailGetRewardItemInfo for claimed mails awaiting deletion. Show stores the
 * MailGifts settings and must run before UpdateDate, which reads them without a null check to draw
 * the unclaimed count. Claiming moves a mail from the first set to the second, and deleting drops
 * it from the second. Each step redraws the counter.
 */
using UnityEngine;
using System.Collections.Generic;
using com.simple.proto;
using DG.Tweening;

/// <summary>
/// 系统邮件，奖励邮件
/// </summary>
public class UI_Mail_SystemMail : MonoBehaviour
{
    public UILabel lTitle;
    public UILabel lTitlebg;
    public UILabel lMailNum;//邮件列表显示数量

    public List<UI_MailItem> MailItem;
    public Dictionary<long, CCMailItem> MailItemInfo = new Dictionary<long, CCMailItem>();
    /// <summary>
    /// Claimed mails are kept so they can still be listed until they are deleted.
    /// </summary>
    public Dictionary<long, CCMailItem> MailGetRewardItemInfo = new Dictionary<long, CCMailItem>();

    public MailGifts SystemGifts;//邮件的所有属性信息ScriptableObject

    private List<long> allid = new List<long>();

    private bool buttonEnable = true;
    private bool hasSetScale;

    void Start()
    {
    }

    /// <summary>
    /// 显示系统邮件窗体
    /// </summary>
    /// <param name="Param">参数.</param>
    public void Show(object Param)
    {
        //在Show函数里获取数据更合理
        SystemGifts = (MailGifts)Param;

        // The scale is reset to one only on the first Show.
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        MonoInstance<UI_Mail>.instance.FriendTabSelected();
        EnableButtons();

        UpdateDate();
        lTitle.text = "System Mails";
        lTitlebg.text = "System Mails";
    }

    public void UpdateMailItem(int newCount)
    {
        if (MailItemInfo != null)
        {
            // newCount must not exceed MailItemInfo.Count, because index i reads a fresh copy of
            // the values on each pass.
            for (int i = 0; i < newCount; i++)
            {
                GameObject src = Instantiate(Resources.Load (ResourceString.UI_MailItem)) as GameObject;
                // Items become children of this panel, and claimed mails are added after the
                // unclaimed ones.
                src.transform.parent = transform;
                UI_MailItem _UI_FriendGifts = src.GetComponent<UI_MailItem>();
                _UI_FriendGifts.uiMail = MonoInstance<UI_Mail>.instance;
                MailItem.Add(_UI_FriendGifts);
                _UI_FriendGifts.Show(new List<CCMailItem>(MailItemInfo.Values)[i]);
            }
        }
        //加载已经领取，显示待删除的邮件
        if (MailGetRewardItemInfo != null)
        {
            int iMailGetRewardCount = MailGetRewardItemInfo.Count;
            for (int i = 0; i < iMailGetRewardCount; i++)
            {
                GameObject src = Instantiate(Resources.Load (ResourceString.UI_MailItem)) as GameObject;
                src.transform.parent = transform;
                UI_MailItem _UI_FriendGifts = src.GetComponent<UI_MailItem>();
                _UI_FriendGifts.uiMail = MonoInstance<UI_Mail>.instance;
                MailItem.Add(_UI_FriendGifts);
                _UI_FriendGifts.Show(new List<CCMailItem>(MailGetRewardItemInfo.Values)[i]);
            }
        }
    }
    //邮件列表,每次邮件数量变化，刷新
    public void UpdateDate()
    {
        int CurrentMailCount = 0;
        // Above 99 unclaimed mails the label shows the configured maximum in place of the count.
        // For example, 150 mails with mailMaxNum 100 show 100/100.
        if (MailItemInfo.Count > 99)
        {
            CurrentMailCount = SystemGifts.mailMaxNum;
        }
        else if (MailItemInfo.Count < 0)
        {
            CurrentMailCount = 0;
        }
        else
        {
            CurrentMailCount = MailItemInfo.Count;
        }
        lMailNum.text = CurrentMailCount + "/" + SystemGifts.mailMaxNum;
    }

    //领取成功更新邮件
    public void UpdateMailItemInfo(long id)
    {
        if (MailItemInfo.ContainsKey(id))
        {
            // If the id was already moved, the stored entry is kept and only the unclaimed one is
            // removed.
            if (!MailGetRewardItemInfo.ContainsKey(id))
            {
                MailGetRewardItemInfo.Add(id, MailItemInfo[id]);
            }
            MailItemInfo.Remove(id);
        }
        UpdateDate();
    }

    public void UpdateDeleteMailItemInfo(long id)
    {
        if (MailGetRewardItemInfo.ContainsKey(id))
        {
            MailGetRewardItemInfo.Remove(id);
        }
        // The label counts only unclaimed mails, so a deletion leaves its number unchanged.
        UpdateDate();
    }

    public void Hide()
    {
        DisableButtons();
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

    private void ButtonOnClicked(GameObject button)
    {

    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
