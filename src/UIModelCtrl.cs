/*
 * Shows equipment models (bows, arrows, sights, stabilizers and arms) in four separate views: All,
 * A, B and Handle. Each view has its own render-to-texture, camera, enable root and set of parent
 * objects. Show is the entry point. UpdateModel compares the requested model indexes with a
 * per-view cache, loads and reparents only what changed, and positions sights and single parents
 * from the bow, sight and ring data tables. SetActiveEquip then switches on the right parents and
 * moves the camera. The four index caches persist across calls, so a repeated Show with the same
 * indexes reuses the models already in place, while Hide and DestroyAllTexture release the render
 * textures.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Every public method switches on the UIModelKind it is given. A kind that a switch does not list
/// does nothing there, except in GetModelTexture, which falls back to the All texture.
/// </summary>
public class UIModelCtrl : MonoBehaviour {

	public UI_Equip_Model_AnimCtrl uiEquipAllAnimCtrl;
	/// <summary>
	/// Enable roots: Show switches them on through SetActiveEquip and Hide switches them off, one
	/// per view.
	/// </summary>
	public GameObject gameObjectEnableAll;
	public RenderToTexture renderToTextureAll;
	public Camera renderCamAll;
	public GameObject equipAllParent;
	/// <summary>
	/// Part parents of the All view. AddModelToParent fills them, and SetSightPosition places the
	/// sight parent relative to the bow parent.
	/// </summary>
	public GameObject allBowParent;
	public GameObject allArrowParent;
	public GameObject allSightParent;
	public GameObject allStabilizerParent;

	public GameObject gameObjectEnableA;
	public RenderToTexture renderToTextureA;
	public Camera renderCamA;
	/// <summary>
	/// Single-part parents of view A. SetActiveEquip shows one at a time, and SetChildPosition
	/// offsets the bow, sight and stabilizer parents from table data.
	/// </summary>
	public GameObject equipSingleParentA;
	public GameObject singleBowParentA;
	public GameObject singleArrowParentA;
	public GameObject singleSightParentA;
	public GameObject singleStabilizerParentA;
	public GameObject singleArmParentA;
	/// <summary>
	/// A single transform used by both the A and B arm views. SetPositionSingleArmParent moves its
	/// x for whichever view last showed an arm.
	/// </summary>
	public Transform tsingleArmParent;

	public GameObject gameObjectEnableB;
	public RenderToTexture renderToTextureB;
	public Camera renderCamB;
	public GameObject equipSingleParentB;
	public GameObject singleBowParentB;
	public GameObject singleArrowParentB;
	public GameObject singleSightParentB;
	public GameObject singleStabilizerParentB;
	public GameObject singleArmParentB;

	/// <summary>
	/// The Handle view holds two layouts: all-parents under equipAllParentHandle and single-parents
	/// under equipSingleParentHandle. AddModelToParent fills both for bows, arrows and sights, and
	/// SetActiveEquip chooses which one is visible.
	/// </summary>
	public GameObject gameObjectEnableHandle;
	public RenderToTexture renderToTextureHandle;
    public Camera renderCamHandle;
	public GameObject equipParentHandle;
	public GameObject equipAnimParentHandle;
	public GameObject equipAllParentHandle;
	public GameObject equipSingleParentHandle;
	public GameObject allBowParentHandle;
    public GameObject allArrowParentHandle;
    public GameObject allSightParentHandle;
    public GameObject allStabilizerParentHandle;
	public GameObject singleBowParentHandle;
	public GameObject singleArrowParentHandle;
	public GameObject singleSightParentHandle;
	public GameObject singleStabilizerParentHandle;
	public GameObject singleArmParentHandle;

	public CameraMove cameraMove;

	/// <summary>
	/// Per-view cache of the model index loaded for each slot. UpdateModel adds or overwrites
	/// entries and UpdateBowType reads them. Nothing shown removes them, so after Hide a later Show
	/// with the same index skips the reload.
	/// </summary>
	private Dictionary<EquipType, int> curEquipsIndexAll = new Dictionary<EquipType, int>();
	private Dictionary<EquipType, int> curEquipsIndexA = new Dictionary<EquipType, int>();
	private Dictionary<EquipType, int> curEquipsIndexB = new Dictionary<EquipType, int>();
	private Dictionary<EquipType, int> curEquipsIndexHandle = new Dictionary<EquipType, int>();

	public void Show(UIModelParam uiParam)
	{
		// This must come before UpdateModel, because LoadResource starts coroutines and Unity
		// refuses StartCoroutine on an inactive object.
		NGUITools.SetActiveSelf (gameObject, true);
		switch (uiParam.uiModelKind) 
		{
		case UIModelKind.EquipAll:
			// The All view calls SetActiveEquip once with the default type, because it only needs
			// its enable root switched on.
			UpdateModel (uiParam);
			SetActiveEquip (uiParam.uiModelKind);
            renderToTextureAll.Init (uiParam.height, uiParam.width, false);
			break;
		case UIModelKind.EquipA:
			UpdateModel (uiParam);
			// Each SetActiveEquip call first switches off every single parent. When several types
			// are passed, only the last key enumerated stays visible and sets the camera. With an
			// empty dictionary, the enable root is not switched on at all.
			foreach (EquipType colorType in uiParam.equipIndexs.Keys)
            {
                SetActiveEquip(uiParam.uiModelKind, colorType);
            }
            renderToTextureA.Init (uiParam.height, uiParam.width, false);
			break;
		case UIModelKind.EquipB:
			UpdateModel (uiParam);
			foreach (EquipType colorType in uiParam.equipIndexs.Keys)
            {
                SetActiveEquip(uiParam.uiModelKind, colorType);
            }
            renderToTextureB.Init (uiParam.height, uiParam.width, false);
			break;
        case UIModelKind.EquipHandle:
            UpdateModel(uiParam);
			// isshowAll chooses between the assembled layout and a single part. As in A and B, the
			// last key enumerated decides which single part stays on.
			foreach (EquipType colorType in uiParam.equipIndexs.Keys)
            {
                SetActiveEquip(uiParam.uiModelKind, colorType, uiParam.isshowAll);
            }
            renderToTextureHandle.Init (uiParam.height, uiParam.width, false);
			break;
		}
	}

	/// <summary>
	/// Switches on a view's enable root. For single-part views it also shows exactly one part
	/// parent and, in A and B, moves that view's camera to frame it. The default equipType of
	/// stabilizer matters only for the All call from Show.
	/// </summary>
	void SetActiveEquip(UIModelKind uiModelKind, EquipType equipType = EquipType.stabilizer, bool isShowAll = false)
	{
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			GameCtrl.SetActiveRecursively (gameObjectEnableAll.transform, true);
			break;
		case UIModelKind.EquipA:
			GameCtrl.SetActiveRecursively (gameObjectEnableA.transform, true);
			// Clearing all five parents first leaves only the part chosen in the switch below
			// visible.
			GameCtrl.SetActiveRecursively (singleBowParentA.transform, false);
			GameCtrl.SetActiveRecursively (singleArrowParentA.transform, false);
			GameCtrl.SetActiveRecursively (singleSightParentA.transform, false);
			GameCtrl.SetActiveRecursively (singleStabilizerParentA.transform, false);
			GameCtrl.SetActiveRecursively (singleArmParentA.transform, false);
			switch (equipType) 
			{
			case EquipType.arm:
				// Camera offsets per part are fixed values. For example, a sight puts the A camera
				// at z 1.5 and a stabilizer at z 1.8, while bow and arm share (-0.5, 0, 0).
				renderCamA.transform.localPosition = new Vector3 (-0.5f, 0f, 0f);
				GameCtrl.SetActiveRecursively (singleArmParentA.transform, true);
				// Also moves the shared arm parent to x -1.1 for view A.
				SetPositionSingleArmParent(uiModelKind, equipType);
				break;
			case EquipType.arrow:
				renderCamA.transform.localPosition = new Vector3 (-0.2f, 0f, 0.6f);
				GameCtrl.SetActiveRecursively (singleArrowParentA.transform, true);
				break;
			case EquipType.bow:
				renderCamA.transform.localPosition = new Vector3 (-0.5f, 0f, 0f);
				GameCtrl.SetActiveRecursively (singleBowParentA.transform, true);
				break;
			case EquipType.sight:
				renderCamA.transform.localPosition = new Vector3 (-0.5f, 0f, 1.5f);
				GameCtrl.SetActiveRecursively (singleSightParentA.transform, true);
				break;
			case EquipType.stabilizer:
				renderCamA.transform.localPosition = new Vector3 (-0.5f, 0f, 1.8f);
				GameCtrl.SetActiveRecursively (singleStabilizerParentA.transform, true);
				break;
			}
			break;
		case UIModelKind.EquipB:
			GameCtrl.SetActiveRecursively (gameObjectEnableB.transform, true);
			GameCtrl.SetActiveRecursively (singleBowParentB.transform, false);
			GameCtrl.SetActiveRecursively (singleArrowParentB.transform, false);
			GameCtrl.SetActiveRecursively (singleSightParentB.transform, false);
			GameCtrl.SetActiveRecursively (singleStabilizerParentB.transform, false);
			GameCtrl.SetActiveRecursively (singleArmParentB.transform, false);
			switch (equipType) 
			{
			case EquipType.arm:
                    renderCamB.transform.localPosition = new Vector3 (-0.5f, 0f, 0f);
				GameCtrl.SetActiveRecursively (singleArmParentB.transform, true);
				// Moves the same shared arm transform to x -1 for view B.
				SetPositionSingleArmParent(uiModelKind, equipType);
				break;
			case EquipType.arrow:
                    // B differs from A only in the arrow camera x: -0.5 here against -0.2 in A.
                    renderCamB.transform.localPosition = new Vector3 (-0.5f, 0f, 0.6f);
				GameCtrl.SetActiveRecursively (singleArrowParentB.transform, true);
				break;
			case EquipType.bow:
                    renderCamB.transform.localPosition = new Vector3 (-0.5f, 0f, 0f);
				GameCtrl.SetActiveRecursively (singleBowParentB.transform, true);
				break;
			case EquipType.sight:
                    renderCamB.transform.localPosition = new Vector3 (-0.5f, 0f, 1.5f);
				GameCtrl.SetActiveRecursively (singleSightParentB.transform, true);
				break;
			case EquipType.stabilizer:
                    renderCamB.transform.localPosition = new Vector3 (-0.5f, 0f, 1.8f);
				GameCtrl.SetActiveRecursively (singleStabilizerParentB.transform, true);
				break;
			}
                
			break;
        case UIModelKind.EquipHandle:
            // The Handle camera is not moved here; only which layout and which part are visible
            // changes.
            if (isShowAll)
            {
                GameCtrl.SetActiveRecursively(gameObjectEnableHandle.transform, true);
                GameCtrl.SetActiveRecursively(equipAnimParentHandle.transform, true);
                GameCtrl.SetActiveRecursively(equipAllParentHandle.transform, true);
                GameCtrl.SetActiveRecursively(equipSingleParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleArmParentHandle.transform, false);
            }
            else
            {
                GameCtrl.SetActiveRecursively(gameObjectEnableHandle.transform, true);
                GameCtrl.SetActiveRecursively(equipAnimParentHandle.transform, true);
                GameCtrl.SetActiveRecursively(equipAllParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(equipSingleParentHandle.transform, true);
                GameCtrl.SetActiveRecursively(singleArmParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleBowParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleArrowParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleSightParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleStabilizerParentHandle.transform, false);
                GameCtrl.SetActiveRecursively(singleArmParentHandle.transform, false);
                switch (equipType)
                {
                    case EquipType.arm:
                        GameCtrl.SetActiveRecursively(singleArmParentHandle.transform, true);
                        break;
                    case EquipType.arrow:
                        GameCtrl.SetActiveRecursively(singleArrowParentHandle.transform, true);
                        break;
                    case EquipType.bow:
                        GameCtrl.SetActiveRecursively(singleBowParentHandle.transform, true);
                        break;
                    case EquipType.sight:
                        GameCtrl.SetActiveRecursively(singleSightParentHandle.transform, true);
                        break;
                    case EquipType.stabilizer:
                        GameCtrl.SetActiveRecursively(singleStabilizerParentHandle.transform, true);
                        break;
                }
            }
            break;
		}
	}

	/// <summary>
	/// Brings one view's loaded models in line with uiModelParam.equipIndexs. It reloads only slots
	/// whose index is new or changed, and it reapplies positions on every call.
	/// </summary>
	void UpdateModel (UIModelParam uiModelParam)
	{
		Dictionary<EquipType, int> curEquipsIndex = new Dictionary<EquipType, int>();
		// The cases point curEquipsIndex at the view's field dictionary, so the Add and index
		// writes below persist across calls. An unlisted kind leaves the fresh local dictionary,
		// which is dropped when the method returns.
		switch (uiModelParam.uiModelKind) 
		{
		case UIModelKind.EquipAll:
			curEquipsIndex = curEquipsIndexAll;
			break;
		case UIModelKind.EquipA:
			curEquipsIndex = curEquipsIndexA;
			break;
		case UIModelKind.EquipB:
			curEquipsIndex = curEquipsIndexB;
			break;
		case UIModelKind.EquipHandle:
			curEquipsIndex = curEquipsIndexHandle;
			break;
		}
		foreach (EquipType colorType in uiModelParam.equipIndexs.Keys) {
			int equipModelIndex = uiModelParam.equipIndexs[colorType];

            // A slot missing from isSpecialEquip counts as not special.
            bool isSpecialEquip = false;
            if (uiModelParam.isSpecialEquip.ContainsKey(colorType))
            {
                isSpecialEquip = uiModelParam.isSpecialEquip[colorType];
            }
            if (!curEquipsIndex.ContainsKey(colorType))
			{
				// The index is recorded before the load, so it stays recorded whatever
				// LoadResource returns.
				curEquipsIndex.Add(colorType, equipModelIndex);
                GameObject go = LoadResource(uiModelParam.uiModelKind, colorType, equipModelIndex, isSpecialEquip);
				AddModelToParent (go, uiModelParam.uiModelKind, colorType, uiModelParam.isshowAll);
                // Sight placement needs the bow index from the same request. If no bow is passed,
                // the sight parent keeps its current position.
                if (colorType == EquipType.sight)
                {
                    if (uiModelParam.equipIndexs.ContainsKey(EquipType.bow))
                        SetSightPosition(uiModelParam.equipIndexs[EquipType.bow], equipModelIndex, go);
                }
			}
			else
			{
				// The index changed, so the model in this slot is replaced.
				if (equipModelIndex != curEquipsIndex [colorType]) 
				{
					curEquipsIndex [colorType] = equipModelIndex;
                    GameObject go = LoadResource(uiModelParam.uiModelKind, colorType, equipModelIndex, isSpecialEquip);
					AddModelToParent (go, uiModelParam.uiModelKind, colorType, uiModelParam.isshowAll);
                    // A new bow moves the already loaded sight to this bow's sight offset.
                    // UpdateSightPosition acts only for the All and Handle views.
                    if (colorType == EquipType.bow)
                        UpdateSightPosition(equipModelIndex, uiModelParam.uiModelKind, colorType);

                    if (colorType == EquipType.sight)
                    {
                        if (uiModelParam.equipIndexs.ContainsKey(EquipType.bow))
                            SetSightPosition(uiModelParam.equipIndexs[EquipType.bow], equipModelIndex, go);
                    }
				}
				else
				{
                    // Same index: nothing is reloaded and only a bow does work. For example,
                    // showing bow 3 twice with isSpecialEquip going from false to true switches
                    // the effect on the existing model instead of loading another.
                    switch (colorType)
                    {
                        case EquipType.bow:
                            UpdateBowType(isSpecialEquip, equipModelIndex);
                            UpdateSightPosition(equipModelIndex, uiModelParam.uiModelKind, colorType);
                            break;
                        case EquipType.arrow:
                            break;
                        case EquipType.arm:
                            break;
                        case EquipType.sight:
                            break;
                        case EquipType.stabilizer:
                            break;
                    }
				}
			}
			// Runs for every slot on every call, so table-driven positions are reapplied even when
			// nothing was reloaded.
			SetChildPosition (equipModelIndex, uiModelParam.uiModelKind, colorType);
		}
		
	}

    /// <summary>
    /// Places the sight for bow_model_index and sets the sight's "gan_mod" child from the bow's
    /// bracket data. It writes both the All and Handle sight parents, whichever view asked, each as
    /// bow parent position plus sight offset. For example, a bow parent at (0,0,0) and
    /// sight_loc_pos (0.1,0.2,0) put the sight parent at (0.1,0.2,0).
    /// </summary>
    public void SetSightPosition(int bow_model_index, int sight_model_index, GameObject SightObj)
    {
        if (SightObj == null)
            return;

        EquipBowSourcesOriData equipBowSourcesOriData = EquipBowSourcesLoader.GetEquipBowSourcesOriData(bow_model_index);
        Vector3 sightOffset = Vector3.zero;
        Vector3 ganMod_position = Vector3.zero;
        if (equipBowSourcesOriData != null)
        {
            sightOffset = new Vector3(equipBowSourcesOriData.sight_loc_pos_x,
                                        equipBowSourcesOriData.sight_loc_pos_y,
                                        equipBowSourcesOriData.sight_loc_pos_z);
            // gan_mod takes the separate bracket_loc_pos fields, not the sight offset.
            ganMod_position = new Vector3(equipBowSourcesOriData.bracket_loc_pos_x,
											equipBowSourcesOriData.bracket_loc_pos_y,
											equipBowSourcesOriData.bracket_loc_pos_z);
            allSightParent.transform.localPosition = new Vector3(this.allBowParent.transform.localPosition.x + sightOffset.x,
                this.allBowParent.transform.localPosition.y + sightOffset.y,
                this.allBowParent.transform.localPosition.z + sightOffset.z);
            allSightParentHandle.transform.localPosition = new Vector3(allBowParentHandle.transform.localPosition.x + sightOffset.x,
                allBowParentHandle.transform.localPosition.y + sightOffset.y,
                allBowParentHandle.transform.localPosition.z + sightOffset.z);
            // gan_mod is looked up directly on SightObj, the freshly loaded model, rather than
            // through the parent's first child.
            Transform ganMod = SightObj.transform.FindChild("gan_mod");
            if (ganMod != null)
            {
                ganMod.localPosition = ganMod_position;
            }
        }
        else
        {
            // Missing bow data sends both sight parents to the origin, leaves gan_mod untouched
            // and logs both indexes.
            allSightParent.transform.localPosition = Vector3.zero;
            allSightParentHandle.transform.localPosition = Vector3.zero;
            Debug.LogError("InitPos bowSourcesOriData==null!bow_model_index:" + bow_model_index + " sight_model_index:" + sight_model_index);
            return;
        }
    }

    /// <summary>
    /// Re-places the sight for the current bow in the All or Handle view. When the bow data is
    /// missing, the offsets stay zero. The sight then sits exactly on the bow parent and "gan_mod"
    /// goes to the origin.
    /// </summary>
    public void UpdateSightPosition(int bow_model_index, UIModelKind uiModelKind, EquipType equipType)
    {
        // Unlike SetSightPosition, this writes only the view given by uiModelKind. equipType is
        // not read.
        EquipBowSourcesOriData equipBowSourcesOriData = EquipBowSourcesLoader.GetEquipBowSourcesOriData(bow_model_index);
        Vector3 sightOffset = Vector3.zero;
        Vector3 ganMod_position = Vector3.zero;
        if (equipBowSourcesOriData != null)
        {
            sightOffset = new Vector3(equipBowSourcesOriData.sight_loc_pos_x,
                                        equipBowSourcesOriData.sight_loc_pos_y,
                                        equipBowSourcesOriData.sight_loc_pos_z);
            ganMod_position = new Vector3(equipBowSourcesOriData.bracket_loc_pos_x,
											equipBowSourcesOriData.bracket_loc_pos_y,
											equipBowSourcesOriData.bracket_loc_pos_z);
        }
        switch (uiModelKind)
        {
            case UIModelKind.EquipAll:
                allSightParent.transform.localPosition = new Vector3(this.allBowParent.transform.localPosition.x + sightOffset.x,
                    this.allBowParent.transform.localPosition.y + sightOffset.y,
                    this.allBowParent.transform.localPosition.z + sightOffset.z);
                // An empty parent means no sight is loaded yet, so only the parent moves.
                if (this.allSightParent.transform.childCount > 0)
                {
                    Transform ganMod = allSightParent.transform.GetChild(0).FindChild("gan_mod");
                    if (ganMod != null)
                    {
                        ganMod.localPosition = ganMod_position;
                    }
                }
                    break;
            case UIModelKind.EquipHandle:
                allSightParentHandle.transform.localPosition = new Vector3(this.allBowParentHandle.transform.localPosition.x + sightOffset.x,
                    this.allBowParentHandle.transform.localPosition.y + sightOffset.y,
                    this.allBowParentHandle.transform.localPosition.z + sightOffset.z);
                if (this.allSightParentHandle.transform.childCount > 0)
                {
                    Transform ganMod = allSightParentHandle.transform.GetChild(0).FindChild("gan_mod");
                    if (ganMod != null)
                    {
                        ganMod.localPosition = ganMod_position;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Moves a single-part parent of view A, B or Handle to its per-model offset from the bow,
    /// sight or ring table. The All view, arms and arrows are left alone. A parent whose table
    /// entry is missing also keeps the offset it had from an earlier model.
    /// </summary>
    public void SetChildPosition(int model_index, UIModelKind uiModelKind, EquipType equipType)
	{
		Vector3 localPosition = Vector3.zero;

		switch (equipType) 
		{
		case EquipType.arm:
			break;
		case EquipType.arrow:
			break;
		case EquipType.bow:
			// Bows use the s_loc_pos fields, sights below use correct_loc, and stabilizers use the
			// ring table's r_loc_pos.
			EquipBowSourcesOriData bowSourcesOriData = EquipBowSourcesLoader.GetEquipBowSourcesOriData(model_index);

			switch (uiModelKind) 
			{
			case UIModelKind.EquipA:
				if (bowSourcesOriData != null) {
					localPosition = new Vector3 (bowSourcesOriData.s_loc_pos_x, bowSourcesOriData.s_loc_pos_y, bowSourcesOriData.s_loc_pos_z);
					singleBowParentA.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipAll:
				break;
			case UIModelKind.EquipB:
				if (bowSourcesOriData != null) {
					localPosition = new Vector3 (bowSourcesOriData.s_loc_pos_x, bowSourcesOriData.s_loc_pos_y, bowSourcesOriData.s_loc_pos_z);
					singleBowParentB.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipHandle:
				if (bowSourcesOriData != null) {
					localPosition = new Vector3 (bowSourcesOriData.s_loc_pos_x, bowSourcesOriData.s_loc_pos_y, bowSourcesOriData.s_loc_pos_z);
					singleBowParentHandle.transform.localPosition = localPosition;
				}
				break;
			}
			break;
		case EquipType.sight:
			EquipSightSourcesOriData equipSightSourcesOriData = EquipSightSourcesLoader.GetEquipSightSourcesOriData(model_index);
			switch (uiModelKind) 
			{
			case UIModelKind.EquipA:
				if (equipSightSourcesOriData != null) {
					localPosition = new Vector3 (equipSightSourcesOriData.correct_loc_x, equipSightSourcesOriData.correct_loc_y, equipSightSourcesOriData.correct_loc_z);
					singleSightParentA.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipAll:
				break;
			case UIModelKind.EquipB:
				if (equipSightSourcesOriData != null) {
					localPosition = new Vector3 (equipSightSourcesOriData.correct_loc_x, equipSightSourcesOriData.correct_loc_y, equipSightSourcesOriData.correct_loc_z);
					singleSightParentB.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipHandle:
				if (equipSightSourcesOriData != null) {
					localPosition = new Vector3 (equipSightSourcesOriData.correct_loc_x, equipSightSourcesOriData.correct_loc_y, equipSightSourcesOriData.correct_loc_z);
					singleSightParentHandle.transform.localPosition = localPosition;
				}
				break;
			}
			break;
		case EquipType.stabilizer:
			// Stabilizer offsets come from the ring table, keyed by the same model index.
			EquipRingSourcesOriData equipRingSourcesOriData = EquipRingSourcesLoader.GetEquipRingSourcesOriData(model_index);
			switch (uiModelKind) 
			{
			case UIModelKind.EquipA:
				if (equipRingSourcesOriData != null) {
					localPosition = new Vector3 (equipRingSourcesOriData.r_loc_pos_x, equipRingSourcesOriData.r_loc_pos_y, equipRingSourcesOriData.r_loc_pos_z);
					singleStabilizerParentA.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipAll:
				break;
			case UIModelKind.EquipB:
				if (equipRingSourcesOriData != null) {
					localPosition = new Vector3 (equipRingSourcesOriData.r_loc_pos_x, equipRingSourcesOriData.r_loc_pos_y, equipRingSourcesOriData.r_loc_pos_z);
					singleStabilizerParentB.transform.localPosition = localPosition;
				}
				break;
			case UIModelKind.EquipHandle:
				if (equipRingSourcesOriData != null) {
					localPosition = new Vector3 (equipRingSourcesOriData.r_loc_pos_x, equipRingSourcesOriData.r_loc_pos_y, equipRingSourcesOriData.r_loc_pos_z);
					singleStabilizerParentHandle.transform.localPosition = localPosition;
				}
				break;
			}
			break;
		}

	}

	/// <summary>
	/// Applies the effect flag to every bow view whose cached bow index equals modelIndex, not just
	/// the view being updated. For example, if All and A both hold bow 5, a call for 5 updates
	/// both. The bow model is taken as the parent's first child, and a view with no child or no
	/// cached bow is skipped.
	/// </summary>
	public void UpdateBowType(bool isShowEffectEquip, int modelIndex)
	{
		if (allBowParent.transform.childCount > 0) {
			if (curEquipsIndexAll.ContainsKey (EquipType.bow) && modelIndex == curEquipsIndexAll [EquipType.bow])
				BowEffectCtrl.SetBowShowTypeGlobal (allBowParent.transform.GetChild (0).gameObject, isShowEffectEquip ? BowEffectType.Show : BowEffectType.NoShow);
		}
		if(singleBowParentA.transform.childCount > 0)
		{
			if (curEquipsIndexA.ContainsKey (EquipType.bow) && modelIndex == curEquipsIndexA [EquipType.bow])
				BowEffectCtrl.SetBowShowTypeGlobal (singleBowParentA.transform.GetChild(0).gameObject, isShowEffectEquip ? BowEffectType.Show : BowEffectType.NoShow);
		}
		if(singleBowParentB.transform.childCount > 0)
		{
			if (curEquipsIndexB.ContainsKey (EquipType.bow) && modelIndex == curEquipsIndexB [EquipType.bow])
				BowEffectCtrl.SetBowShowTypeGlobal (singleBowParentB.transform.GetChild (0).gameObject, isShowEffectEquip ? BowEffectType.Show : BowEffectType.NoShow);
		}
		// Both Handle parents are checked against the one Handle cache, because AddModelToParent
		// fills both with the same bow.
		if (allBowParentHandle.transform.childCount > 0) {
			if (curEquipsIndexHandle.ContainsKey (EquipType.bow) && modelIndex == curEquipsIndexHandle [EquipType.bow])
				BowEffectCtrl.SetBowShowTypeGlobal (allBowParentHandle.transform.GetChild (0).gameObject, isShowEffectEquip ? BowEffectType.Show : BowEffectType.NoShow);
		}
		if(singleBowParentHandle.transform.childCount > 0)
		{
			if (curEquipsIndexHandle.ContainsKey (EquipType.bow) && modelIndex == curEquipsIndexHandle [EquipType.bow])
				BowEffectCtrl.SetBowShowTypeGlobal (singleBowParentHandle.transform.GetChild (0).gameObject, isShowEffectEquip ? BowEffectType.Show : BowEffectType.NoShow);
		}
	}

    /// <summary>
    /// Each target parent is emptied first so it holds only the new model, and AddChildren then
    /// resets the model's local transform. isshowAll is not read here.
    /// </summary>
    void AddModelToParent(GameObject childrenObject, UIModelKind uiModelKind, EquipType equipType, bool isshowAll = false)
    {
        switch (uiModelKind)
        {
            case UIModelKind.EquipAll:
                switch (equipType)
                {
                    case EquipType.arm:
                        // The All view shows no separate arm, so the loaded player object is
                        // destroyed at once.
                        DestroyImmediate(childrenObject);
                        break;
                    case EquipType.arrow:
                        DestroyAllChildren(allArrowParent.transform);
                        AddChildren(allArrowParent.transform, childrenObject.transform);
                        break;
                    case EquipType.bow:
                        DestroyAllChildren(allBowParent.transform);
                        AddChildren(allBowParent.transform, childrenObject.transform);
                        break;
                    case EquipType.sight:
                        DestroyAllChildren(allSightParent.transform);
                        AddChildren(allSightParent.transform, childrenObject.transform);
                        break;
                    case EquipType.stabilizer:
                        // For All, LoadResource returns null for stabilizers, and nothing is
                        // attached.
                        break;
                }
                break;
            case UIModelKind.EquipA:
                switch (equipType)
                {
                    case EquipType.arm:
                        DestroyAllChildren(singleArmParentA.transform);
                        AddChildren(singleArmParentA.transform, childrenObject.transform);
                        break;
                    case EquipType.arrow:
                        DestroyAllChildren(singleArrowParentA.transform);
                        AddChildren(singleArrowParentA.transform, childrenObject.transform);
                        break;
                    case EquipType.bow:
                        DestroyAllChildren(singleBowParentA.transform);
                        AddChildren(singleBowParentA.transform, childrenObject.transform);
                        break;
                    case EquipType.sight:
                        DestroyAllChildren(singleSightParentA.transform);
                        AddChildren(singleSightParentA.transform, childrenObject.transform);
                        break;
                    case EquipType.stabilizer:
                        DestroyAllChildren(singleStabilizerParentA.transform);
                        AddChildren(singleStabilizerParentA.transform, childrenObject.transform);
                        break;
                }
                break;
            case UIModelKind.EquipB:
                switch (equipType)
                {
                    case EquipType.arm:
                        DestroyAllChildren(singleArmParentB.transform);
                        AddChildren(singleArmParentB.transform, childrenObject.transform);
                        break;
                    case EquipType.arrow:
                        DestroyAllChildren(singleArrowParentB.transform);
                        AddChildren(singleArrowParentB.transform, childrenObject.transform);
                        break;
                    case EquipType.bow:
                        DestroyAllChildren(singleBowParentB.transform);
                        AddChildren(singleBowParentB.transform, childrenObject.transform);
                        break;
                    case EquipType.sight:
                        DestroyAllChildren(singleSightParentB.transform);
                        AddChildren(singleSightParentB.transform, childrenObject.transform);
                        break;
                    case EquipType.stabilizer:
                        DestroyAllChildren(singleStabilizerParentB.transform);
                        AddChildren(singleStabilizerParentB.transform, childrenObject.transform);
                        break;
                }
                break;
            case UIModelKind.EquipHandle:
                switch (equipType)
                {
                    case EquipType.arm:
                        DestroyAllChildren(singleArmParentHandle.transform);
                        AddChildren(singleArmParentHandle.transform, childrenObject.transform);
                        break;
                    case EquipType.arrow:
                        DestroyAllChildren(allArrowParentHandle.transform);
                        AddChildren(allArrowParentHandle.transform, childrenObject.transform);
                        // Handle keeps the original under the all-parent and a clone under the
                        // single-parent. Both layouts stay filled, so SetActiveEquip can switch
                        // between them without reloading.
                        GameObject arrowTemp = Instantiate(childrenObject) as GameObject;
                        DestroyAllChildren(singleArrowParentHandle.transform);
                        AddChildren(singleArrowParentHandle.transform, arrowTemp.transform);
                        break;
                    case EquipType.bow:
                        DestroyAllChildren(allBowParentHandle.transform);
                        AddChildren(allBowParentHandle.transform, childrenObject.transform);
                        GameObject bowTemp = Instantiate(childrenObject) as GameObject;
                        DestroyAllChildren(singleBowParentHandle.transform);
			            AddChildren(singleBowParentHandle.transform, bowTemp.transform);
                        break;
                    case EquipType.sight:
                        DestroyAllChildren(allSightParentHandle.transform);
                        AddChildren(allSightParentHandle.transform, childrenObject.transform);
                        GameObject sightTemp = Instantiate(childrenObject) as GameObject;
                        DestroyAllChildren(singleSightParentHandle.transform);
                        AddChildren(singleSightParentHandle.transform, sightTemp.transform);
                       break;
                    case EquipType.stabilizer:
                        // Stabilizers and arms go only into the Handle single layout.
                        DestroyAllChildren(singleStabilizerParentHandle.transform);
                        AddChildren(singleStabilizerParentHandle.transform, childrenObject.transform);
                        break;
                }
                break;
        }
    }

	/// <summary>
	/// Walks the children backwards by index. Destroy is deferred to the end of the frame, so the
	/// destroyed children still count in childCount until then.
	/// </summary>
	void DestroyAllChildren(Transform tr)
	{
		for (int i = tr.childCount - 1; i >= 0; i --) 
		{
			GameObject.Destroy (tr.GetChild (i).gameObject);
		}
	}

	/// <summary>
	/// Assigning parent keeps the world pose, so local position, rotation and scale are reset to
	/// sit the model exactly on the parent.
	/// </summary>
	void AddChildren(Transform parent, Transform children)
	{
		children.parent = parent;
		children.localPosition = Vector3.zero;
		children.localRotation = Quaternion.identity;
		children.localScale = Vector3.one;
	}

	/// <summary>
	/// Builds the model for one slot and puts it and its active descendants on the UI model layer.
	/// Arrows, bows and sights fall back to a default model when the indexed one yields null, while
	/// arms and stabilizers come from a Player object set up for that index. modelIndex is passed
	/// by value, so the ref calls to the fallbacks change only this local copy, not the index
	/// UpdateModel cached.
	/// </summary>
	GameObject LoadResource(UIModelKind ModelKind, EquipType equipType, int modelIndex, bool isShowEffectEquip)
	{
		GameObject ret = null;
		switch (equipType) 
		{
		case EquipType.arm:
			ModelType modelType = LoadEquipCtrl.GetPlayerModelType(modelIndex);
			ret = LoadEquipCtrl.GetPlayerPrefab(modelIndex);
			Player armPlayer = ret.GetComponent<Player>();
			armPlayer.LoadArm(modelIndex);
			armPlayer.InitAnimation(modelType);
			armPlayer.SetBowLineActive(-1, null);
			// The UI stand animation starts one frame later through WaitingToPlayAnimation.
			StartCoroutine(WaitingToPlayAnimation(armPlayer));
			break;
		case EquipType.arrow:
			ret = LoadEquipCtrl.InstantiateArrows(modelIndex);
			if (null == ret) 
			{
				ret = LoadEquipCtrl.GetArrowPrefab (PlayerType.Myself, ref modelIndex);
			}
			break;
		case EquipType.bow:
			ret = LoadEquipCtrl.InstantiateBows(modelIndex, isShowEffectEquip);
			if (null == ret)
			{
				ret = LoadEquipCtrl.GetBowDefault (PlayerType.Myself, ref modelIndex, false);
			}
			break;
		case EquipType.sight:
			ret = LoadEquipCtrl.InstantiateSights(modelIndex);
			if (null == ret) 
			{
				ret = LoadEquipCtrl.GetSightDefault (PlayerType.Myself, ref modelIndex);
			}
			break;
		case EquipType.stabilizer:
            // The All view has no stabilizer model, so ret stays null.
            if (ModelKind == UIModelKind.EquipAll)
            {
            }
            else
            {
                ModelType modelTypeRing = LoadEquipCtrl.GetPlayerModelType(modelIndex);
                ret = LoadEquipCtrl.GetPlayerPrefab(modelIndex);
                Player springPlayer = ret.GetComponent<Player>();
                springPlayer.LoadStabilizer(modelIndex);
                springPlayer.InitAnimation(modelTypeRing);
                springPlayer.SetBowLineActive(-1, null);
                StartCoroutine(WaitingToPlayAnimation(springPlayer));
            }
			break;
		}

		if (ret != null) 
		{
			// GetComponentsInChildren returns ret itself but skips inactive children, because
			// includeInactive defaults to false.
			Transform[] transforms = ret.GetComponentsInChildren<Transform> ();
			foreach (Transform tr in transforms)
			{
                tr.gameObject.layer = GameCtrl.UIModelLayer;
            }
		}
		return ret;
	}

    /// <summary>
    /// Waits one frame, then loops the UIstand animation. Unity's overloaded null check also skips
    /// a Player destroyed in the meantime, such as the All-view arm that AddModelToParent destroys.
    /// </summary>
    IEnumerator WaitingToPlayAnimation(Player _player)
    {
        yield return null;
        if (_player != null)
        {
            _player.animationCtrl.PlayAnimation(1.0f, 0f, AnimationType.UIstand, true);	
        }
    }

    /// <summary>
    /// Frees the view's texture and switches off its enable root. Loaded models and the index cache
    /// remain, so the next Show reuses them.
    /// </summary>
    public void Hide(UIModelKind uiModelKind)
	{
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			renderToTextureAll.DestroyTexture ();
			GameCtrl.SetActiveRecursively(gameObjectEnableAll.transform, false);
			break;
		case UIModelKind.EquipA:
			renderToTextureA.DestroyTexture ();
			GameCtrl.SetActiveRecursively(gameObjectEnableA.transform, false);
			break;
		case UIModelKind.EquipB:
			renderToTextureB.DestroyTexture ();
			GameCtrl.SetActiveRecursively(gameObjectEnableB.transform, false);
			break;
		case UIModelKind.EquipHandle:
			renderToTextureHandle.DestroyTexture ();
			GameCtrl.SetActiveRecursively(gameObjectEnableHandle.transform, false);
			break;
		}
	}

	/// <summary>
	/// Hides all four views in turn.
	/// </summary>
	public void Hide()
	{
		Hide (UIModelKind.EquipAll);
		Hide (UIModelKind.EquipA);
		Hide (UIModelKind.EquipB);
        Hide(UIModelKind.EquipHandle);
    }

    /// <summary>
    /// Any unlisted kind falls back to the All texture.
    /// </summary>
    public RenderTexture GetModelTexture(UIModelKind uiModelKind)
	{
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			return renderToTextureAll.GetRenderTexture();
		case UIModelKind.EquipA:
			return renderToTextureA.GetRenderTexture();
		case UIModelKind.EquipB:
			return renderToTextureB.GetRenderTexture();
		case UIModelKind.EquipHandle:
			return renderToTextureHandle.GetRenderTexture();
		default:
			return renderToTextureAll.GetRenderTexture();
		}
	}

	/// <summary>
	/// Frees all four textures without deactivating any view.
	/// </summary>
	public void DestroyAllTexture()
	{
		renderToTextureAll.DestroyTexture ();
		renderToTextureA.DestroyTexture ();
		renderToTextureB.DestroyTexture ();
		renderToTextureHandle.DestroyTexture ();
	}

	/// <summary>
	/// Keeps the camera's background colour and replaces only its alpha. The (byte) cast is
	/// unchecked, so values wrap: 128 gives about half alpha, 256 gives 0 and 300 gives 44.
	/// </summary>
	public void SetCameraAlph(UIModelKind uiModelKind, int alph)
	{
		Color32 color = Color.white;
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			color = renderCamAll.backgroundColor;
			renderCamAll.backgroundColor = new Color32 (color.r, color.g, color.b, (byte)alph);
			break;
		case UIModelKind.EquipA:
			color = renderCamA.backgroundColor;
			renderCamA.backgroundColor = new Color32 (color.r, color.g, color.b, (byte)alph);
			break;
		case UIModelKind.EquipB:
			color = renderCamB.backgroundColor;
			renderCamB.backgroundColor = new Color32 (color.r, color.g, color.b, (byte)alph);
			break;
        case UIModelKind.EquipHandle:
			color = renderCamHandle.backgroundColor;
            renderCamHandle.backgroundColor = new Color32(color.r, color.g, color.b, (byte)alph);
			break;
		}
	}

	/// <summary>
	/// tsingleArmParent is one transform used by both A and B, so each view's x value overwrites
	/// the other's, while y and z are kept.
	/// </summary>
	public void SetPositionSingleArmParent(UIModelKind uiModelKind, EquipType equipType)
	{
		Vector3 armPosition = tsingleArmParent.localPosition;
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			break;
		case UIModelKind.EquipA:
			switch (equipType)
			{
			case EquipType.arm:
				tsingleArmParent.localPosition = new Vector3 (-1.1f, armPosition.y, armPosition.z);
				break;
			}
			break;
		case UIModelKind.EquipB:
			switch (equipType)
			{
			case EquipType.arm:
				tsingleArmParent.localPosition = new Vector3 (-1f, armPosition.y, armPosition.z);
				break;
			}
			break;
		case UIModelKind.EquipHandle:
			break;
		}
	}

	/// <summary>
	/// Resolves the camera for the given view. A kind that matches none leaves camera null, and
	/// nothing is moved.
	/// </summary>
	public void SetShouTaoCameraPosition(UIModelKind uiModelKind, EquipType equipType)
	{
		Camera camera = null;
		switch (uiModelKind) 
		{
		case UIModelKind.EquipAll:
			camera = renderCamAll;
			break;
		case UIModelKind.EquipHandle:
			camera = renderCamHandle;
			break;
		case UIModelKind.EquipA:
			camera = renderCamA;
			break;
		case UIModelKind.EquipB:
			camera = renderCamB;
			break;
		}

		if (camera != null) 
		{
			Vector3 cameraLocalPositionTemp = camera.transform.localPosition;
			if (equipType == EquipType.stabilizer) 
			{
				camera.transform.localPosition = new Vector3(cameraLocalPositionTemp.x, cameraLocalPositionTemp.y, cameraLocalPositionTemp.z);
			}
			else 
			{
				camera.transform.localPosition = new Vector3(cameraLocalPositionTemp.x, cameraLocalPositionTemp.y, cameraLocalPositionTemp.z);
			}
		}
	}
}
