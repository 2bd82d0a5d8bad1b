/*
 * Base panel for spending gems to continue a single-player level, shared by the arrow and time
 * purchase panels. Set LevelID before calling Show. Show registers the buy-reply and Escape
 * listeners, loads that level's real-time and config data, sets the selection to waiting and calls
 * UpdateState. Amount and price come from four tiers chosen by the real-time buyCount. Subclasses
 * override the virtual handlers and call the base versions, which play sounds and clear the
 * pending resend entry.
 */
using UnityEngine;

public class UI_Offline_BuyObjToContinue : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btBack;
	public UIButton btPayDiamond;
	public UIButton btBuyDiamond;
	public UILabel labDiamondNum;
	public UILabel labGetObjNum;
	public UILabel labTitle;
	public UILabel labPayDiamondNum;

	/// <summary>
	/// Holds the purchases made so far as buyCount; stays null until Show, and the tier getters
	/// return 0 while it is null.
	/// </summary>
	public LevelSingleRealtimeData levelSingleRealtimeData = null;
	public LevelSingleOriData levelSingleOriData = null;

	/// <summary>
	/// Records what the player chose (waiting, close or buy), so code outside the panel can read
	/// the outcome.
	/// </summary>
	public SelectGameOverState selectGameOverState
	{
		get
		{
			return gameover_state;
		}
		set
		{
			gameover_state = value;
		}
	}


	private SelectGameOverState gameover_state;
	public 	int LevelID = 0;


	/// <summary>
	/// Clicks are routed through virtual handlers so subclass overrides receive them; any
	/// unassigned button is skipped.
	/// </summary>
	public void Start()
	{
		if (btBack != null)
		{
			UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
		}

		if (btPayDiamond != null)
		{
			UIEventListener.Get(btPayDiamond.gameObject).onClick = PayDiamondButtonOnClicked;
		}

		if (btBuyDiamond != null)
		{
			UIEventListener.Get(btBuyDiamond.gameObject).onClick = BuyDiamondButtonOnClicked;
		}
	}

	public void Show(System.Object parm)
	{
		// Subclass Hide methods unregister this listener and pop the Escape listener pushed at the
		// end.
		UI_Manage.Instance.RegisteredSingleBuyObjects(BuyObjsResponse);

		levelSingleRealtimeData = LevelSingleLoader.GetLevelSingleRealtimeData(LevelID);		// 得到此关数据
		levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(LevelID);
		
		selectGameOverState = SelectGameOverState.waitSelecting;

		NGUITools.SetActive(this.gameObject, true);

		EnableButtons();
		UpdateState();

		if (uiAnimationCtrl != null)
		{
			NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
			uiAnimationCtrl.Show(UIAnimationType.All, null, null);
		}

		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}

	/// <summary>
	/// Tiers: a buyCount of 0, 1 or 2 picks buy_count_1 to buy_count_3, and 3 or more picks
	/// buy_count_4. For example, buyCount 2 gives buy_count_3. A negative count or missing data
	/// gives 0.
	/// </summary>
	public int GetlevelSingleOriData_BuyCount()			// 得到可用于购买的个数
	{
		if (levelSingleRealtimeData == null || levelSingleOriData == null)
		{
			return 0;
		}
		
		if (levelSingleRealtimeData.buyCount == 0)
		{
			return levelSingleOriData.buy_count_1;
		}
		else if (levelSingleRealtimeData.buyCount == 1)
		{
			return levelSingleOriData.buy_count_2;
		}
		else if (levelSingleRealtimeData.buyCount == 2)
		{
			return levelSingleOriData.buy_count_3;
		}
		else if (levelSingleRealtimeData.buyCount >= 3)
		{
			return levelSingleOriData.buy_count_4;
		}
		return 0;
	}

	/// <summary>
	/// Uses the same tiering as the amount, e.g. buyCount 1 picks pay_price_2.
	/// </summary>
	public int GetlevelSingleOriData_PayPrice()			// 得到花费个数
	{
		if (levelSingleRealtimeData == null || levelSingleOriData == null)
		{
			return 0;
		}

		if (levelSingleRealtimeData.buyCount == 0)
		{
			return levelSingleOriData.pay_price_1;
		}
		else if (levelSingleRealtimeData.buyCount == 1)
		{
			return levelSingleOriData.pay_price_2;
		}
		else if (levelSingleRealtimeData.buyCount == 2)
		{
			return levelSingleOriData.pay_price_3;
		}
		else if (levelSingleRealtimeData.buyCount >= 3)
		{
			return levelSingleOriData.pay_price_4;
		}
		return 0;
	}





	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// The base version only refreshes the gem label; subclasses add the amount and price.
	/// </summary>
	public virtual void UpdateState()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		labDiamondNum.text = StringCtrl.NumberFormatToStringComma( playerData.gem );
	}

	public virtual void Hide(System.Object parm)
	{
	}

	public virtual void EnableButtons()
	{
	}

	public virtual void DisableButtons()
	{
	}

	public virtual void KeyEscapeClicked()
	{
	}
	
	
	public virtual void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
	}

	public virtual void PayDiamondButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
	}
	
	public virtual void BuyDiamondButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
	}

	/// <summary>
	/// Subclass overrides call this first, so the entry is cleared whether or not the panel is
	/// still showing.
	/// </summary>
	public virtual void BuyObjsResponse()
	{
		// 移除重发消息
		SendReQuestHandleCtrl.Instance.RemoveRequestItem( ReSendRequestType.SINGLE_BUY_OBJECTS_RESPONSE );
	}

}
