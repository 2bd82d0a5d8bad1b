/*
 * Creates or finds the single UI_GetAchievement_Tips instance on demand and forwards calls to it.
 * Init runs under a static lock. It activates this object and, if MonoInstance has no instance,
 * takes the child named "UI_GetAchievement_Tips" or instantiates that prefab from "UIPrefab/".
 * Only Show calls Init. Hide, HideEnforce, the button toggles and the three setters do nothing
 * until an instance exists, so data sent before the first Show is dropped.
 */
using UnityEngine;
using System;
using com.simple.proto;

public class UI_GetAchievementTips_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_GetAchievement_Tips";

    #region 加载

    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_GetAchievement_Tips>.instance == null)
            {
                int childNum = transform.childCount;
                bool isFind = false;
                // Children are matched by exact name, so a renamed or differently named copy is
                // not found and a new prefab is created.
                for (int i = 0; i < childNum; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFind = true;
                        MonoInstance<UI_GetAchievement_Tips>.instance = transform.GetChild(i).GetComponent<UI_GetAchievement_Tips>();
                        break;
                    }
                }
                if (!isFind)
                {
                    GameObject prefabObj = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_GetAchievement_Tips>.instance = prefabObj.GetComponent<UI_GetAchievement_Tips>();
                }
            }
        }
    }
    #endregion


    #region 处理函数
    public void Show(object param)
    {
        Init();
        MonoInstance<UI_GetAchievement_Tips>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.Hide(param);
        }
        // After hiding the tips, this keeps the creator object itself active.
        gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            // Only deactivates the tips object and skips the instance's own Hide logic.
            NGUITools.SetActive(MonoInstance<UI_GetAchievement_Tips>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.DisableButtons();
        }
    }

    /// <summary>
    /// Forwarded only when the tips instance exists. Otherwise the achievement data is silently
    /// ignored.
    /// </summary>
    public void SetAllAchievementItemsValue(AchievementListOriData achievementListOriData, bool isShow)
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.SetAllAchievementItemsValue(achievementListOriData, isShow);
        }
    }

    /// <summary>
    /// Same guard as above: without an instance, this quest update is dropped.
    /// </summary>
    public void SetAllNewQuestItemsValue(int quest_id, QuestItemData questItem)
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.SetAllNewQuestItemsValue(quest_id, questItem);
        }
    }

    /// <summary>
    /// Forwarded only when the instance exists. UI_GameOver.Show calls this with false through
    /// UI_Manage.
    /// </summary>
    public void SetUIShowAnim(bool isShow)
    {
        if (MonoInstance<UI_GetAchievement_Tips>.instance != null)
        {
            MonoInstance<UI_GetAchievement_Tips>.instance.SetUIShowAnim(isShow);
        }
    }
    #endregion
}
