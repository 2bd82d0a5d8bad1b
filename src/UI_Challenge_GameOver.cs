/*
 * Shows the match result panel at the end of a game. Show stores the result, enables the Back
 * button, writes the result label and pushes an escape listener. Back plays the click sound, hides
 * the panel and loads the UI scene with from_game_over_normal.
 */
using UnityEngine;
public class UI_Challenge_GameOver : MonoBehaviour
{
    public UILabel lGetScore;

    public UIButton btBack;
    GameResultType gameResult;
    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(GameResultType _gameResult)
    {
        gameResult = _gameResult;
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        UpdateState();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    private void UpdateState()
    {
        // Show activates the object before it calls this method, so on that path the check passes.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        // A result other than these three leaves the label with its previous text.
        switch (gameResult)
        {
            case GameResultType.MyWin:
                lGetScore.text = "You Win";
                break;
            case GameResultType.OppWin:
                lGetScore.text = "You Lose";
                break;
            case GameResultType.Draw:
                lGetScore.text = "Draw";
                break;
        }
    }
    /// <summary>
    /// Turns off the Back button, removes the escape listener that Show pushed and deactivates the
    /// panel.
    /// </summary>
    public void Hide()
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    bool buttonEnable = true;
    public void EnableButtons()
    {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable == true)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            Hide();
            GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
        }
    }
}
