/*
 * Runs the in-match chat panel. btChat opens an expression picker. Picking an entry sends its
 * index over the network and displays it locally. Incoming chat ids go through HandleChatResopnse,
 * which picks the left or right bubble from the player's stand side and shows either an emoji
 * sprite or a text label. A toggle button switches whether chat is displayed at all. Update closes
 * the picker when the user taps anything not tagged "Chat". Click handlers are attached in Start,
 * so the buttons respond only after that runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Chat : MonoBehaviour
{
    public UIButton btChat;
    public UIButton btIsShowChat;
    public UISprite sSelectShowChat;
    public UISprite sSelectImage;
    public UI_AnimationCtrl ShowChatAnim;
    public List<UIButton> btExpressions;
    public GameObject objExpression;

    public UI_AnimationCtrl aniLeftTalk;
    public UISprite sLeftTalk;
    public UISprite sLeftChatBg;
    public UILabel lLeftText;
    public UILabel lLeftTextBg;

    public UI_AnimationCtrl aniRightTalk;
    public UISprite sRightTalk;
    public UISprite sRightChatBg;
    public UILabel lRightText;
    public UILabel lRightTextBg;

    /// <summary>
    /// These are the local x positions of the toggle's knob when chat display is on and when it is
    /// off.
    /// </summary>
    private float SelectImageX = 194;
    private float NotSelectImageX = 124;
    /// <summary>
    /// When false, HandleChatResopnse shows nothing, whether the message is the player's own or the
    /// opponent's.
    /// </summary>
    private bool isShowChat = true;
    private enum chatType
    {
        chat_text = 0,
        chat_emoji = 1,
    }
    private enum chatPosition
    {
        left = 0,
        right = 1,
    }
    /// <summary>
    /// 文字文字气泡的尺寸
    /// </summary>
    private Vector2 Chat_textSize = new Vector2(250, 90);

    /// <summary>
    ///  文字文字气泡的X值
    /// </summary>
    private float Chat_textX = 224;

    /// <summary>
    /// 表情气泡的尺寸
    /// </summary>
    private Vector2 Chat_emojiSize = new Vector2(130, 110);

    /// <summary>
    /// 表情气泡的X值
    /// </summary>
    private float Chat_emojiX = 180;
    public void Show()
    {
        NGUITools.SetActive(this.gameObject, true);
        SetShowChatImage(true);

        // Both bubble animations are reset to their first frame and hidden, so no bubble from an
        // earlier match is visible.
        aniLeftTalk.setAniSample(0, true);
        aniRightTalk.setAniSample(0, true);
        aniLeftTalk.SetActive(false);
        aniRightTalk.SetActive(false);

        NGUITools.SetActive(objExpression, false);

    }
    bool buttonEnable = true;
    void Update()
    {
        // Reacts to a left mouse press or to the first touch just beginning. A touch position is
        // used before the mouse position when any touch is present.
        if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
        {
            RaycastHit m_hit = new RaycastHit();
            Vector3 touchPos = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
            bool m_res = UICamera.Raycast(touchPos, out m_hit);
            // Only a hit on a collider whose tag is not "Chat" closes the open picker. A tap that
            // hits nothing leaves it open.
            if (m_res && null != m_hit.collider.gameObject && m_hit.collider.gameObject.tag != "Chat")
            {
                if (objExpression.activeInHierarchy == true)
                    ShowChatAnim.Hide(false, HideAnim);
            }
        }
    }
    /// <summary>
    /// Used as the completion callback of the picker's hide animation, so the picker object is
    /// deactivated only after it has animated out.
    /// </summary>
    public void HideAnim()
    {
        NGUITools.SetActive(objExpression, false);
    }
   
    /// <summary>
    /// Resets the toggle to "show chat" before hiding, so the panel always opens with chat display
    /// on.
    /// </summary>
    public void Hide()
    {
        SetShowChatImage(true);
        NGUITools.SetActive(this.gameObject, false);
    }
    public void HideChatButton(bool isShow)
    {
        NGUITools.SetActive(btChat.gameObject, isShow);
    }

    void Start()
    {
        // All buttons share one handler, which works out which button was pressed by comparing
        // GameObjects.
        UIEventListener.Get(btChat.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btIsShowChat.gameObject).onClick = ButtonOnClicked;

        for (int i = 0; i < btExpressions.Count; i++)
        {
            UIEventListener.Get(btExpressions[i].gameObject).onClick = ButtonOnClicked;
        }
    }
    /// <summary>
    /// Only the chat button and the expression buttons are switched. The show-chat toggle stays
    /// usable either way.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
        btChat.isEnabled = true;

        for (int i = 0; i < btExpressions.Count; i++)
        {
            btExpressions[i].isEnabled = true;
        }
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btChat.isEnabled = false;

        for (int i = 0; i < btExpressions.Count; i++)
        {
            btExpressions[i].isEnabled = false;
        }
    }
    private void ButtonOnClicked(GameObject button)
    {
        // The click sound plays for every button before dispatch.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

        if (button == btChat.gameObject)
        {
            NGUITools.SetActive(objExpression, true);
            ShowChatAnim.Show(UIAnimationType.All);
            return;
        }
        else if (button == btIsShowChat.gameObject)
        {
            SetShowChatImage(!isShowChat);
            return;
        }
        else
        {
            // The button's index in btExpressions is the chat id sent. The third button sends 2.
            // The same id is displayed locally straight after the request, as the player's own
            // message.
            for (int i = 0; i < btExpressions.Count; i++)
            {
                if (button == btExpressions[i].gameObject)
                {
                    NetMgr.Instance.ChatRequest(i);
                    HandleChatResopnse(i, true);
                    if (objExpression.activeInHierarchy == true)
                        ShowChatAnim.Hide(false, HideAnim);
                    break;
                }
            }
        }
    }
    public bool isShowChatImage()
    {
        if (isShowChat)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Sets the checkmark, the flag that HandleChatResopnse reads, and the knob position in one
    /// place, so they stay consistent.
    /// </summary>
    public void SetShowChatImage(bool isShow)
    {
        NGUITools.SetActive(sSelectShowChat.gameObject, isShow);
        isShowChat = isShow;

        Vector3 _pos = sSelectImage.transform.localPosition;
        if (isShow)
        {
            sSelectImage.transform.localPosition = new Vector3(SelectImageX, _pos.y, _pos.z);
        }
        else
        {
            sSelectImage.transform.localPosition = new Vector3(NotSelectImageX, _pos.y, _pos.z);
        }
    }

    /// <summary>
    /// 表达Chat响应.
    /// </summary>
    /// <param name="chatId">Chat identifier.</param>
    /// <param name="isMySelf">If set to <c>true</c> is my self.</param>
    public void HandleChatResopnse(int chatId, bool isMySelf)
    {
        // Messages that arrive while the panel is inactive are dropped, not queued.
        if (!this.gameObject.activeInHierarchy) { return; }

        // 判断，不在边界范围内的表情，不显示
        if (chatId >= UISpriteName.Emoji.Length || chatId < 0) { return; }
        // Chat muted with the toggle shows nothing.
        if (!isShowChatImage()) { return; }
        PlayerStandPart _playerStandPart = GameCtrlData.playerStandPart;
        // A player standing in the middle has no side bubble, so nothing is shown.
        if (_playerStandPart == PlayerStandPart.Middle) { return; }

        //如果是对手在双人对打时才转发聊天ID给AI
        if(isMySelf && OnlineData.isRobot && GamePlayingCtrl.Instance != null)
        {
            GamePlayingCtrl.Instance.aiEmojiCtrl.PlayerSenderChat(chatId, OnlineData.GetAiEmojiStageState());
        }
        UISprite _chatSprite = null;
        UILabel _chatLabel = null;
        UILabel _chatBgLabel = null;
        UI_AnimationCtrl _groupAnim = null;

        //数据统计
        Flurry.FlurryLog_Chat(chatId);

        // Own messages appear on the player's own side and the opponent's on the other. A player
        // standing Left sees an opponent message in the right bubble. The bubble group is
        // activated only if it is currently inactive.
        chatPosition _chatPosition = chatPosition.left;
        switch (_playerStandPart)
        {
            case PlayerStandPart.Left:
                if (isMySelf)
                {
                    if (!aniLeftTalk.gameObject.activeInHierarchy)
                    {
                        aniLeftTalk.SetActive(true);
                    }
                    _chatSprite = sLeftTalk;
                    _groupAnim = aniLeftTalk;
                    _chatLabel = lLeftText;
                    _chatBgLabel = lLeftTextBg;
                    _chatPosition = chatPosition.left;
                }
                else
                {
                    if (!aniRightTalk.gameObject.activeInHierarchy)
                    {
                        aniRightTalk.SetActive(true);
                    }
                    _chatSprite = sRightTalk;
                    _groupAnim = aniRightTalk;
                    _chatLabel = lRightText;
                    _chatBgLabel = lRightTextBg;
                    _chatPosition = chatPosition.right;
                }
                break;
            case PlayerStandPart.Right:
                if (isMySelf)
                {
                    if (!aniRightTalk.gameObject.activeInHierarchy)
                    {
                        aniRightTalk.SetActive(true);
                    }
                    _chatSprite = sRightTalk;
                    _groupAnim = aniRightTalk;
                    _chatLabel = lRightText;
                    _chatBgLabel = lRightTextBg;
                    _chatPosition = chatPosition.right;
                }
                else
                {
                    if (!aniLeftTalk.gameObject.activeInHierarchy)
                    {
                        aniLeftTalk.SetActive(true);
                    }
                    _chatSprite = sLeftTalk;
                    _groupAnim = aniLeftTalk;
                    _chatLabel = lLeftText;
                    _chatBgLabel = lLeftTextBg;
                    _chatPosition = chatPosition.left;
                }
                break;
        }

        // Ids 0 to 8 name emoji sprites and are shown as an image. Higher ids hold text, written
        // to both the label and its background label. For example, id 10 shows the text of
        // Emoji[10] in the wider text bubble.
        if (chatId > 8)
        {
            NGUITools.SetActive(_chatSprite.gameObject, false);
            NGUITools.SetActive(_chatLabel.gameObject, true);
            _chatLabel.text = UISpriteName.Emoji[chatId];
            _chatBgLabel.text = UISpriteName.Emoji[chatId];
            SetChatBgValue(chatType.chat_text, _chatPosition);
        }
        else
        {
            NGUITools.SetActive(_chatSprite.gameObject, true);
            NGUITools.SetActive(_chatLabel.gameObject, false);
            _chatSprite.spriteName = UISpriteName.Emoji[chatId];
            SetChatBgValue(chatType.chat_emoji, _chatPosition);
        }
        // Plays an alpha animation to show the chosen bubble group.
        _groupAnim.Show(UIAnimationType.Alpha);
    }

    /// <summary>
    /// 表情的值
    /// </summary>
    /// <param name="chatType"></param>
    private void SetChatBgValue(chatType _chatType, chatPosition _chatPosition)
    {

        switch (_chatType)
        {
            case chatType.chat_emoji:
                #region 表情的设定
                switch (_chatPosition)
                {
                    case chatPosition.left:
                        sLeftChatBg.SetDimensions((int)Chat_emojiSize.x, (int)Chat_emojiSize.y);
                        Vector3 _pos_001 = sLeftChatBg.transform.localPosition;
                        sLeftChatBg.transform.localPosition = new Vector3(-Chat_emojiX, _pos_001.y, _pos_001.z);
                        break;
                    case chatPosition.right:
                        sRightChatBg.SetDimensions((int)Chat_emojiSize.x, (int)Chat_emojiSize.y);
                        Vector3 _pos_002 = sRightChatBg.transform.localPosition;
                        sRightChatBg.transform.localPosition = new Vector3(Chat_emojiX, _pos_002.y, _pos_002.z);
                        break;
                }
                #endregion

                break;
            case chatType.chat_text:
                #region 文字的设定
                switch (_chatPosition)
                {
                    case chatPosition.left:
                        sLeftChatBg.SetDimensions((int)Chat_textSize.x, (int)Chat_textSize.y);
                        Vector3 _pos_003 = sLeftChatBg.transform.localPosition;
                        sLeftChatBg.transform.localPosition = new Vector3(-Chat_textX, _pos_003.y, _pos_003.z);
                        break;
                    case chatPosition.right:
                        sRightChatBg.SetDimensions((int)Chat_textSize.x, (int)Chat_textSize.y);
                        Vector3 _pos_004 = sRightChatBg.transform.localPosition;
                        sRightChatBg.transform.localPosition = new Vector3(Chat_textX, _pos_004.y, _pos_004.z);
                        break;
                }

                #endregion
                break;
            default:
                break;
        }
    }
}
