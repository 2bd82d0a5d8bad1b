/// <summary>
/// Chest ids 1 to 25: A1–A5 are 1–5, B*_0 are 6–10 and B*_1 are 11–15, but the _2 and _3 names
/// don't follow B1–B5 order; for example, ChestB2_3 is 17 and ChestB2_2 is 22.
/// </summary>
public enum ChestType 
{
	ChestA1 = 1,
	ChestA2 = 2,
	ChestA3 = 3,
	ChestA4 = 4,
	ChestA5 = 5,
	ChestB1_0 = 6,
	ChestB2_0 = 7,
	ChestB3_0 = 8,
	ChestB4_0 = 9,
	ChestB5_0 = 10,
	ChestB1_1 = 11,
	ChestB2_1 = 12,
	ChestB3_1 = 13,
	ChestB4_1 = 14,
	ChestB5_1 = 15,
	//ガイド戦-1
	ChestB1_2 = 16,
	//ガイド戦-3
	ChestB2_3 = 17,
	//ガイド戦-2
	ChestB3_2 = 18,
	//チュートリアルファイナル・レポート
	ChestB4_2 = 19,
	//ゲーム・データ提出
	ChestB5_2 = 20,
	//ガイド戦-4
	ChestB1_3 = 21,
	//チュートリアルのファイナル・ラウンド
	ChestB2_2 = 22,
	//ガイド戦-5
	ChestB3_3 = 23,
	//標準体のガイド・戦
	ChestB4_3 = 24,
	//ガイド戦-6
	ChestB5_3 = 25,
}
