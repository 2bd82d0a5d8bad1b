/*
 * Renders one reward card of the chest-opening screen from a ChestOpenRewardItemData entry. Show
 * stores the entry and its video type, and UpdateInfo routes by that type. UpdateNormalInfo fills
 * the count, names, icon and a quality-coloured background. UpdateMysteryInfo shows a placeholder
 * until the entry is marked as got. Gold, gems and tickets use fixed names and sprites, while
 * equipment and arrows are resolved through EquipLoader and a per-type loader keyed by the kind's
 * start_id; icons get larger sizes whenever the card's video type is not Null.
 */
using UnityEngine;

/// <summary>
/// One reward entry: its kind, an equipment kind id, an amount, the video treatment and whether a
/// mystery reward has been got. The reward list passes 0 as kind id for gold, gems and tickets, and
/// may later switch chestVideoType to Double on the same object.
/// </summary>
public class ChestOpenRewardItemData{
	public ChestRewardType chestRewardType;
	public int EquipKindId;
	public int Number;
	public ChestVideoType chestVideoType;
	/// <summary>
	/// Only matters for Mystery entries: true makes UpdateMysteryInfo draw the real reward instead
	/// of the placeholder.
	/// </summary>
	public bool isGet;
	public ChestOpenRewardItemData(ChestRewardType _chestRewardType, int equipKindId, int number, ChestVideoType _chestVideoType, bool _isGet = false)
	{
		chestRewardType = _chestRewardType;
		EquipKindId = equipKindId;
		Number = number;
		chestVideoType = _chestVideoType;
		isGet = _isGet;
	}
}

public class UI_ChestOpen_RewardItem : MonoBehaviour {

	public UILabel lEquipNum;
	public UISprite lEquipSprite;
	public UILabel lEquipSmallName;
	public UILabel lEquipKindName;

	public UISprite sEquipBack;
	public UISprite sEquipName;
	
	/// <summary>
	/// Last entry passed to Show, kept so a later Show(null) or UpdateInfo redraws the same reward.
	/// </summary>
	public ChestOpenRewardItemData param;
	/// <summary>
	/// Collected by the reward list, which plays each card's entrance animation one after another.
	/// </summary>
	public UI_AnimationCtrl  uiAnimationCtrl;
	/*-------------------------------------------*/
	public ChestVideoType chestVideoType;
	/// <summary>
	/// Set during UpdateNormalInfo and read at its end to pick the card background; reset to Blue
	/// on each pass.
	/// </summary>
	public CardQuality cardQuality;
	/*-------------------------------------------*/
	public virtual void Show(object _param)
	{
		if(_param != null)
			param = (ChestOpenRewardItemData)_param;
		NGUITools.SetActive(gameObject, true);

		chestVideoType = param.chestVideoType;
		UpdateInfo();
	}

	public virtual void UpdateInfo()
	{
		// Double and Null both draw the real reward and differ only in icon sizes; Mystery depends
		// on isGet; a value not listed here leaves the card as it was.
		switch (chestVideoType)
		{
		case ChestVideoType.Double:
		{
			UpdateNormalInfo();
		}
			break;
		case ChestVideoType.Mystery:
		{
			UpdateMysteryInfo(param.isGet);
		}
			break;
		case ChestVideoType.Null:
		{
			UpdateNormalInfo();
		}
			break;
		}
	}

	/// <summary>
	/// Works in two stages: first the reward kind sets names, atlas, sprite, size and cardQuality,
	/// then cardQuality picks the background sprite. Both labels and background are activated
	/// first, so a card hidden by Hide becomes visible again.
	/// </summary>
	public virtual void UpdateNormalInfo()
	{
		ChestRewardType  chestRewardType = param.chestRewardType;
		int   Number = param.Number;
		int  EquipKindId = param.EquipKindId;
		NGUITools.SetActive(sEquipBack.gameObject, true);
		NGUITools.SetActive(sEquipName.gameObject, true);
		lEquipNum.text = "x " + StringCtrl.NumberFormatToStringComma(Number);
		// Blue is the default; gold and grand tickets become Orange, gems and classic tickets
		// Purple, and equipment takes the quality stored in its data.
		cardQuality = CardQuality.Blue;
		if (chestRewardType == ChestRewardType.Gold)
		{
			lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			lEquipSmallName.text = "Coins";
			cardQuality = CardQuality.Orange;
			lEquipKindName.text = "Coins";
			lEquipSprite.spriteName = UISpriteName.UIGold;
			// A Double or Mystery card gets an 80-pixel-wide icon, a plain card 55.
			if (chestVideoType != ChestVideoType.Null)
			{
				UISpriteName.SetIconBestPixel(lEquipSprite, 80, UIWidget.AspectRatioSource.BasedOnWidth);
			}
			else
			{
				UISpriteName.SetIconBestPixel(lEquipSprite, 55, UIWidget.AspectRatioSource.BasedOnWidth);
			}
		}
		else if (chestRewardType == ChestRewardType.Gem)
		{
			lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			lEquipSmallName.text = "Gems";
			cardQuality = CardQuality.Purple;
			lEquipKindName.text = "Gems";
			lEquipSprite.spriteName = UISpriteName.UIDiamond;
			if (chestVideoType != ChestVideoType.Null)
			{
				UISpriteName.SetIconBestPixel(lEquipSprite, 80, UIWidget.AspectRatioSource.BasedOnWidth);
			}
			else
			{
				UISpriteName.SetIconBestPixel(lEquipSprite, 55, UIWidget.AspectRatioSource.BasedOnWidth);
			}
		}
		else if (chestRewardType == ChestRewardType.ClassicTicket|| chestRewardType == ChestRewardType.GrandTicket)
		{

			lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			lEquipKindName.text = "Arena Tickets";
			if (chestRewardType == ChestRewardType.ClassicTicket)
			{
				lEquipSprite.spriteName = UISpriteName.Tickets[0];
				cardQuality = CardQuality.Purple;
				lEquipSmallName.text = "Classic Tickets";
			}
			else if (chestRewardType == ChestRewardType.GrandTicket)
			{
				lEquipSprite.spriteName = UISpriteName.Tickets[1];
				cardQuality = CardQuality.Orange;
				lEquipSmallName.text = "Grand Tickets";
			}
			// Tickets share the normal equipment offset and a free aspect mode; video cards use
			// the sprite's pixel-perfect size, plain cards a 70-pixel width.
			lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
			lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
			if (chestVideoType != ChestVideoType.Null)
			{
				UISpriteName.SetIconPixelPerFect(lEquipSprite);
			}
			else
			{
				UISpriteName.SetIconBestPixel(lEquipSprite, 70, UIWidget.AspectRatioSource.BasedOnWidth);
			}
		}
		else
		{
			// Equipment and arrow rewards both land here: the kind id yields an equipType and a
			// start_id, and start_id keys the per-type data that supplies name, quality and
			// model_index, from which atlas and sprite are chosen.
			EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(EquipKindId);
			// These defaults replace whatever an earlier reward left on this card before the
			// per-type branch overrides them.
			lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
			lEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
			lEquipSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
			switch (equipStatistics.equipType)
			{
				case EquipType.arm:
				{
					EquipArmsOriData equipArmsOriData = EquipArmsLoader.GetEquipArmsOriData(equipStatistics.start_id);
					lEquipSmallName.text = equipArmsOriData.name;
					lEquipKindName.text = MyString.GetEquipKindName(EquipType.arm);
					cardQuality = (CardQuality) equipArmsOriData.quality;
					// Arms use their own offset on plain cards; video cards replace it with (0, 4,
					// 0) after sizing.
					lEquipSprite.transform.localPosition = UISpriteName.EquipArmLocalPos;
					lEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(equipArmsOriData.model_index);
					lEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(equipArmsOriData.model_index);
					if (chestVideoType != ChestVideoType.Null)
					{
						UISpriteName.SetEquipIconBestPixel(lEquipSprite, equipStatistics.equipType);
						lEquipSprite.transform.localPosition = new Vector3(0, 4f , 0);
					}
					else
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 76, UIWidget.AspectRatioSource.BasedOnWidth);
					}
					break;
				}
				case EquipType.arrow:
				{
					EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
					lEquipSmallName.text = equipArrowsOriData.name;
					lEquipKindName.text = MyString.GetEquipKindName(EquipType.arrow);
					cardQuality = (CardQuality) equipArrowsOriData.quality;
					lEquipSprite.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriData.model_index);
					lEquipSprite.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriData.model_index);

					if (chestVideoType != ChestVideoType.Null)
					{
						// Arrows are sized by height (132 on video cards, 96 on plain ones),
						// unlike the width-based sizing of the other kinds.
						UISpriteName.SetIconBestPixel(lEquipSprite, 132, UIWidget.AspectRatioSource.BasedOnHeight);
					}
					else
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 96, UIWidget.AspectRatioSource.BasedOnHeight);
					}
					break;
				}
				case EquipType.bow:
				{
					EquipBowsOriData equipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(equipStatistics.start_id);
					lEquipSmallName.text = equipBowsOriData.name;
					lEquipKindName.text = MyString.GetEquipKindName(EquipType.bow);
					cardQuality = (CardQuality) equipBowsOriData.quality;
					lEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(equipBowsOriData.model_index);
					lEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(equipBowsOriData.model_index);
					if (chestVideoType != ChestVideoType.Null)
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 93, UIWidget.AspectRatioSource.BasedOnWidth);
					}
					else
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 70, UIWidget.AspectRatioSource.BasedOnWidth);
					}
					break;
				}
				case EquipType.sight:
				{
					EquipSightsOriData equipSightsOriData = EquipSightsLoader.GetEquipSightsOriData(equipStatistics.start_id);
					lEquipSmallName.text = equipSightsOriData.name;
					lEquipKindName.text = MyString.GetEquipKindName(EquipType.sight);
					cardQuality = (CardQuality) equipSightsOriData.quality;
					lEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(equipSightsOriData.model_index);
					lEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(equipSightsOriData.model_index);
					if (chestVideoType != ChestVideoType.Null)
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 110, UIWidget.AspectRatioSource.BasedOnWidth);
						// Sights sit at y 0 on video cards and y -5 on plain ones.
						lEquipSprite.transform.localPosition = new Vector3(0, 0f , 0);
					}
					else
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 80, UIWidget.AspectRatioSource.BasedOnWidth);
						lEquipSprite.transform.localPosition = new Vector3(0, -5f , 0);
					}
					
					break;
				}
				case EquipType.stabilizer:
				{
					EquipStabilizersOriData equipStabilizersOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(equipStatistics.start_id);
					lEquipSmallName.text = equipStabilizersOriData.name;
					lEquipKindName.text = MyString.GetEquipKindName(EquipType.stabilizer);
					cardQuality = (CardQuality) equipStabilizersOriData.quality;
					lEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(equipStabilizersOriData.model_index);
					lEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(equipStabilizersOriData.model_index);
					if (chestVideoType != ChestVideoType.Null)
					{
						// Stabilizers end at y -11 either way; only the sizing call differs.
						UISpriteName.SetEquipIconBestPixel(lEquipSprite, equipStatistics.equipType);
						lEquipSprite.transform.localPosition = new Vector3(0, -11f , 0);
					}
					else
					{
						UISpriteName.SetIconBestPixel(lEquipSprite, 70, UIWidget.AspectRatioSource.BasedOnWidth);
						lEquipSprite.transform.localPosition = new Vector3(0, -11f , 0);
					}
					
					break;
				}
			}
		}

		// Blue, Purple and Orange each map to an Equipt_Card sprite with white name text; any
		// other quality keeps the previous background sprite name.
		sEquipBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
		switch (cardQuality)
		{
			case CardQuality.Blue:
				lEquipSmallName.color = UISpriteName.WhiteColor;
				sEquipBack.spriteName = "Equipt_Card_Blue";
				break;
			case CardQuality.Purple:
				lEquipSmallName.color = UISpriteName.WhiteColor;
				sEquipBack.spriteName = "Equipt_Card_Purple";
				break; 
			case CardQuality.Orange:
				lEquipSmallName.color = UISpriteName.WhiteColor;
				sEquipBack.spriteName = "Equipt_Card_Orange";
				break;
		}
	}

	/// <summary>
	/// Draws the placeholder for an unrevealed mystery reward: count "?", an empty small name,
	/// "Mystery" as kind, and a gift icon on the mystery background, both from UIAtlas9. With isGet
	/// true the card draws the real reward instead.
	/// </summary>
	public virtual void UpdateMysteryInfo(bool isGet = false)
	{
		if (isGet)
		{
			UpdateNormalInfo();
			return;
		}

		ChestRewardType chestRewardType = param.chestRewardType;
		int Number = param.Number;
		int EquipKindId = param.EquipKindId;
		NGUITools.SetActive(sEquipBack.gameObject, true);
		NGUITools.SetActive(sEquipName.gameObject, true);
		cardQuality = CardQuality.Blue;
		lEquipNum.text = "x ?";
		lEquipSmallName.text = string.Empty;
		lEquipKindName.text = "Mystery";
		lEquipSprite.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
		lEquipSprite.spriteName = "gift";
		UISpriteName.SetIconBestPixel(lEquipSprite, 110, UIWidget.AspectRatioSource.BasedOnWidth);

		sEquipBack.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
		sEquipBack.spriteName = "Equipt_Card_Mystery";
		
	}


	/// <summary>
	/// Turns off only the background and name sprites; the card's own GameObject stays active.
	/// </summary>
	public virtual void Hide()
	{
		NGUITools.SetActive(sEquipBack.gameObject, false);
		NGUITools.SetActive(sEquipName.gameObject, false);
	}
	
}
