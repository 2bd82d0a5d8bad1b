/*
 * Shows the group-rule panel: it trims the list of group entries and divider arrows to the
 * unlocked group count, fills each entry with its group and marks the player's current one, stacks
 * the entries vertically, and scrolls the clipped panel toward the player's entry. Show must be
 * called first, because it stores the rank window that the back button returns to. UpdateState,
 * SetPositon and GetMoveToTarget share the layout sizes below, so the scroll offset lines up with
 * the stacked positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_ChallengeLevel_Rank_GroupRule : MonoBehaviour
{
    public UIButton btBack;
    public UIWidget sForTopPlayer ;
    public List<Transform> tDivisionList;
    public List<UI_ChallengeLevel_Rank_GroupRule_Item> uiList;
    public UIPanel uiScrollPanel ;

    private bool hasSetScale = false;
    private UI_ChallengeLevel_Rank uiRank = null;
    private bool buttonEnable = true;

    /// <summary>
    /// Layout sizes in local units: the top y of the stack, the extra drop when the top-player
    /// marker is shown, the height of an entry and the height of a divider; one entry step is 259 +
    /// 44 = 303.
    /// </summary>
    float Ystart = 250;
    float StartForSPlayer = 50;
    float ItemHeight = 259;
    float ArrowHeight = 44;

	// Use this for initialization
	void Start ()
    {
        UIEventListener.Get(this.btBack.gameObject).onClick = ButtonOnClicked;
	}

    public void Show(UI_ChallengeLevel_Rank _uiChallengeRank)
    {
        this.uiRank = _uiChallengeRank;
        NGUITools.SetActive(this.gameObject, true);

        //设置position
        UpdateState();

        this.EnableButtons();
    }

    private void UpdateState()
    {
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        ChallengeGroup state = pd.GetCurChallengeGroup();

        // Entries are dropped from the front of the list and the removal is permanent, so once
        // trimmed, a later Show with the same unlocked count removes nothing.
        int removeCount = uiList.Count - GameParam.UNLOCKED_MAX_CHALLENGE_GROUP;

        for (int j = 0; j < removeCount; j++)
        {
            NGUITools.SetActive(uiList[0].gameObject, false);
            uiList.RemoveAt(0);
        }

        for (int j = 0; j < removeCount - 1; j++)
        {
            NGUITools.SetActive(tDivisionList[0].gameObject, false);
            tDivisionList.RemoveAt(0);
            
        }

        // Groups are numbered from the bottom: with 4 entries, uiList[3] gets group 1 and
        // uiList[0] gets group 4, so the highest group sits at the top.
        for (int i = uiList.Count-1 ; i >=0 ; i--)
        {
            ChallengeGroup group = (ChallengeGroup)(uiList.Count -i);
            uiList[i].UpdateState(group, state == group);
        }

        this.SetPositon(state == ChallengeGroup.Master);
        this.GetMoveToTarget((int)state);

    }


    public void GetMoveToTarget(int x)
    {
        float y = 0 ;


        Vector3 pos = uiScrollPanel.transform.localPosition;


        // With three or fewer entries, x is raised to at least the entry count, so y is 0 for any
        // state up to that count; otherwise x is at least 3. With 4 entries and state 1, x = 3 and
        // y = (4 - 3) * 303 = 303.
        if (uiList.Count <= 3)
        {
            x = Mathf.Max(x, uiList.Count);
        }
        else
        {
            x = Mathf.Max(x, 3);
        }
        y = (uiList.Count - x) * (ItemHeight + ArrowHeight);


        // Moving the panel up by y and its clip offset down by y shifts the content while the
        // visible window stays put, as NGUI scrolling does.
        uiScrollPanel.transform.localPosition = new Vector3(pos.x, y, pos.z);
        uiScrollPanel.clipOffset = new Vector2(pos.x, -y);
    }


    public void Hide(System.Object param)
    {
        this.DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        this.buttonEnable = true;
        this.btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        this.btBack.isEnabled = false;
    }

    /// <summary>
    /// Needs Show to have run first, since uiRank is set only there.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {

        if (button == this.btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1, false);
            this.Hide(null);
            this.uiRank.ShowWindow(ChallengeRankWindows.Ranking, null);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Stacks entries top-down from Ystart, with a divider after each entry but the last, so
    /// tDivisionList needs at least uiList.Count - 1 items. With 4 entries and no top marker,
    /// entries land at 250, -53, -356 and -659, and dividers at -9, -312 and -615. The early return
    /// matters because the last entry is indexed directly.
    /// </summary>
    void SetPositon(bool IsSplayerTop)
    {
        if (uiList.Count <= 0)
        {
            return;
        }
        
        float Yposition = Ystart;

        Vector3 pos = Vector3.zero;

        // For a Master player the marker sits at Ystart and pushes the stack down by 50, so the
        // first entry starts at 200; otherwise the marker stays active at y 0.
        if (IsSplayerTop)
        {
            //玩家是第一位
            NGUITools.SetActive(sForTopPlayer.gameObject, true);
            pos = sForTopPlayer.transform.localPosition;
            pos.y = Yposition;
            sForTopPlayer.transform.localPosition = pos;
            Yposition -= StartForSPlayer;
        }
        else
        {
            NGUITools.SetActive(sForTopPlayer.gameObject, false);
            NGUITools.SetActive(sForTopPlayer.gameObject, true);
            pos = sForTopPlayer.transform.localPosition;
            pos.y = 0;
            sForTopPlayer.transform.localPosition = pos;
        }

        for (int i = 0; i < uiList.Count - 1; i++)
        {
            pos = uiList[i].transform.localPosition;
            pos.y = Yposition;
            uiList[i].transform.localPosition = pos;
            Yposition -= ItemHeight;

            pos = tDivisionList[i].localPosition;
            pos.y = Yposition;
            tDivisionList[i].localPosition = pos;
            Yposition -= ArrowHeight;
        }

        pos = uiList[uiList.Count - 1].transform.localPosition;
        pos.y = Yposition;
        uiList[uiList.Count - 1].transform.localPosition = pos;
    }
}
