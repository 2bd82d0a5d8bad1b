/*
 * Runs the scrolling equipment screen: a display area, a case section and five per-type lists
 * stacked inside one scroll view. Show initialises the children, resets the list order to bow,
 * sight, stabilizer, arm and arrow, lays everything out downward from StartY and registers Escape.
 * Clicking an equipment type moves its list to the top of the order and re-lays out without
 * forcing. It then starts a per-frame ease of the scroll panel back to StartY, which Update stops
 * on a mouse press outside a tutorial. Detail and compare requests go to UI_Equip windows, and
 * refresh calls reach the children only while the screen is showing.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipListTutorial
{
    public bool ShowSelect;
    public bool showInfo;
    public EquipListTutorial(bool _showSelect,bool _showInfo)
    {
        ShowSelect = _showSelect;
        showInfo = _showInfo;
    }
}
public class UI_Equip_List : MonoInstance<UI_Equip_List>, UIBase
{
    public UIScrollView uiScrollView;
    public UIPanel uiScrollPanel;
    public UI_Equip_Display uiEquipDisplay;
    public UI_Equip_List_Case uiCase;
    public UI_Equip_List_EquipList[] uiEquipList;


    public UIWidget widgetDisplay;
    public UIWidget widgeTopFree;
    public UIWidget widgeDownFree;
    private UI_Equip uiEquip;
    private EquipType focusEquip;
    public Transform DrapPanel;
    public EquipListTutorial equipListTutorial = null;
    public bool isUpToShow = false;
    /// <summary>
    /// StartY is both the top of the layout and the y the scroll panel eases back to.
    /// </summary>
    private float StartY = 640; 
    private List<EquipType> EquipListsOrder = new List<EquipType>() ;

    //屏蔽所有按钮
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(DrapPanel.gameObject).onPress = OnPress;

    }

    public void Show(UI_Equip _uiEquip, EquipType _focusEquip,bool isShowInfo = false,object Param = null)
    {
        uiEquip = _uiEquip;
        focusEquip = _focusEquip;
  
        NGUITools.SetActive(gameObject, true);

        uiCase.Show(this, focusEquip, isShowInfo, Param);
        uiEquipDisplay.Show(_uiEquip, null);

        EquipListsOrder.Clear();
        EquipListsOrder.Add(EquipType.bow);
        EquipListsOrder.Add(EquipType.sight);
        EquipListsOrder.Add(EquipType.stabilizer);
        EquipListsOrder.Add(EquipType.arm);
        EquipListsOrder.Add(EquipType.arrow);

        // This needs at least five lists. The i-th list gets the i-th type, and SetPositon later
        // finds lists by that type.
        for (int i = 0; i < 5; i++)
        {
           uiEquipList[i].Show(this, EquipListsOrder[i]);
        }

        SetPositon(true);
        // The scroll view position and clip offset both reset to zero, so each Show starts at the
        // top.
        uiScrollView.transform.localPosition = Vector3.zero;
        uiScrollPanel.clipOffset =Vector2.zero;


        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        EnableButtons();
    }

    public void UpdateState()
    {
        if (!IsShowing())
        {
            return;
        }

        uiCase.UpdateState();

        for (int i = 0; i < uiEquipList.Length; i++)
        {
            uiEquipList[i].UpdateItems();
        }
    }


   


    public void Hide(object param)
    {
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        DisableButtons();
        NGUITools.SetActive(gameObject, false);

    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape does nothing while the tutorial panel is up.
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
        {
            return;
        }
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape closes the equipment screen and opens the main menu in Classic mode.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
        }
    }

    private void ButtonOnClicked(GameObject button)
    {






    }

    public void EquipButtonClicked(EquipType equipType)
    {
        // Focus moves from the old type to the clicked one.
        uiCase.SetFocus(focusEquip, false);
        uiCase.SetFocus(equipType, true);
        focusEquip = equipType;

        // Moves the clicked type to the front. For example, clicking arm in bow, sight,
        // stabilizer, arm, arrow gives arm, bow, sight, stabilizer, arrow.
        EquipListsOrder.Remove(equipType);
        EquipListsOrder.Insert(0, equipType);
        SetPositon(false);

    }


    public void EquipInfoClicked(EquipType equipType, int typeID)
    {
        uiEquip.ShowWindow(EquipWindows.Top_Detail,new UIDetailParam(WhichCallEquip.Normal,equipType, typeID), false, UIModelKind.EquipAll);
    }

    public void EquipCompare(WhichCallEquip whichCallEquip,EquipType equippedType, int equipedTypeId,int compareTypeId)
    {
        uiEquip.ShowWindow(EquipWindows.Top_Compare, new UICompareParam(whichCallEquip,equippedType, equipedTypeId, compareTypeId), false, UIModelKind.EquipAll);
    }


    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Stacks widgets downward from StartY. For example, a top spacer 40 high puts the display at
    /// 600, and a display 200 high puts the case at 400. Spacer and display heights are used as
    /// they are, while case and list heights are multiplied by ScaleRatio.
    /// </summary>
    private void SetPositon(bool enfore)
    {
        float oldY = StartY;

       
        Vector3 v;
        v = widgeTopFree.transform.localPosition;
        v.y = oldY;
        widgeTopFree.transform.localPosition = v;

        oldY -= widgeTopFree.height;

        v = uiEquipDisplay.transform.localPosition;
        v.y = oldY;
        uiEquipDisplay.transform.localPosition = v;

        oldY -= widgetDisplay.height;


        uiCase.SetLocalPosition(enfore, oldY);
        oldY -= uiCase.GetHeight() * ScreenAdaptorEqualRatio.ScaleRatio;

        for (int i = 0; i < EquipListsOrder.Count; i++) 
        {
            for(int j = 0; j < uiEquipList.Length; j ++)
            {
                // Lists are matched by type, so a type with no list is skipped.
                if (uiEquipList[j].equipType == EquipListsOrder[i])
                {
                    uiEquipList[j].SetLocalPosition(enfore,oldY);
                    oldY -= uiEquipList[j].GetHeight() * ScreenAdaptorEqualRatio.ScaleRatio;
                    break;
                }
            }
        }

        v = widgeDownFree.transform.localPosition;
        v.y = oldY;
        widgeDownFree.transform.localPosition = v;
        oldY -= widgeDownFree.height;

        // A non-forced layout disables the scroll spring and starts the ease that Update drives.
        if(!enfore)
        {
            uiScrollView.DisableSpring();
            isUpToShow = true;
        }

    }

    void Update()
    {

        if (isUpToShow)
        {
            // A mouse press outside a tutorial cancels the ease, leaving the panel where it is.
            if (Input.GetMouseButtonDown(0) && !UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
            {
                isUpToShow = false;
                return;
            }

            SetDrapPanelPosition();
        }
    }

    public void OnPress(GameObject obj, bool state)
    {
    }

    public void SetDrapPanelPosition(float x,float y)
    {
        uiScrollView.SetDragAmount(x, y, false);
    }

    public void SetDrapPanelPosition()
    {


    

        Vector3 v = uiScrollPanel.transform.localPosition;

        // Each frame covers deltaTime×5 of the remaining gap, for example about 8% per frame at 60
        // fps.
        uiScrollPanel.transform.localPosition = Vector3.Lerp(v, new Vector3(v.x, StartY, v.z),Time.deltaTime*5);
        // The clip offset stays the negative of the panel's y, so the visible region moves
        // opposite the panel.
        uiScrollPanel.clipOffset = new Vector2(v.x,-uiScrollPanel.transform.localPosition.y);
        // Once the scroll view's y is within 1 unit of StartY, the ease ends with an exact snap.
        // While the tutorial is showing, the hint hands appear.
        if (Mathf.Abs(uiScrollView.transform.localPosition.y- StartY)<1)
        {
            isUpToShow = false;

            uiScrollPanel.transform.localPosition = new Vector3(v.x, StartY, v.z);
            uiScrollPanel.clipOffset = new Vector2(v.x, -StartY);
            if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
            {
                ShowHand();
            }

        }


    }

    public void UpdatePlayerInfo()
    {
        // Refreshes reach the children only while the screen is showing.
        if(!IsShowing())
        {
            return;
        }
      
            UpdateState();
     
        uiEquipDisplay.UpdatePlayerInfo();
       
    }

    public void EquipOperateResponse()
    {
        if (!IsShowing())
        {
            return;

        }

        UpdateState();

        uiEquipDisplay.EquipOperateResponse();
    
            
    }
    public void SetTutorialStart()
    {
        uiCase.SetTutorialStart();
       
    }
    public void RecoveDragScrollViewState()
    {
        uiCase.SetDragScrollViewState();

        // Like Show, this assumes exactly five lists.
        for (int i = 0; i < 5; i++)
        {
            uiEquipList[i].RecoveDragScrollViewState();
        }
    }
    public void OfflineHidePanel()
    {
        uiCase.OfflineHidePanel();
    }

    public void ShowHand()
    {
        uiCase.ShowHand();
        for (int i = 0; i < 5; i++)
        {
            uiEquipList[i].ShowHand();
        }
    }

}
