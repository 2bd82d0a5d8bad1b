/*
 * Builds, plays and recycles the flying reward icons (gold, gem, equipment card, trophy) shown
 * when a chest opens. GenerateCoinGemAnimBroken takes one ChestOpen_CoinGemMoveAnim per reward
 * from the matching pool, or clones its template when that pool is empty. It then loads the item's
 * path keyframes from the CoinGem data. ShowCoinAnim runs a coroutine that starts the items one at
 * a time, with a delay from Coin_MoveTimeCtrl between them. Each item gets a recovery callback
 * that deactivates it and puts it back in a pool, so a later Generate call reuses it instead of
 * instantiating.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_CoinGem_Pool_Ctrl : MonoBehaviour {
	/// <summary>
	/// Templates cloned by GenerateCoinGemAnimBroken when the matching pool has no free item. The
	/// templates are never added to a pool or handed out themselves.
	/// </summary>
	public ChestOpen_CoinGemMoveAnim GoldAnimOne;
	public ChestOpen_CoinGemMoveAnim GemAnimOne;
	public ChestOpen_CoinGemMoveAnim EquipCardAnimOne;
	public ChestOpen_CoinGemMoveAnim TrophyAnimOne;
	/// <summary>
	/// Parent for new clones and for items returned through the Recovery methods.
	/// </summary>
	public Transform GemAnimParent;
	/// <summary>
	/// Free-item pools, one per reward type. Generate removes items from the front and the Recovery
	/// methods append to the back, so items are reused in the order they were returned.
	/// </summary>
	private List < ChestOpen_CoinGemMoveAnim > GoldAnimPoolList = new List < ChestOpen_CoinGemMoveAnim > ();
	private List < ChestOpen_CoinGemMoveAnim > GemAnimPoolList = new List < ChestOpen_CoinGemMoveAnim > ();
	private List < ChestOpen_CoinGemMoveAnim > EquipCardPoolList = new List < ChestOpen_CoinGemMoveAnim > ();
	private List < ChestOpen_CoinGemMoveAnim > TrophyPoolList = new List < ChestOpen_CoinGemMoveAnim > ();
	private List < ChestOpen_CoinGemMoveAnim > AniCtrlList = new List < ChestOpen_CoinGemMoveAnim > ();

	private int[] StarNum = new int[]{ 1, 7, 15 };
	/// <summary>
	/// Pools start empty on each Awake. This only empties the lists; the GameObjects themselves are
	/// not destroyed here.
	/// </summary>
	void Awake() {
		GoldAnimPoolList.Clear ();
		GemAnimPoolList.Clear ();
		EquipCardPoolList.Clear ();
		TrophyPoolList.Clear ();
	}

	/// <summary>
	/// Entry point after GenerateCoinGemAnimBroken; pass the list it returned. The coroutine
	/// belongs to this component, so Unity stops it if this GameObject is deactivated or destroyed.
	/// </summary>
	public void ShowCoinAnim (CoinGem coinGemparm, List < ChestOpen_CoinGemMoveAnim > ShowAnimList) {
		StartCoroutine (PlayAnimFun (coinGemparm, ShowAnimList));
	}

	//协程源
	public IEnumerator PlayAnim (CoinGem coinGemparm, List < ChestOpen_CoinGemMoveAnim > ShowAnimList) {
		// Alternative timing variant. It shows each item and then waits a fixed WaitForSeconds of
		// the Coin_MoveTimeCtrl delay. It passes the per-type recovery callback that matches
		// showAnimType rather than the generic RecoveryPrefabBalloon.
		int StarCount = 0;
		if (ShowAnimList != null) {
			int moveCount = ShowAnimList.Count;
			float time = Coin_MoveTimeCtrl.instance.GetWaitTime();
			var second = new WaitForSeconds(time);
			for (int x = 0; x < moveCount; x++) {
				if (moveCount <= x) {
					yield break;
				}
				// Three or fewer items all get the star effect. With more, each item gets it on
				// roughly a coin flip; for example, 8 items give about 4 stars on average.
				if (moveCount <= 3) {
					ShowAnimList [x].IsPlayStar = true;
				} else {
					if (UnityEngine.Random.Range(0f, 1f) > 0.5f) {
						ShowAnimList [x].IsPlayStar = true;
					}
					StarCount++;
				}
				switch (coinGemparm.showAnimType) {
					case ChestRewardType.Gem :
						if (moveCount - 1 == x) {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryGemBalloon, coinGemparm.quality));
						} else {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryGemBalloon, coinGemparm.quality));
						}
						break;
					case ChestRewardType.Gold :
						if (moveCount - 1 == x) {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryGoldBalloon, coinGemparm.quality));
						} else {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryGoldBalloon, coinGemparm.quality));
						}
						break;
					case ChestRewardType.Equip :
						if (moveCount - 1 == x) {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryCardBalloon, coinGemparm.quality));
						} else {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryCardBalloon, coinGemparm.quality));
						}
						break;
					case ChestRewardType.Trophy :
						if (moveCount - 1 == x) {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryTrophyBalloon, coinGemparm.quality));
						} else {
							ShowAnimList [x].Show (
							new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryTrophyBalloon, coinGemparm.quality));
						}
						break;
				}
				float start = Time.realtimeSinceStartup;
				Debug.LogWarning("x::" + x +"   second:"+second +"  time:: "+ start);
				// The same WaitForSeconds instance is reused for every item. The log lines record
				// real time before and after each wait.
				yield return second;
				Debug.LogWarning("x::" + x +"   second:"+second +"  time:: "+ Time.realtimeSinceStartup);
			}
		}
	}
	
	/// <summary>
	/// Builds all move descriptors first, then releases one item each time a regulator period ends.
	/// Every descriptor uses RecoveryPrefabBalloon, which picks the pool from the item's openType,
	/// so this variant works for any reward type.
	/// </summary>
	public IEnumerator PlayAnimFun (CoinGem coinGemparm, List < ChestOpen_CoinGemMoveAnim > ShowAnimList) {
		FlexibleRealTimeRegulator m_tTimeRegulator =
			new FlexibleRealTimeRegulator();
		List<CoinGemMoveAnimType> MoveItemAnimList = new List<CoinGemMoveAnimType> ();
		if (ShowAnimList != null) {
			int moveCount = ShowAnimList.Count;
			for (int x = 0; x < moveCount; x++) {
				if (moveCount <= x) {
					break;
				}
				if (moveCount <= 3) {
					ShowAnimList [x].IsPlayStar = true;
				} else if (UnityEngine.Random.Range(0f, 1f) > 0.5f) {
					ShowAnimList [x].IsPlayStar = true;
				}
				// Each descriptor carries the total count and this item's index x, which the item
				// receives through Show.
				CoinGemMoveAnimType coinGemMoveAnimType=new CoinGemMoveAnimType (coinGemparm.callCoinGemMoveAnimFrom, moveCount, x, coinGemparm.RangePositionCenter, RecoveryPrefabBalloon, coinGemparm.quality);
				MoveItemAnimList.Add(coinGemMoveAnimType);
			}
			// A zero period before the loop lets the first item go out as soon as the regulator
			// reports its period ended, after the one-frame wait below.
			m_tTimeRegulator.ResetPeriodTime(0f);
			int index =0;
			float time = Coin_MoveTimeCtrl.instance.GetWaitTime();
			yield return null;
			while(true)
			{
				// Polls once per frame until the current period ends.
				if(!m_tTimeRegulator.IsTimeEnd())
				{
					yield return null;
					continue;
				}
				// While items remain, a new period of the Coin_MoveTimeCtrl delay starts and item
				// index is shown. Once index reaches moveCount, the coroutine ends. Example: 3
				// items with a 0.2 s delay show item 0 after the first frame, item 1 about 0.2 s
				// later, and item 2 about 0.4 s after item 0.
				if(index<moveCount)
				{
					m_tTimeRegulator.ResetPeriodTime(time);
				}else if(index==moveCount-1)
				{
					m_tTimeRegulator.DisableRegulator();
				}else{
					yield break;
				}
				ShowAnimList[index].Show(MoveItemAnimList[index]);
				float start = Time.realtimeSinceStartup;
				index++;
				yield return null;
			}
		}
	}

	/// <summary>
	/// 宝箱使用
	/// </summary>
	/// <returns>The coin gem anim broken.</returns>
	public List < ChestOpen_CoinGemMoveAnim > GenerateCoinGemAnimBroken (CoinGem coinGemparm) {
		// Returns one configured item per GetCoinGemNum(), all of the type given in showAnimType.
		// The returned list is new on each call. Items leave their pool here and come back only
		// through a Recovery method.
		List < ChestOpen_CoinGemMoveAnim > EquiPool_GemTurnTableAnimControl=new List<ChestOpen_CoinGemMoveAnim>();
		ChestOpen_CoinGemMoveAnim turnGem=null;
		for (int i = 0; i < coinGemparm.GetCoinGemNum(); i++) {
			switch (coinGemparm.showAnimType) {
			case ChestRewardType.Gem:
				// Reuse the oldest free item, or clone the template only when the pool is empty.
				// The clone's "(Clone)" name suffix is replaced with the loop index. SetParent
				// with false keeps the template's local transform under GemAnimParent.
				if (GemAnimPoolList.Count <= 0) {
					GameObject go = Instantiate(GemAnimOne.gameObject) as GameObject;
					go.name = go.name.Replace ("(Clone)", i.ToString ());
					go.transform.SetParent (GemAnimParent, false);
					turnGem = go.GetComponent<ChestOpen_CoinGemMoveAnim>();
				} 
				else {
					turnGem = GemAnimPoolList [0];
					GemAnimPoolList.RemoveAt (0);
				}
				break;
			case ChestRewardType.Gold:
				if (GoldAnimPoolList.Count <= 0) {
					GameObject go = Instantiate(GoldAnimOne.gameObject) as GameObject;
					go.name = go.name.Replace ("(Clone)", i.ToString ());
					go.transform.SetParent (GemAnimParent, false);
					turnGem = go.GetComponent<ChestOpen_CoinGemMoveAnim>();
				} 
				else {
					turnGem = GoldAnimPoolList [0];
					GoldAnimPoolList.RemoveAt (0);
				}
				break;
			case ChestRewardType.Equip:
				if (EquipCardPoolList.Count <= 0) {
					GameObject go = Instantiate(EquipCardAnimOne.gameObject) as GameObject;
					go.name = go.name.Replace ("(Clone)", i.ToString ());
					go.transform.SetParent (GemAnimParent, false);
					turnGem = go.GetComponent<ChestOpen_CoinGemMoveAnim>();
				} 
				else {
					turnGem = EquipCardPoolList [0];
					EquipCardPoolList.RemoveAt (0);
				}
				break;
			case ChestRewardType.Trophy:
				if (TrophyPoolList.Count <= 0) {
					GameObject go = Instantiate(TrophyAnimOne.gameObject) as GameObject;
					go.name = go.name.Replace ("(Clone)", i.ToString ());
					go.transform.SetParent (GemAnimParent, false);
					turnGem = go.GetComponent<ChestOpen_CoinGemMoveAnim>();
				} 
				else {
					turnGem = TrophyPoolList [0];
					TrophyPoolList.RemoveAt (0);
				}
				break;
			}
			// RecoveryPrefabBalloon reads openType to pick the pool, so it is set on every
			// hand-out, reused items included.
			turnGem.openType = coinGemparm.showAnimType;
			turnGem.MoveCount=coinGemparm.MoveCount;
			// The keyframe lists are cleared because a reused item still holds the path from its
			// previous use.
			turnGem.MoveAnimPosition.Clear();
			turnGem.MoveAnimRotate.Clear();
			turnGem.MoveAnimScale.Clear();
			// Keyframes are walked by MovePosition's count, so MoveScale and MoveRotation need at
			// least that many entries or indexing throws ArgumentOutOfRangeException.
			for (int z = 0; z < coinGemparm.MovePosition.Count; z++) {
				SetMoveAnimValue (turnGem, coinGemparm.MovePosition [z], SetMoveAnimTypeValue.Position, z);
				SetMoveAnimValue (turnGem, coinGemparm.MoveScale [z], SetMoveAnimTypeValue.Scale, z);
				SetMoveAnimValue (turnGem, coinGemparm.MoveRotation [z], SetMoveAnimTypeValue.Rotation, z);
			}

			EquiPool_GemTurnTableAnimControl.Add(turnGem);
		}
		return EquiPool_GemTurnTableAnimControl;
	}

	//获得随机的位置
	public Vector3 GetRangePosition (Vector3 minPosition, Vector3 MaxPosition) {
		// Each axis is drawn independently with the float Random.Range, which includes both ends.
		// Example: min (0,0,0) and max (2,4,0) give x in [0,2], y in [0,4] and z exactly 0.
		float X = UnityEngine.Random.Range(minPosition.x, MaxPosition.x);
		float Y = UnityEngine.Random.Range(minPosition.y, MaxPosition.y);
		float Z = UnityEngine.Random.Range(minPosition.z, MaxPosition.z);
		Vector3 returnPos = new Vector3(X, Y, Z);
		return returnPos;
	}
	/// <summary>
	/// Only the first key and first value of the dictionary are used, and an empty dictionary makes
	/// the [0] index throw. Keyframe 0 is written straight to the transform and later ones are
	/// appended, so list index equals z minus 1. With 3 keyframes, MoveAnimPosition ends up with 2
	/// entries.
	/// </summary>
	public void SetMoveAnimValue (ChestOpen_CoinGemMoveAnim coinGem_MoveAnim, Dictionary<movePositionValue, MovePositionValue> Values, SetMoveAnimTypeValue type, int z) {
		movePositionValue movePositionValueKey = new List < movePositionValue >(Values.Keys) [0];
		MovePositionValue movePositionValue = new List < MovePositionValue >(Values.Values) [0];
		Vector3 pos = GetPosition (movePositionValueKey, movePositionValue);

		switch (type) {
			case SetMoveAnimTypeValue.Position:
				if (z == 0) {
					coinGem_MoveAnim.transform.position = pos;
				} else {
					coinGem_MoveAnim.MoveAnimPosition.Add (pos);
				}
				break;
			case SetMoveAnimTypeValue.Scale:
				if (z == 0) {
					coinGem_MoveAnim.transform.localScale = pos;
				} else {
					coinGem_MoveAnim.MoveAnimScale.Add (pos);
				}
				break;
			case SetMoveAnimTypeValue.Rotation:
				if (z == 0) {
					// Rotation keyframes are Euler angles in degrees. The first is applied through
					// Quaternion.Euler; the rest are stored as raw Vector3 values.
					coinGem_MoveAnim.transform.rotation = Quaternion.Euler (pos);
				} else {
					coinGem_MoveAnim.MoveAnimRotate.Add (pos);
				}
				break;
		}
	}
	/// <summary>
	/// FixedValues returns the stored vector unchanged; any other key draws a random point between
	/// MinRangeValue and MaxRangeValue.
	/// </summary>
	public Vector3 GetPosition (movePositionValue Key, MovePositionValue Value) {
		Vector3 pos = Vector3.zero;
		if (Key == movePositionValue.FixedValues) {
			pos = Value.FixedValue;
		} else {
			pos = GetRangePosition (Value.MinRangeValue, Value.MaxRangeValue);
		}
		return pos;
	}

	/// <summary>
	/// Per-type recovery callbacks passed into CoinGemMoveAnimType. Assigning transform.parent
	/// keeps the world position, then the object tree is deactivated and the item joins the pool
	/// for its type. These four use the pool they name, whatever the item's openType.
	/// </summary>
	public void RecoveryGoldBalloon (ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim) {
		chestOpen_CoinGemMoveAnim.transform.parent = GemAnimParent;
		GameCtrl.SetActiveRecursively (chestOpen_CoinGemMoveAnim.transform, false);
		GoldAnimPoolList.Add (chestOpen_CoinGemMoveAnim);
	}
	public void RecoveryCardBalloon (ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim) {
		chestOpen_CoinGemMoveAnim.transform.parent = GemAnimParent;
		GameCtrl.SetActiveRecursively (chestOpen_CoinGemMoveAnim.transform, false);
		EquipCardPoolList.Add (chestOpen_CoinGemMoveAnim);
	}
	public void RecoveryGemBalloon (ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim) {
		chestOpen_CoinGemMoveAnim.transform.parent = GemAnimParent;
		GameCtrl.SetActiveRecursively (chestOpen_CoinGemMoveAnim.transform, false);
		GemAnimPoolList.Add (chestOpen_CoinGemMoveAnim);
	}
	public void RecoveryTrophyBalloon (ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim) {
		chestOpen_CoinGemMoveAnim.transform.parent = GemAnimParent;
		GameCtrl.SetActiveRecursively (chestOpen_CoinGemMoveAnim.transform, false);
		TrophyPoolList.Add (chestOpen_CoinGemMoveAnim);
	}
	/// <summary>
	/// Generic recovery used by PlayAnimFun, which picks the pool from the openType set in
	/// GenerateCoinGemAnimBroken. An openType outside the four listed types leaves the item
	/// deactivated but in no pool.
	/// </summary>
	public void RecoveryPrefabBalloon (ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim) {
		chestOpen_CoinGemMoveAnim.transform.parent = GemAnimParent;
		GameCtrl.SetActiveRecursively (chestOpen_CoinGemMoveAnim.transform, false);
		switch (chestOpen_CoinGemMoveAnim.openType) {
		case ChestRewardType.Gem:
			GemAnimPoolList.Add (chestOpen_CoinGemMoveAnim);
			break;
		case ChestRewardType.Gold:
			GoldAnimPoolList.Add (chestOpen_CoinGemMoveAnim);
			break;
		case ChestRewardType.Equip:
			EquipCardPoolList.Add (chestOpen_CoinGemMoveAnim);
			break;
		case ChestRewardType.Trophy:
			TrophyPoolList.Add (chestOpen_CoinGemMoveAnim);
			break;
		}
	}
}
