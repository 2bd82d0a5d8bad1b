/*
 * Finds or creates a single UI_ChestInfo panel under this object and forwards show, hide and
 * button-state calls to it through the shared MonoInstance<UI_ChestInfo>.instance slot. Show
 * builds the panel on demand through Init. The other forwarding methods do nothing while that slot
 * is still null. UIChestOpenParam carries the arguments a caller passes to Show, with one
 * constructor for each way of opening a chest.
 */
using UnityEngine;
using System;

public class UI_ChestInfo_Creator : MonoBehaviour,UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_ChestInfo";
    public UI_ChestInfo_Creator()
    {
	}

    /// <summary>
    /// The lock is static, so all instances of this creator share it, and it serializes the
    /// check-then-assign on the shared instance slot.
    /// </summary>
    static  private object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            // The lookup runs only when no panel is registered. An existing child with the
            // prefab's name is reused before a new one is instantiated, so repeated Init calls
            // create no duplicate.
            if (MonoInstance<UI_ChestInfo>.instance == null)
            {
                int count = this.transform.childCount;
                bool find = false;
                for (int i = 0; i < count; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        find = true;
                        MonoInstance<UI_ChestInfo>.instance = this.transform.GetChild(i).GetComponent<UI_ChestInfo>();
                        break;
                    }
                }

                if (!find)
                {
                    // Loads the prefab from the path "UIPrefab/UI_ChestInfo" and parents it under
                    // this transform.
                    var go = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ChestInfo>.instance = go.GetComponent<UI_ChestInfo>();
                }              
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_ChestInfo>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_ChestInfo>.instance != null)
        {
            MonoInstance<UI_ChestInfo>.instance.Hide(param); 
        }
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the panel's GameObject directly instead of calling its Hide method.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_ChestInfo>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_ChestInfo>.instance.gameObject, false);
        }
    }


    public void EnableButtons()
    {
        if (MonoInstance<UI_ChestInfo>.instance != null)
        {
            MonoInstance<UI_ChestInfo>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_ChestInfo>.instance != null)
        {
            MonoInstance<UI_ChestInfo>.instance.DisableButtons();
        }
    }
}

public class UIChestOpenParam
{
    public ChestOpenShowType ChestShowType;
    public ChestOpenType openType;
    public bool NeedRequest;
    public int chest_kind;
    public int chest_id;
    public int chest_classic_index;
    public System.Action HidePlayAction;
    public System.Collections.Generic.List<com.simple.proto.CCChestReward> ListChestReward;
    public com.simple.proto.CCChestReward ccChestReward;

    /// <summary>
    /// Used for chests that still need a server request: NeedRequest is true and the show type is
    /// fixed to OpenChest.
    /// </summary>
    public UIChestOpenParam(ChestOpenType _openType, int _chest_kind, int _chest_id, int _chest_classic_index = 0, System.Collections.Generic.List<com.simple.proto.CCChestReward> _listChestReward = null, System.Action hidePlayAction = null)
    {
        ChestShowType = ChestOpenShowType.OpenChest;
        NeedRequest = true;
        openType = _openType;
        chest_kind = _chest_kind;
        chest_id = _chest_id;
        chest_classic_index = _chest_classic_index;
        ListChestReward = _listChestReward;
        HidePlayAction = hidePlayAction;
    }

    /// <summary>
    /// Used when the reward is already known: NeedRequest is false, the given reward is stored, and
    /// the caller chooses the show type.
    /// </summary>
    public UIChestOpenParam(ChestOpenShowType _ChestShowType, ChestOpenType _openType, com.simple.proto.CCChestReward _chestReward, int _chest_kind, int _chest_id = 0, System.Collections.Generic.List<com.simple.proto.CCChestReward> _listChestReward = null,
        System.Action hidePlayAction = null)
    {
        ChestShowType = _ChestShowType;
        NeedRequest = false;
        openType = _openType;
        ccChestReward = _chestReward;
        chest_kind = _chest_kind;
        chest_id = _chest_id;
        ListChestReward = _listChestReward;
        HidePlayAction = hidePlayAction;
    }

};
