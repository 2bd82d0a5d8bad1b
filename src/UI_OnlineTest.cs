/*
 * In-match HUD for an online game showing wind, two player scores, a current-score popup, turn and
 * result hints, and a pause button. Show pushes an Escape listener and opens the shared
 * ScreenTouch window wired to OnPressScreen and OnTouchScreen; Hide closes that window and pops
 * the same listener, so the two calls must stay paired. The touch callbacks only write static
 * InputPool fields, which other code reads. Scores are filled from OnlineData on Show and can be
 * set per player afterwards.
 */
using UnityEngine;

public class UI_OnlineTest : MonoInstance<UI_OnlineTest>, UIBase
{
    public UISprite sWindAngle;
    public UILabel lWindSpeed;

    public UIButton bPause;

    public UILabel lScore1;
    public UILabel lScore2;
    public UILabel lCurScore;

    public UI_AnimationCtrl aniCruScore;
    public UILabel lTurnHints;
    public UI_AnimationCtrl aniTurnHints;

    private bool hasSetScale = false;
    /// <summary>
    /// Escape handling is gated by this flag, which EnableButtons and DisableButtons set.
    /// </summary>
    private bool buttonEnable = true;


    private void Start()
    {
        UIEventListener.Get(bPause.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        // KeyEscapeClicked is pushed here and popped in Hide; a Show without a matching Hide
        // leaves it on the listener stack.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        //根据操作方式，点击屏幕区域 设置相应的界面
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));
        UpdateScore();
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        bPause.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        bPause.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape acts only while the panel is active and enabled, and then takes the same path
            // as a pause tap.
            ButtonOnClicked(bPause.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == bPause.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1.0f, 1.0f);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Pause_Show, new UIPauseParam(false));
        }
    }

    //触摸屏幕回调
    public void OnPressScreen(bool press)
    {
        if (press)
        {
            // The touch state is cleared before the begin flags are set, so each press starts from
            // fresh positions.
            InputPool.ClearTouch();
            InputPool.IsTouchBegin = true;
            InputPool.IsToucing = true;
        }
        else
        {
            InputPool.IsTouchEnd = true;
            InputPool.IsToucing = false;
        }
    }

    //触摸屏幕回调
    public void OnTouchScreen(Vector2 pos)
    {
        // A negative start x counts as no start stored yet: the first position seeds start, last
        // and current alike, and each later one shifts current into last.
        if (InputPool.TouchStartPos.x < 0)
        {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;
        }
        else
        {
            InputPool.LastTouchPos = InputPool.CurTouchPos;
            InputPool.CurTouchPos = pos;
        }
    }

    //设置风向风速
    public void UpdateWind()
    {
        //设置风向
        sWindAngle.transform.localEulerAngles = new Vector3(0, 0, (float)CommonData.WindAngle);
        //设置风速
        int tempConvert = Mathf.Abs((int)(CommonData.WindSpeed * 10));
        // The speed is shown with one decimal, truncated and unsigned: -3.47 gives (int)-34.7 =
        // -34, Abs gives 34, and the label reads "3.4".
        string windSpeedString = (tempConvert / 10).ToString() + "." + (tempConvert % 10).ToString();
        lWindSpeed.text = windSpeedString;
    }

    public void SetPlayer1Score(int Score)
    {
        lScore1.text = Score.ToString();
    }

    public void SetPlayer2Score(int Score)
    {
        lScore2.text = Score.ToString();
    }

    //显示选手当前环型
    public void ShowCurScore(int score)
    {
        lCurScore.text = score.ToString();
        aniCruScore.Show(UIAnimationType.Alpha);
    }

    //显示当前回合是谁
    public void ShowTurnHints(bool isMyTurn)
    {
        //本地提示
        if (isMyTurn)
        {
            lTurnHints.text = ("Your Turn");
        }
        else
        {
            lTurnHints.text = ("Rival's turn");
        }

        aniTurnHints.Show(UIAnimationType.Alpha);
    }

    //显示双方胜负
    public void ShowWinHints(GameResultType result)
    {
        // Any other result keeps the previous hint text, but the fade animation below still plays.
        switch (result)
        {
            case GameResultType.MyWin:
                {
                    lTurnHints.text = ("You Win");
                }
                break;
            case GameResultType.OppWin:
                {
                    lTurnHints.text = ("You Lose");
                }
                break;
            case GameResultType.Draw:
                {
                    lTurnHints.text = ("Draw");
                }
                break;
            default:
                break;
        }

        aniTurnHints.Show(UIAnimationType.Alpha);
    }

    //更新比分显示
    public void UpdateScore()
    {
        string Score1 = string.Empty, Score2 = string.Empty;
        // Both strings are filled through ref by OnlineData; if it leaves them unchanged, the
        // labels become empty.
        OnlineData.GetScoreString(ref Score1, ref Score2);

        lScore1.text = Score1;
        lScore2.text = Score2;
    }
}
