/*
 * Builds and places the grid of tiles for one equip kind. Show fetches the kind's type ids from
 * its loader, drops arrow types the player holds none of unless they are always shown, grows or
 * trims the pooled tiles to match, and shows each tile with its id. Tiles are laid out four per
 * row, and the widget height is sized to the rows plus a title band. Each frame the list eases
 * toward a target height set by SetLocalPosition, and for bows a non-forced move can start the
 * tile tutorial.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Equip_List_EquipList : MonoBehaviour
{
	public UIWidget uiWidget;

	public UILabel lEquipTile1;

	public UILabel lEquipTile2;

	private UI_Equip_List uiEquipList;

	public EquipType equipType;

	/// <summary>
	/// Tile pool kept across Show calls; tile i displays types[i].
	/// </summary>
	private List<UI_Equip_List_EquipItem> uiItems = new List<UI_Equip_List_EquipItem>();

	private List<int> types = new List<int>();

	/// <summary>
	/// Layout sizes in widget units: title band height, then tile spacing across and down.
	/// </summary>
	public static int TitleHeight = 150;

	public static int ItemWidth = 176;

	public static int ItemHeight = 250;

	private float moveSpeed = 10f;

	/// <summary>
	/// Position that Update eases the list toward; set by SetLocalPosition.
	/// </summary>
	private Vector3 targetPosition = Vector3.zero;

	public void Show(UI_Equip_List _uiEquipList, EquipType _equipType)
	{
		uiEquipList = _uiEquipList;
		equipType = _equipType;
		// Tiles are created before the object is activated, then each is shown with its id; the
		// loop stops at whichever list is shorter.
		types = GetEquipTypes(equipType);
		CreateItems(types);
		NGUITools.SetActive(base.gameObject, true);
		for (int i = 0; i < types.Count && i < uiItems.Count; i++)
		{
			uiItems[i].Show(this, equipType, types[i]);
		}
		switch (equipType)
		{
		case EquipType.arm:
			lEquipTile1.text = "ARM-GUARDS";
			lEquipTile2.text = lEquipTile1.text;
			base.gameObject.name = "ListArm";
			break;
		case EquipType.arrow:
			lEquipTile1.text = "ARROWS";
			lEquipTile2.text = lEquipTile1.text;
			base.gameObject.name = "ListArrow";
			break;
		case EquipType.bow:
			lEquipTile1.text = "BOWS";
			lEquipTile2.text = lEquipTile1.text;
			base.gameObject.name = "ListBow";
			break;
		case EquipType.sight:
			lEquipTile1.text = "SIGHTS";
			lEquipTile2.text = lEquipTile1.text;
			base.gameObject.name = "ListSight";
			break;
		case EquipType.stabilizer:
			lEquipTile1.text = "GLOVES";
			lEquipTile2.text = lEquipTile1.text;
			base.gameObject.name = "ListGlove";
			break;
		}
	}

	private List<int> GetEquipTypes(EquipType _equipType)
	{
		List<int> list = new List<int>();
		switch (equipType)
		{
		case EquipType.arrow:
			list = EquipArrowsLoader.GetArrowsTypes();
			break;
		case EquipType.arm:
			list = EquipArmsLoader.GetArmsTypes();
			break;
		case EquipType.bow:
			list = EquipBowsLoader.GetBowsTypes();
			break;
		case EquipType.sight:
			list = EquipSightsLoader.GetSightsTypes();
			break;
		case EquipType.stabilizer:
			list = EquipStabilizersLoader.GetStabilizersTypes();
			break;
		}
		return CheckIsShowEquipItem(equipType, list);
	}

	/// <summary>
	/// Returns a filtered copy and leaves the loader's list untouched; a null input comes back as
	/// null. Only arrows are filtered: a type is dropped when its start row has always_show 0 and
	/// the player holds none, and types with no statistics or row are kept.
	/// </summary>
	public List<int> CheckIsShowEquipItem(EquipType _equipType, List<int> AllType)
	{
		if (AllType == null)
		{
			return AllType;
		}
		List<int> list = new List<int>(AllType);
		switch (equipType)
		{
		case EquipType.arrow:
		{
			PlayerData playerData = PlayerDataLoader.GetPlayerData();
			// Walks backwards so RemoveAt doesn't shift entries that are still to be checked.
			for (int num = list.Count - 1; num >= 0; num--)
			{
				EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(list[num]);
				if (equipStatistics == null || EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id) == null)
				{
					continue;
				}
				if (EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id).always_show == 0)
				{
					EquipArrow equipArrowItemByType = playerData.equip_data.GetEquipArrowItemByType(list[num]);
					if (equipArrowItemByType == null || equipArrowItemByType.number <= 0)
					{
						list.RemoveAt(num);
					}
				}
			}
			break;
		}
		case EquipType.arm:
			break;
		case EquipType.bow:
			break;
		case EquipType.sight:
			break;
		case EquipType.stabilizer:
			break;
		}
		return list;
	}

	/// <summary>
	/// Brings the pool to exactly types.Count tiles, adding new ones past the current count and
	/// destroying extras from the end. Tile index 5 falls in row 1, column 1, at (176, -250).
	/// </summary>
	private void CreateItems(List<int> types)
	{
		// Returns early when the pool already matches; an empty list with an empty pool falls
		// through and only sizes the widget to the title band.
		if (uiItems.Count > 0 && uiItems.Count == types.Count)
		{
			return;
		}
		Object original = Resources.Load(ResourceString.UI_EquipItem);
		for (int i = uiItems.Count; i < types.Count; i++)
		{
			GameObject gameObject = Object.Instantiate(original) as GameObject;
			gameObject.name = "equip" + (i + 1);
			UI_Equip_List_EquipItem component = gameObject.GetComponent<UI_Equip_List_EquipItem>();
			uiItems.Add(component);
			int num = i / 4;
			int num2 = i % 4;
			gameObject.transform.parent = base.transform;
			gameObject.transform.localScale = Vector3.one;
			gameObject.transform.localPosition = new Vector3((float)num2 * (float)ItemWidth, (float)(-num) * ItemHeight, 0f);
		}
		for (int num3 = uiItems.Count - 1; num3 >= types.Count; num3--)
		{
			NGUITools.DestroyImmediate(uiItems[num3].gameObject);
			uiItems.RemoveAt(num3);
		}
		// Rounds the row count up, so 9 tiles give 3 rows and a height of 150 + 250 * 3 = 900.
		int num4 = (uiItems.Count + 3) / 4;
		uiWidget.height = TitleHeight + ItemHeight * num4;
	}

	private void Update()
	{
		// Each frame covers a share of the remaining distance scaled by moveSpeed and frame time,
		// and stops within about 0.03 units of the target.
		if ((base.transform.localPosition - targetPosition).sqrMagnitude > 0.001f)
		{
			base.transform.localPosition = Vector3.Lerp(base.transform.localPosition, targetPosition, moveSpeed * Time.deltaTime);
		}
	}

	/// <summary>
	/// Skipped while inactive in the hierarchy; the tiles refresh again on their next Show.
	/// </summary>
	public void UpdateItems()
	{
		if (!base.gameObject.activeInHierarchy)
		{
			return;
		}
		for (int i = 0; i < types.Count && i < uiItems.Count; i++)
		{
			uiItems[i].UpdateState();
		}
	}

	public int GetHeight()
	{
		return uiWidget.height;
	}

	/// <summary>
	/// Sets the y target, keeps x and zeroes z; enfore jumps there at once, otherwise Update eases
	/// over several frames. A non-forced move of the bow list also checks that bow 1002 is owned
	/// with cards, sits at its start level and isn't equipped, and if so asks every tile to try the
	/// tutorial.
	/// </summary>
	public void SetLocalPosition(bool enfore, float yPosition)
	{
		targetPosition = base.transform.localPosition;
		targetPosition.y = yPosition;
		targetPosition.z = 0f;
		if (enfore)
		{
			base.transform.localPosition = targetPosition;
		}
		if (!enfore && equipType == EquipType.bow)
		{
			PlayerData playerData = PlayerDataLoader.GetPlayerData();
			EquipOthers equipOthersItem = playerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);
			if (equipOthersItem == null || equipOthersItem.owned_card <= 0)
			{
				return;
			}
			EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(1002);
			if (equipOthersItem.level != equipStatistics.start_id)
			{
				return;
			}
			EquipBowsOriData equipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(1002, equipOthersItem.level);
			if (equipBowsOriData == null)
			{
				return;
			}
			int equippedType = PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(EquipType.bow);
			if (equippedType != 1002)
			{
				for (int i = 0; i < types.Count && i < uiItems.Count; i++)
				{
					uiItems[i].ShowTutorial();
				}
			}
		}
	}

	/// <summary>
	/// Arrows always open info; for other kinds, an equipped type opens info, and any other type
	/// opens a comparison between the equipped type and the clicked one.
	/// </summary>
	public void EquipItemClicked(EquipType equipType, int typeID)
	{
		PlayerData playerData;
		switch (equipType)
		{
		default:
			playerData = PlayerDataLoader.GetPlayerData();
			if (playerData.equip_data.IsEquiped(equipType, typeID))
			{
				uiEquipList.EquipInfoClicked(equipType, typeID);
			}
			else
			{
				uiEquipList.EquipCompare(WhichCallEquip.Normal, equipType, playerData.equip_data.GetEquippedType(equipType), typeID);
			}
			break;
		case EquipType.arrow:
			uiEquipList.EquipInfoClicked(equipType, typeID);
			break;
		}
	}

	/// <summary>
	/// For the bow list, shows every tile again and removes any tutorial panel, which restores
	/// scrolling; the recomputed list only bounds the loop, while the ids come from types.
	/// </summary>
	public void RecoveDragScrollViewState()
	{
		if (uiItems != null && equipType == EquipType.bow)
		{
			List<int> equipTypes = GetEquipTypes(equipType);
			for (int i = 0; i < equipTypes.Count && i < uiItems.Count; i++)
			{
				uiItems[i].Show(this, equipType, types[i]);
				uiItems[i].DestoryUIEquipTutorial();
			}
		}
	}

	/// <summary>
	/// Moves the tutorial finger for the bow list's tiles; each tile acts only if its own hint is
	/// showing.
	/// </summary>
	public void ShowHand()
	{
		if (uiItems != null && equipType == EquipType.bow)
		{
			List<int> equipTypes = GetEquipTypes(equipType);
			for (int i = 0; i < equipTypes.Count && i < uiItems.Count; i++)
			{
				uiItems[i].ShowHand();
			}
		}
	}
}
