/*
 * Shows one friend's details and lets the player pick a game mode for a match with that friend.
 * Show takes a UI_Friends_LogIn_Item, fills in the name, trophies and avatar, and pushes an escape
 * listener. It also replays a click on the last chosen mode's button, so the match list is rebuilt
 * for that mode. Each mode click records the mode, passes the item to the match list to build its
 * entries, then restyles the three mode buttons; the back button returns to the friends screen and
 * hides this panel, popping the listener.
 */
using UnityEngine;

public class UI_Friends_GradeChoose : MonoBehaviour
{
    public UILabel lFriendsName;
    public UILabel lFriendsNamebg;
    public UILabel lTrophy;
    public UILabel lTrophybg;
    public string id;
    public UIButton btnClassic;
    public UIButton btnRush;
    public UIButton btnBingo;
    public UIButton btnBack;
    /// <summary>
    /// Kept between shows: the first Show selects Classic, and later ones reopen on the mode chosen
    /// last.
    /// </summary>
    public GameType SelectGameType = GameType.Classic;
    public UILabel lLastMatchCount;
    public UI_FriendMatch_List uiFriendMatchList;
    public PlayerHeadShow playerHeadShow;

    #region variable
    public UI_Friends_LogIn_Item uiFriendsLogInItem;

    bool hasSetScale = false;

    /// <summary>
    /// The selected mode button sits at x = oldx + addx = -25 + 20 = -5, the other two at -25.
    /// </summary>
    private float oldx = -25f ;
    private float addx= 20f ;

    private string greenbg = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Green);
    private string bluebg = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Blue);
    #endregion



    #region Interface


    void Start()
    {
        greenbg = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Green);
        bluebg = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Blue);

        UIEventListener.Get(this.btnClassic.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btnRush.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btnBingo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btnBack.gameObject).onClick = ButtonOnClicked;

    }
    /// <summary>
    /// Param must be a UI_Friends_LogIn_Item; UpdateState and the match list read it, so it is
    /// stored before ShowMatch and UpdateState run.
    /// </summary>
    public void Show(object Param)
    {
        uiFriendsLogInItem = (UI_Friends_LogIn_Item)Param;
        if (!hasSetScale)//Setting ui's scale when showing for the first time.
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);

        ShowMatch();

      
        EnableButtons();

        // Hide pops this same listener, so Show and Hide must stay paired.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        UpdateState();
       

    }

    /// <summary>
    /// The bg labels copy the main labels' text; the trophy count is formatted with thousands
    /// commas.
    /// </summary>
    public void UpdateState()
    {
        lFriendsName.text = uiFriendsLogInItem.friendinfo.Name;
        lFriendsNamebg.text = lFriendsName.text;
        lTrophy.text = StringCtrl.NumberFormatToStringComma(uiFriendsLogInItem.friendinfo.friendItem.FriendTrophy);
        lTrophybg.text = lTrophy.text;
        id = uiFriendsLogInItem.friendinfo.Id;

       


        playerHeadShow.UpdateOtherAvatar(new UserHeadData(uiFriendsLogInItem.friendinfo.Id, uiFriendsLogInItem.friendinfo.FbId,uiFriendsLogInItem.friendinfo.hide_facebook_head));
    }

    public void ShowMatch()
    {
        if (SelectGameType == GameType.ChongCi)
        {
            ButtonOnClicked(btnRush.gameObject);
        }
        else if (SelectGameType == GameType.Classic)
        {
            ButtonOnClicked(btnClassic.gameObject);
        }
        else if (SelectGameType == GameType.Bingo)
        {
            ButtonOnClicked(btnBingo.gameObject);
        }
        
    }

    public void Hide()
    {
        DisableButtons();

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        
        

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Lock_GameLevel,null);
        NGUITools.SetActive(this.gameObject, false);
       

    }
    #endregion

    #region EnableButtons

    /// <summary>
    /// Set together with the mode buttons; KeyEscapeClicked acts only while it is true, and the
    /// back button itself is never disabled here.
    /// </summary>
    bool buttonEnable = true;

    public void EnableButtons()
    {
        buttonEnable = true;

        btnClassic.isEnabled = true;
        btnRush.isEnabled = true;
        btnBingo.isEnabled = true;


    }

    public void DisableButtons()
    {
        buttonEnable = false;

        btnClassic.isEnabled = false;
        btnRush.isEnabled = false;
        btnBingo.isEnabled = false;


    }

    #endregion

    #region Back Key
    /// <summary>
    /// Escape acts as the back button, but only while the panel is active and buttons are enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy
            && buttonEnable
            )
            ButtonOnClicked(btnBack.gameObject);
    }
    #endregion

    /// <summary>
    /// Marks the clicked mode: its collider is turned off so it cannot be clicked again, and it
    /// turns green and moves right; the other two become clickable, turn blue and sit at oldx. Any
    /// other button changes nothing.
    /// </summary>
    public void ClickChange(GameObject button)
    {
        Vector3 v3Bingo = btnBingo.transform.localPosition; 
        Vector3 v3Rush = btnRush.transform.localPosition;
        Vector3 v3Classic = btnClassic.transform.localPosition; 

        
        if (button == this.btnClassic.gameObject)
        {
            btnClassic.GetComponent<BoxCollider>().enabled = false;
            btnRush.GetComponent<BoxCollider>().enabled = true;
            btnBingo.GetComponent<BoxCollider>().enabled = true;


           
            btnClassic.normalSprite = greenbg;
            btnRush.normalSprite = bluebg;
            btnBingo.normalSprite = bluebg;

            btnBingo.transform.localPosition = new Vector3(oldx, v3Bingo.y, v3Bingo.z);
            btnClassic.transform.localPosition = new Vector3(oldx + addx, v3Classic.y, v3Classic.z);
            btnRush.transform.localPosition = new Vector3(oldx, v3Rush.y, v3Rush.z);

        }

        if (button == this.btnRush.gameObject)
        {
            btnClassic.GetComponent<BoxCollider>().enabled = true;
            btnRush.GetComponent<BoxCollider>().enabled = false;
            btnBingo.GetComponent<BoxCollider>().enabled = true;

           
            btnClassic.normalSprite = bluebg;
            btnRush.normalSprite = greenbg;
            btnBingo.normalSprite = bluebg;


            btnBingo.transform.localPosition = new Vector3(oldx , v3Bingo.y, v3Bingo.z);
            btnClassic.transform.localPosition = new Vector3(oldx, v3Classic.y, v3Classic.z);
            btnRush.transform.localPosition = new Vector3(oldx + addx, v3Rush.y, v3Rush.z);
        }

        if (button == this.btnBingo.gameObject)
        {
            btnClassic.GetComponent<BoxCollider>().enabled = true;
            btnRush.GetComponent<BoxCollider>().enabled = true;
            btnBingo.GetComponent<BoxCollider>().enabled = false;

            
          
            btnClassic.normalSprite = bluebg;
            btnRush.normalSprite = bluebg;
            btnBingo.normalSprite = greenbg;


            btnBingo.transform.localPosition = new Vector3(oldx + addx, v3Bingo.y, v3Bingo.z);
            btnClassic.transform.localPosition = new Vector3(oldx, v3Classic.y, v3Classic.z);
            btnRush.transform.localPosition = new Vector3(oldx, v3Rush.y, v3Rush.z);


        }
       

    }
    #region Button OnClicked Process

    /// <summary>
    /// Every click plays the click sound; for back, the friends screen reruns ShowisLongin and this
    /// panel hides, after which the code below still runs but matches no mode, so ClickChange
    /// leaves the buttons unchanged.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
       

        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f);


        if (button == this.btnBack.gameObject)
        {
            MonoInstance<UI_Friends>.instance.ShowisLongin();
            Hide();
        }
        
           
        
        


        // The list gets the current friend before it builds entries for the chosen mode.
        uiFriendMatchList.uiFriendsLogInItem = uiFriendsLogInItem;
        if (button == this.btnClassic.gameObject)
        {

            SelectGameType = GameType.Classic;
            uiFriendMatchList.CreateItems(GameType.Classic);

           
        }
        if (button == this.btnRush.gameObject)
        {

            SelectGameType = GameType.ChongCi;
            uiFriendMatchList.CreateItems(GameType.ChongCi);


        }

        if (button == this.btnBingo.gameObject)
        {
            SelectGameType = GameType.Bingo;
            uiFriendMatchList.CreateItems(GameType.Bingo);
           

        }

        ClickChange(button);
    }
    #endregion

    public bool IsShowing() { return this.gameObject.activeInHierarchy; }
}
