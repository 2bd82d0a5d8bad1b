/*
 * Builds and lays out the arrow picker row. Show collects the arrow type IDs to list, then grows
 * or shrinks the pool of cards to match by cloning or destroying them, then spaces them along x.
 * UpdateState fills each card with its type ID and the focus. A card click passes through
 * ClickedItem to the owning arrow detail panel. Show must run before UpdateState, because
 * UpdateState pairs cards and IDs by index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_Equip_Detail_Arrow_Fighting_List : MonoBehaviour {
    public UIScrollView uiScrollView;
    public List<UI_Equip_Detail_Arrow_Fighting_Item> uiArrowList = new List<UI_Equip_Detail_Arrow_Fighting_Item>();
    public float StartX;
    public float WidthX;

    [HideInInspector]
    public UI_Equip_Detail_Arrow uiDetailArrow;
    private bool buttonEnable = true;

    // Use this for initialization
    void Start() {
    }

    private List<int> arrowTypeIDs = new List<int>();

    public void Show(UI_Equip_Detail_Arrow _uiDetailArrow) {
        uiDetailArrow = _uiDetailArrow;
        NGUITools.SetActive(this.gameObject, true);
        UpdateArrowIds();
        CreateItems();
        ResetPositon();
    }


    private void UpdateArrowIds() {
        this.arrowTypeIDs.Clear();

        EquipData equipData = PlayerDataLoader.GetPlayerData().equip_data;

        // The type of the arrow definition with ID 0 is always included, even when the player owns
        // none of it.
        this.arrowTypeIDs.Add(EquipArrowsLoader.GetEquipArrowsOriData(0).type);
        for (int i = 0; i < equipData.equip_arrow.Count; i++) {
            // An owned entry adds its type only if its count is above zero and the type is not
            // listed yet. For example, types 3, 3 and 5 with counts 2, 4 and 0 add only 3.
            if (!this.arrowTypeIDs.Contains(equipData.equip_arrow[i].type) && equipData.equip_arrow[i].number > 0) {
                this.arrowTypeIDs.Add(equipData.equip_arrow[i].type);
            }
        }
        // Sorting in ascending order fixes the left-to-right card order by type ID.
        arrowTypeIDs.Sort();
    }

    /// <summary>
    /// 根据Equip的名单动态创建Item
    /// </summary>
    private void CreateItems() {
        GameObject go;
        // New cards are cloned from the first card, which must exist, and take its parent,
        // position and scale. ResetPositon spreads them out afterwards.
        if (arrowTypeIDs.Count > uiArrowList.Count) {
            var createNum = arrowTypeIDs.Count - uiArrowList.Count;
            for (int i = 0; i < createNum; i++) {
                go = UnityEngine.Object.Instantiate(uiArrowList[0].gameObject) as GameObject;
                uiArrowList.Add(go.GetComponent<UI_Equip_Detail_Arrow_Fighting_Item>());
                go.transform.parent = uiArrowList[0].transform.parent;
                go.transform.localPosition = uiArrowList[0].transform.localPosition;
                go.transform.localScale = uiArrowList[0].transform.localScale;
            }
        }
        else if (arrowTypeIDs.Count < uiArrowList.Count) {
            var lastNum = arrowTypeIDs.Count;
            // Extra cards are removed from the end backwards, so the RemoveAt indexes stay valid.
            for (int i = uiArrowList.Count - 1; i >= lastNum; i--) {
                go = uiArrowList[i].gameObject;
                uiArrowList.RemoveAt(i);
                UnityEngine.Object.DestroyImmediate(go);
            }
        }
        NGUITools.SetActive(this.gameObject, true);
    }

    private void ResetPositon() {
        // Card i sits at StartX + i * WidthX, keeping its y and z. For example, StartX -200 and
        // WidthX 100 put three cards at -200, -100 and 0.
        float x = this.StartX;
        for (int i = 0; i < uiArrowList.Count; i++) {
            Vector3 v3 = uiArrowList[i].transform.localPosition;
            v3.x = x;
            uiArrowList[i].transform.localPosition = v3;
            x += this.WidthX;
        }
    }

    public void UpdateState(int _FocusTypeID) {
        // The loop stops at the shorter of the two lists, so unmatched cards or IDs are left
        // untouched.
        for (int i = 0; i < this.uiArrowList.Count && i < arrowTypeIDs.Count; i++) {
            this.uiArrowList[i].UpdateState(this, arrowTypeIDs[i], _FocusTypeID);
        }
    }

    public void Hide(object param) {
    }

    public void EnableButtons() {
        this.buttonEnable = true;
    }

    public void DisableButtons() {
        this.buttonEnable = false;
    }

    private void ButtonOnClicked(GameObject button) {
    }

    public void ClickedItem(int typeID) {
        uiDetailArrow.ClickedFocus(typeID);
    }

    public bool IsShowing() {
        return this.gameObject.activeInHierarchy;
    }
}
