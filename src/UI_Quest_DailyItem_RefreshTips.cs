/*
 * Confirmation dialog for replacing a daily quest. Show takes the daily row, pushes an escape
 * listener, writes the quest title into the prompt and plays the entry animation. Yes sends a
 * ChangeQuest request for the row's ItemIndex only while today's change flag is false; close,
 * cancel and yes all end in Hide, which pops the listener.
 */
using UnityEngine;
using com.simple.proto;

public class UI_Quest_DailyItem_RefreshTips : MonoBehaviour
{
    private bool hasSetScale;


    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btCancal;
    public UIButton btYes;
    public UIButton btClose;
    public UILabel lDescribe;

    private UI_Quest_DailyItem uiParam;
    private bool buttonEnable = true;

    // Use this for initialization
    private void Start()
    {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btYes.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btCancal.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        // A null param casts to null; Show then returns after activating and registering escape,
        // without text or animation.
        uiParam = (UI_Quest_DailyItem)param;

        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        // Pushed on every Show and popped only in Hide, so every Show needs a matching Hide.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        if (param == null)
        {
            return;
        }

        UpdateState(uiParam);

        uiAnimationCtrl.Show(UIAnimationType.All);

    }

    private void UpdateState(UI_Quest_DailyItem uiParam)
    {
        QuestListOriData questOriData = QuestListLoader.GetQuestListOriData(uiParam.dailyQuestItem.quest_id);
        lDescribe.text = "Are you sure you want to replace the Quest:" + questOriData.quest_title;
    }
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;

        btCancal.isEnabled = true;
        btClose.isEnabled = true;
        btYes.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;

        btCancal.isEnabled = false;
        btClose.isEnabled = false;
        btYes.isEnabled = true;
    }

    public void KeyEscapeClicked()
    {
        // Escape acts only while the dialog is visible and buttonEnable is set, and goes through
        // the same path as the close button.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1, 1, false);
            Hide(null);
        }
        else if (button == btYes.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);

            QuestData data = PlayerDataLoader.GetPlayerData().quest_data;
            // If today's change is already used, Yes just closes without a request.
            if (!data.today_has_changed_quest)
            {

                //移动节点1到第一位
                MonoInstance<UI_Quest>.instance.uiQuestDailyItem.Insert(0, uiParam);

                // No config object is stored for a change, only the row's index.
                UI_DownHomeButtons.ResoponseObj = new QuestResponseGet(null,uiParam.ItemIndex);
                NetMgr.Instance.HandleQuestRequest(QuestHandleType.ChangeQuest, uiParam.ItemIndex);
                
            }

            Hide(null);


        }
        else if (button == btCancal.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
            Hide(null);
        }


    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
    
}
