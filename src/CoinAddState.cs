using UnityEngine;

public enum CoinAddState
{
	/// <summary>
	/// Values are implicit from 0 to 12, so inserting a state renumbers every state after it.
	/// </summary>
	Null,					//初期化
	WaitingStart,			//アニメ一連ずつの、動作は待機状態
	MoneyAnim,				//スコアアニメの動き
	MoneyShow, 				//スコアアニメの動きの準備
	PlayAdd,				//コイン、ジェム増え動画準備
	Adding,					//コイン、ジェム増えの動画
	AddEnd,	 				//コイン、ジェム増えの動画終わり
	ShowChest,				//チェストの動作が準備されている
	ShowChesting,			//チェストの状態
	AnimEnd,				//アニメ終わり
	ShowRematch,			//再対戦の状態
	Finished,				//終わり
	LoadUI					//UIロード
}
