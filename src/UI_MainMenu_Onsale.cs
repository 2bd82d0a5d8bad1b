/*
 * Shows a rotating banner for the player's limited-time offers on the main menu. Show loads the
 * offer list and draws the first offer. UpdateState draws the offer at moveIndex, choosing a
 * custom sale sprite or a generic icon by the offer's UI type, and hides the banner when the list
 * is empty. Update refreshes the countdown on each regulator tick and, with two or more offers,
 * cycles them: after DurationTime the banner animates out and moveIndex advances, and after
 * WaitingTime more the next offer is drawn and animated back in.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MainMenu_Onsale : MonoBehaviour
{
	public UIButton btnOnSaleShow;
	public UISprite sLimitedTimeBuyItemIcon;
	public UILabel lSaleItemName;
	public UILabel lSaleItemNamebg;
	public UILabel lTime;
	public UILabel lTimebg;
	public UI_AnimationCtrl uiAnimationCtrl;

	public UILabel lSaleSpeicItemName;
	public UILabel lSaleSpeicItemNamebg;
	public UISprite oSaleNewPlayer;

	public GameObject oSaleOther;

	/// <summary>
	/// Position in AllSaleTypeItem of the offer on screen; it wraps to 0 past the end.
	/// </summary>
	private int moveIndex = 0;
	/// <summary>
	/// Seconds since the last offer switch; reset to 0 when the next offer is drawn.
	/// </summary>
	public float time;
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	public float DurationTime = 6.0f;
	public float WaitingTime = 1.0f;
	
	private List<SaleTypeItem> AllSaleTypeItem = new List<SaleTypeItem>();

	/// <summary>
	/// True while the current offer is in view. It is set false when the out animation starts, so
	/// the index advances only once per cycle.
	/// </summary>
	public bool isBack = true;

	private bool buttonEnable = true;

	private void Start()
	{
		// The countdown label is refreshed once per 1-second regulator period.
		m_tTimeRegulator.ResetPeriodTime(1.0f);
		UIEventListener.Get(btnOnSaleShow.gameObject).onClick = ButtonOnClicked;
	}

	public void Show()
	{
		NGUITools.SetActive(gameObject, true);

		AllSaleTypeItem = PlayerDataLoader.GetPlayerData().limited_time_buy.GetLimitedTimeBuyItem();
		moveIndex = 0;
		UpdateState();

		uiAnimationCtrl.Show (UIAnimationType.All);
	}

	public void UpdateState()
	{
		if (AllSaleTypeItem != null && AllSaleTypeItem.Count > 0) {
			LimitedTimeBuyOriData oriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(AllSaleTypeItem[moveIndex].pack_unloc_id);
			if(oriData == null)
			{
				// An offer with no table data is dropped. No content is drawn this call; moveIndex
				// now points at the next offer, or wraps to the first if this was the last one.
				AllSaleTypeItem.RemoveAt(moveIndex);
				if(moveIndex >= AllSaleTypeItem.Count){
					moveIndex = 0;
				}
			} else
			{
				lSaleItemName.text = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(AllSaleTypeItem[moveIndex].pack_unloc_id).title;
				lSaleItemNamebg.text = lSaleItemName.text;
				lSaleSpeicItemName.text = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(AllSaleTypeItem[moveIndex].pack_unloc_id).title;
				lSaleSpeicItemNamebg.text = lSaleSpeicItemName.text;

				NGUITools.SetActive(lSaleSpeicItemName.gameObject,false);

				// Index of the custom sale sprite for this offer. A negative value skips
				// setSaleSprite; for challenge offers it selects the generic icon instead.
				int index = LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(AllSaleTypeItem[moveIndex].pack_unloc_id);

				switch((LTB_UI_TYPE)oriData.ui_type_id)
				{
				case LTB_UI_TYPE.special_equip_type:
					// The generic icon in oSaleOther is used when the offer's bundle differs or
					// the sale atlas is not downloaded; otherwise the custom sprite from UIAtlas13
					// is shown.
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(AllSaleTypeItem[moveIndex].pack_unloc_id)||!UISpriteName.isDownloadSaleAtlas()){
						NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
						NGUITools.SetActive(oSaleOther,true);
						sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					}
					else {
						NGUITools.SetActive(oSaleNewPlayer.gameObject, true);
						NGUITools.SetActive(lSaleSpeicItemName.gameObject,false);
						NGUITools.SetActive (oSaleOther, false);
						oSaleNewPlayer.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
						if(index>=0){
							UISpriteName.setSaleSprite (index,NewPlayerIconType.MainMenuIcon, ref oSaleNewPlayer);
						}
						UISpriteName.SetIconPixelPerFect(oSaleNewPlayer);
						oSaleNewPlayer.transform.localPosition = new Vector3 (-17, 0, 0);
					}
					break;
				case LTB_UI_TYPE.special_equip2_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(AllSaleTypeItem[moveIndex].pack_unloc_id)||!UISpriteName.isDownloadSaleAtlas()){
						NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
						NGUITools.SetActive(oSaleOther,true);
						sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					}
					else {
						NGUITools.SetActive(oSaleNewPlayer.gameObject, true);
						NGUITools.SetActive(lSaleSpeicItemName.gameObject,false);
						NGUITools.SetActive (oSaleOther, false);
						oSaleNewPlayer.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
						if(index>=0){
							UISpriteName.setSaleSprite (index,NewPlayerIconType.MainMenuIcon,ref oSaleNewPlayer);
						}
						UISpriteName.SetIconBestPixel(oSaleNewPlayer,185,UIWidget.AspectRatioSource.BasedOnWidth);
						oSaleNewPlayer.transform.localPosition = new Vector3 (-14, -1, 0);
					}
					break;
				case LTB_UI_TYPE.special_challenge_type:
					
					if(index<0 || !UISpriteName.isDownloadSaleAtlas()){
						NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
						NGUITools.SetActive(oSaleOther,true);
						sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					}
					else {
						// Challenge offers are the only type that shows the extra title label.
						NGUITools.SetActive(lSaleSpeicItemName.gameObject,true);
						NGUITools.SetActive(oSaleNewPlayer.gameObject, true);
						NGUITools.SetActive (oSaleOther, false);
						oSaleNewPlayer.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
						if(index>=0){
							if(index==0){
								// For challenge offers, index 0 is replaced with 102 before the
								// sprite lookup.
								index=102;
							}
							UISpriteName.setSaleSprite (index, NewPlayerIconType.MainMenuIcon,ref oSaleNewPlayer);
						}
						UISpriteName.SetIconBestPixel(oSaleNewPlayer,185,UIWidget.AspectRatioSource.BasedOnWidth);
						oSaleNewPlayer.transform.localPosition = new Vector3 (-14, -1, 0);
					}
					break;
				case LTB_UI_TYPE.special_test_type:
					// The test and cash types check UIAtlas12 instead of the sale atlas and draw
					// their sprite from it.
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(AllSaleTypeItem[moveIndex].pack_unloc_id)||!UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
						NGUITools.SetActive(oSaleOther,true);
						sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					}
					else {
						NGUITools.SetActive(oSaleNewPlayer.gameObject, true);

						NGUITools.SetActive(lSaleSpeicItemName.gameObject,false);

						NGUITools.SetActive(oSaleOther,false);
						oSaleNewPlayer.atlas = UI_Manage.Instance.atlasManage.UIAtlas12;
						if(index>=0){
							UISpriteName.setSaleSprite (index, NewPlayerIconType.MainMenuIcon,ref oSaleNewPlayer);
						}
						UISpriteName.SetIconPixelPerFect(oSaleNewPlayer);
						oSaleNewPlayer.transform.localPosition = new Vector3 (-17, 0, 0);
					}
					break;
				case LTB_UI_TYPE.normal_type_cash:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(AllSaleTypeItem[moveIndex].pack_unloc_id)||!UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
						NGUITools.SetActive(oSaleOther,true);
						sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					}
					else {
						NGUITools.SetActive(oSaleNewPlayer.gameObject, true);

						NGUITools.SetActive(lSaleSpeicItemName.gameObject,false);

						NGUITools.SetActive(oSaleOther,false);
						oSaleNewPlayer.atlas = UI_Manage.Instance.atlasManage.UIAtlas12;
						if(index>=0){
							UISpriteName.setSaleSprite (index, NewPlayerIconType.MainMenuIcon,ref oSaleNewPlayer);
						}
						UISpriteName.SetIconBestPixel(oSaleNewPlayer,185,UIWidget.AspectRatioSource.BasedOnWidth);
						oSaleNewPlayer.transform.localPosition = new Vector3 (-14, -1, 0);
					}
					break;
				// Any other UI type shows the generic icon.
				default:
					NGUITools.SetActive(oSaleNewPlayer.gameObject,false);
					NGUITools.SetActive(oSaleOther,true);
					sLimitedTimeBuyItemIcon.spriteName = UISpriteName.GetSaleTypeIcon(AllSaleTypeItem[moveIndex].PackageType);
					break;
				}

				// Buttons are re-enabled only after a valid offer is drawn; a dropped offer leaves
				// them unchanged.
				EnableButtons ();
				UpdateTimeLeft();
			}
		} else {
			Hide(null);
		}

	}
	
	private void Update()
	{
		// The regulator is re-enabled each time its period ends, so the countdown keeps updating
		// once per period.
		if(AllSaleTypeItem != null && AllSaleTypeItem.Count > 0 && m_tTimeRegulator.IsTimeEnd())
		{
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
		}

		// Worked example with DurationTime 6 and WaitingTime 1. Just past 6 seconds, the index
		// advances (for example 2 of 3 wraps to 0) and the banner animates out. Just past 7
		// seconds, the new offer is drawn, time resets, and the banner slides back in.
		if (AllSaleTypeItem.Count > 1) {
			time += Time.deltaTime;
			if(time > DurationTime &&isBack)
			{
			
				isBack = false;
				moveIndex ++;
				if(moveIndex==AllSaleTypeItem.Count){
					moveIndex = 0;
				}

				uiAnimationCtrl.Hide (false, null);

			}
			if(time > DurationTime + WaitingTime)
			{
				UpdateState();
				time = 0.0f;
				isBack = true;

				uiAnimationCtrl.Show(UIAnimationType.Position);
			}
		}
	}

	private void UpdateTimeLeft()
	{
		// Milliseconds left equal the unlock duration minus the time since unlock start. For
		// example, an 86,400,000 ms offer started 3,600,000 ms ago leaves 82,800,000 ms, which is
		// passed on as 82,800 seconds.
		long second = (AllSaleTypeItem[moveIndex].pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil() - AllSaleTypeItem[moveIndex].pack_unlock_start_time_mil));

		if(second < 0)
		{
			// Expired offers show a zero clock rather than a negative time.
			lTime.text = "00:00:00";
			lTimebg.text = "00:00:00";
		} else
		{
			long sec = second / 1000;
			
			string tStrTime = TimeUtil.GetTimeLeftHaveDay(sec);
			
			lTime.text = tStrTime;
			lTimebg.text = lTime.text;
		}
	}


	public void Hide(object param = null)
	{
		DisableButtons ();
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btnOnSaleShow.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;

		btnOnSaleShow.isEnabled = false;
	}

	private void ButtonOnClicked(GameObject button)
	{
		if(button == btnOnSaleShow.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1f, 1f, false);
			// Keeps the index inside the list, which can shrink when UpdateState drops offers with
			// no table data.
			if(AllSaleTypeItem != null && AllSaleTypeItem.Count > moveIndex)
			{
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_OnSale_Show, new OnSaleShowData (AllSaleTypeItem [moveIndex], WhichCallFrom.MainMenu));
			}
		}
	}
}
