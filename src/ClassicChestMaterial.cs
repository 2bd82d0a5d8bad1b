/*
 * Chest materials keyed 1 to 10; only 1 to 5 carry material names, bronze through diamond.
 */
using UnityEngine;

public enum ClassicChestMaterial 
{	//宝箱の素材
	CHEST_MATERIAL_1_BRONZE = 1,
	CHEST_MATERIAL_2_SILVER = 2,
	CHEST_MATERIAL_3_GOLD = 3,
	CHEST_MATERIAL_4_PLATINUM = 4,
	CHEST_MATERIAL_5_DIAMOND = 5,
	CHEST_MATERIAL_6 = 6, 
	CHEST_MATERIAL_7 = 7,
	CHEST_MATERIAL_8 = 8,
	CHEST_MATERIAL_9 = 9,
	CHEST_MATERIAL_10 = 10
}
