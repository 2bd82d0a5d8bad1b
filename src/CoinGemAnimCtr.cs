/*
 * Singleton controller for coin and gem reward effects, registered through MonoInstance. Show
 * activates the effect root and its 3D camera. It then either just reveals the 3D coin object or,
 * given a CoinGemAnimCtrData, asks the animation pool for left and right effects. GetShowAnimList
 * and GetDiamond drive a second pool for the chest-opening coin flight. Hide(object) deactivates
 * spawned children and clears the texture shown in the UI, while Hide() also resets the chest-open
 * time multiplier and deactivates the whole object.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class CoinGemAnimCtr : MonoInstance<CoinGemAnimCtr>
{
    public UI_CoinGemAnim_Pool_Ctrl uiCoinGemAnimPoolCtrl;
    public UI_CoinGem_Pool_Ctrl uiCoinGemPoolCtrl;
    public Camera CoinGem3DCamera;
    public Camera RendtexTrueCamera;
    public RenderToTexture renderToTexture;
    public GameObject CoinGem;
    public Transform CoinGemParent;
    public GameObject CoinGem3D;
    public UITexture OpenChestShow3DMode;
    public int height = 1280;
    public int width = 720;
    private bool hasSetScale = false;
    public CoinGemAnimCtr()
    {
        
    }
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(RendtexTrueCamera.gameObject, false);
        if (null != CoinGem3DCamera)
        {
            if (!CoinGem3DCamera.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(CoinGem3DCamera.gameObject, true);
            }
        }
        CoinGem.SetActive(false);
        if (param == null)
        {
            CoinGem3D.SetActive(true);
            return;
        }

        // A non-null param must be a CoinGemAnimCtrData; any other type makes the cast throw
        // InvalidCastException.
        CoinGemAnimCtrData _param = (CoinGemAnimCtrData)param;
        bool _hasShowLeft = false;
        if (_param.isPlayLeft())
        {
            _hasShowLeft = uiCoinGemAnimPoolCtrl.GenerateCoinGemAnimBroken(_param.rewardType, _param, CoinGemType.Left, _hasShowLeft);
        }
        if (_param.isPlayRight())
        {
            // The right call receives whatever the left call returned.
            _hasShowLeft = uiCoinGemAnimPoolCtrl.GenerateCoinGemAnimBroken(_param.rewardType, _param, CoinGemType.Right, _hasShowLeft);
        }
  
    }

    public void Hide(object param)
    {
        StopAllCoroutines();
        // This only deactivates the children and leaves them under CoinGemParent; only OnDestroy
        // destroys them.
        for (int i = 0; i < CoinGemParent.transform.childCount; i++)
        {
            NGUITools.SetActive(CoinGemParent.transform.GetChild(i).gameObject, false);
        }
        OpenChestShow3DMode.mainTexture = null;
    }

    public void Hide()
    {
        Hide(null);
        EndRecoverTimeMultiplier();
        NGUITools.SetActive(gameObject, false);
    }

    public void DestroyTexture()
    {
        renderToTexture.DestroyTexture();
    }

    void OnDestroy()
    {
        while (true)
        {
            // Child 0 is removed each time because DestroyImmediate detaches it at once, shrinking
            // childCount until the loop ends at zero.
            if (CoinGemParent.transform.childCount > 0)
            {
                DestroyImmediate(CoinGemParent.transform.GetChild(0).gameObject, true);
            }
            else
            {
                break;
            }
        }
    }

    public List<ChestOpen_CoinGemMoveAnim> GetShowAnimList(CoinGem coinGemparm)
    {
        return (uiCoinGemPoolCtrl.GenerateCoinGemAnimBroken(coinGemparm));
    }

    public void  GetDiamond(CoinGem coinGemparm, List<ChestOpen_CoinGemMoveAnim> ShowAnimList)
    {
        CoinGem3D.SetActive(true);
        uiCoinGemPoolCtrl.ShowCoinAnim(coinGemparm, ShowAnimList);
    }

    public bool IsShow()
    {
        return gameObject.activeInHierarchy;
    }

    public Camera GetCoinGem3DCamera()
    {
        // Activates the camera object on demand before returning it, and returns null when no
        // camera is assigned.
        if (null != CoinGem3DCamera)
        {
            if (!CoinGem3DCamera.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(CoinGem3DCamera.gameObject, true);
            }
            return CoinGem3DCamera;
        }
        return null;
    }

    public Camera GetRendtexTrueCamera()
    {
        if (null != RendtexTrueCamera)
        {
            if (!RendtexTrueCamera.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(RendtexTrueCamera.gameObject, true);
            }
            return RendtexTrueCamera;
        }
        return null;
    }
    
    public  void EndRecoverTimeMultiplier()
    {
        Coin_MoveTimeCtrl.instance.SetChestOpenTimeMultiplier(0.85f,1);
    }
}
