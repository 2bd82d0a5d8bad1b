using UnityEngine;

/// <summary>
/// One turn banner: whose turn it is (or the set result), the round title and, for a set result,
/// both scores.
/// </summary>
public class UITurnParam
{
    public TurnType turnType;
    public string title;
    public string myScore;
    public string oppScore;

    public UITurnParam(TurnType _turnType, string _title, string _myScore = "", string _oppScore = "")
    {
        turnType = _turnType;
        title = _title;
        myScore = _myScore;
        oppScore = _oppScore;
    }
}

/// <summary>
/// In-match banner that announces each turn ("your turn" or the rival's) and each set's result.
/// </summary>
public class UI_TurnTips : MonoBehaviour
{
    public GameObject oYourTurn;
    public GameObject oRivals;
    public GameObject oDraw;
    public GameObject oLose;
    public GameObject oWin;
    public UILabel lTitle;
    public UILabel lMyScore;
    public UILabel lOppScore;
    public UI_AnimationCtrl uiAnimationCtrl;

    private UITurnParam uiParam;

    public void Show(object param)
    {
        NGUITools.SetActive(gameObject, true);
        if (param != null)
        {
            UpdateDate((UITurnParam)param);
        }
    }

    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Shows the banner for the given turn; a banner already showing is updated and replayed.
    /// </summary>
    public void UpdateDate(UITurnParam param)
    {
        uiParam = param;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oYourTurn, uiParam.turnType == TurnType.YourTurn);
        NGUITools.SetActive(oRivals, uiParam.turnType == TurnType.Rivals);
        NGUITools.SetActive(oDraw, uiParam.turnType == TurnType.Draw);
        NGUITools.SetActive(oLose, uiParam.turnType == TurnType.Lose);
        NGUITools.SetActive(oWin, uiParam.turnType == TurnType.Win);
        lTitle.text = uiParam.title;
        lMyScore.text = uiParam.myScore;
        lOppScore.text = uiParam.oppScore;
        uiAnimationCtrl.Show(UIAnimationType.All);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
