/*
 * Gets or creates the single in-match UI_Bingo instance under this GameObject. Init reuses a child
 * named "UI_Bingo" if one exists, or otherwise instantiates "UIPrefab/UI_Bingo" through creator.
 * Show calls Init and then shows the instance. Every other method forwards to UI_Bingo only when
 * an instance exists, so calls made before the first Show do nothing, and IsShowing returns false.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// bingo游戏UI界面的创建与显示控制
/// </summary>
public class UI_Bingo_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();

    private string prefabName = "UI_Bingo";

    /// <summary>
    /// Static, so the lock is shared by every creator of this type.
    /// </summary>
    private static object _lock = new object();       

    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            // Creation is skipped once an instance is registered, so each later Show reuses the
            // same screen.
            if (MonoInstance<UI_Bingo>.instance == null)
            {
                int length = this.transform.childCount;
                bool findPrefab = false;
                for (int i = 0; i < length; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(this.prefabName))
                    {
                        findPrefab = true;
                        MonoInstance<UI_Bingo>.instance = this.transform.GetChild(i).GetComponent<UI_Bingo>();
                        break;
                    }
                }
                // No child with the prefab name was found, so the prefab is instantiated here and
                // its UI_Bingo component is registered.
                if (!findPrefab)
                {
                    GameObject IPrefab = creator.createUI(this.transform, "UIPrefab/" + this.prefabName);
                    MonoInstance<UI_Bingo>.instance = IPrefab.GetComponent<UI_Bingo>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        // Relies on Init having just assigned the instance.
        MonoInstance<UI_Bingo>.instance.Show(param);
    }
    public void Hide(object param)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            // Deactivates the screen only, without UI_Bingo.Hide, so its Escape listener and
            // shared windows stay registered.
            NGUITools.SetActive(MonoInstance<UI_Bingo>.instance.gameObject, false);
        }
    }

    #region Command Methods
    public void EnableButtons()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.DisableButtons();
        }
    }



    /// <summary>
    /// The score hint is shown only when the instance exists and is active, because UI_Bingo also
    /// checks that it is visible.
    /// </summary>
    public void ShowCurScore(PlayerType playerType)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.ShowCurScore(playerType);
        }
    }

    /// <summary>
    /// Turn hints are skipped both when there is no instance and when it is hidden.
    /// </summary>
    public void ShowTurnHints(bool isMyTurn)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.ShowTurnHints(isMyTurn);
        }
    }

    public void ShowGameMode()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.ShowGameMode();
        }
    }

    /// <summary>
    /// isShowStarAnim defaults to false and is passed on unchanged.
    /// </summary>
    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType,bool isShowStarAnim = false)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.UpdateScore(isNextRound, scoreType,isShowStarAnim);
        }
    }

    public void GetBingoShouldShoot(List<int> MyShouldShootPoint)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.GetBingoShouldShoot(MyShouldShootPoint);
        }
    }

    public void GetBingoHideScore()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.GetBingoHideScore();
        }
    }

    /// <summary>
    /// The default empty string is passed through, which makes UI_Bingo read the distance from
    /// TargetManage.
    /// </summary>
    public void UpdateDistance(string targetDis = "")
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.UpdateDistance(targetDis);
        }
    }

    public void UpdatePlayerPhoto()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.UpdatePlayerPhoto();
        }
    }

    /// <summary>
    /// When GamePlayingCtrl is missing, UI_Bingo shows the wind with a resistance value of 0.
    /// </summary>
    public void UpdateWind(bool isShowMyWind)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.UpdateWind(isShowMyWind);
        }
    }

    /// <summary>
    /// Forwards the timer values unchanged to the shared fighting panel through UI_Bingo.
    /// </summary>
    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.ResetShootingTime(duration, timeLeft, PlayerState);
        }
    }

    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.CloseShootingTime(isClearProgress, PlayerState);
        }
    }

    public void UpdateHitPos()
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.UpdateHitPos();
        }
    }


    /// <summary>
    /// Changes the buttons only while the screen is showing, because UI_Bingo checks IsShowing
    /// itself.
    /// </summary>
    public void SetCancelButton(bool active)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.SetCancelButton(active);
        }
    }

    /// <summary>
    /// The aiming circle is changed only while the screen is visible; uiParam is used only when
    /// turning it on.
    /// </summary>
    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            MonoInstance<UI_Bingo>.instance.SetAimingCircleActive(active, uiParam);
        }
    }
    #endregion

    /// <summary>
    /// 是否已经在显示了
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        // No instance counts as not showing.
        if (MonoInstance<UI_Bingo>.instance != null)
        {
            return MonoInstance<UI_Bingo>.instance.IsShowing();
        }
        return false;
    }
}
