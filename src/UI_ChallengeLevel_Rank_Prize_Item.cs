/*
 * Draws one row of the prize list: the rank label, a green or white background depending on
 * whether the row is the player's rank, and the chest that the row's rank earns in the row's
 * group, with its card, arrow and currency contents. Show loads the chest data that the chest
 * button later uses to open the chest info window.
 */
using System;
using UnityEngine;

public class UI_ChallengeLevel_Rank_Prize_Item : MonoBehaviour
{
    public UILabel lRank;
    public UILabel lRankbg;
    public UISprite sChest;
    public UISprite[] sCards;
    public UILabel[] lCards;
    public UISprite[] sArrows;
    public UILabel[] lArrows;
    public UISprite sMoney;
    public UILabel lMoney;
    public UISprite sBacground;
    public UIButton btnChest;

    UIChallengeLevelParam uiParam;
    ChallengeChestOriData chestOriData;

    float WidthArrowsx = 38;
    float AddWidth = 45;

	// Use this for initialization
	void Start ()
    {
        UIEventListener.Get(btnChest.gameObject).onClick = ButtonOnClick;
    }

    public void Show(UIChallengeLevelParam _uiParam)
    {
        NGUITools.SetActive(this.gameObject, true);
        this.uiParam = _uiParam;

        // Rank keys up to 100 are positions shown with digit grouping; larger keys are percentages
        // stored as 100 + percent, so 125 shows as 25%.
        if (uiParam.rank <= 100)
        {
            lRank.text = StringCtrl.NumberFormatToStringComma(uiParam.rank);
            lRankbg.text = StringCtrl.NumberFormatToStringComma(uiParam.rank);
        }
        else
        {
            lRank.text = (uiParam.rank - 100).ToString() + "%";
            lRankbg.text = (uiParam.rank - 100).ToString() + "%";
        }

        if (uiParam.rank == uiParam.MyRank)
        {
            sBacground.spriteName = "Rank_Board_Green";
        }
        else
        {
            sBacground.spriteName = "Rank_Board_White";
        }

        // The rank key selects a row of group chest data, which gives a chest id per group; that
        // id then selects the chest contents.
        ChallengeGroupChestOriData chestDatas = ChallengeGroupChestLoader.GetChallengeGroupChestOriData(uiParam.rank);
        int chestid = chestDatas.GetChestId(this.uiParam.group);

        this.chestOriData = ChallengeChestLoader.GetChallengeChestOriData(chestid);

        this.sChest.spriteName = UISpriteName.GetChestBackBigIcon(this.chestOriData.chest_kind);

        // lCards must hold at least three labels: total cards, purple cards and orange cards.
        lCards[0].text = this.chestOriData.sum_cards.ToString();
        lCards[1].text = this.chestOriData.purple_card_count.ToString();
        lCards[2].text = this.chestOriData.orange_card_count.ToString();

        // All arrow slots are shown first and those past the chest's arrow count are then hidden,
        // so a row reused for a chest with more arrows gets its slots back.
        for (int i = 0; i < sArrows.Length; i++)
        {
            NGUITools.SetActive(sArrows[i].gameObject, true);
            NGUITools.SetActive(lArrows[i].gameObject, true);
        }

        for (int i= this.chestOriData.arrow_count.Count;i < sArrows.Length;i++)
        {
            NGUITools.SetActive(sArrows[i].gameObject, false);
            NGUITools.SetActive(lArrows[i].gameObject, false);
        }
        Vector3 ff = sArrows[0].transform.localPosition;
        // Shifts the first arrow slot right by 45 for each unused slot: with two slots, one arrow
        // puts it at 38 + 45 = 83, and two arrows put it at 38.
        sArrows[0].transform.localPosition = new Vector3(WidthArrowsx + AddWidth * (sArrows.Length - this.chestOriData.arrow_count.Count), ff.y, ff.z);

        if (this.chestOriData.arrow_count.Count > 0)
        {
            // The icon is replaced only when a kind is listed; the count label is set even without
            // a kind, so the slot keeps its previous icon.
            if (this.chestOriData.arrow_kinds.Count > 0)
            {
                int arrowID = EquipLoader.GetEquipStatistics((this.chestOriData.arrow_kinds[0])).start_id;
                EquipArrowsOriData earrow = EquipArrowsLoader.GetEquipArrowsOriData(arrowID);


                this.sArrows[0].atlas = UISpriteName.GetEquipArrowUIAtlas(earrow.model_index);
                this.sArrows[0].spriteName = UISpriteName.GetEquipArrowUISpriteName(earrow.model_index);
            }
            this.lArrows[0].text = StringCtrl.NumberFormatToStringComma(this.chestOriData.arrow_count[0]);
        }
        if (this.chestOriData.arrow_count.Count > 1)
        {
            if(this.chestOriData.arrow_kinds.Count > 1)
            {
                int arrowID = EquipLoader.GetEquipStatistics((this.chestOriData.arrow_kinds[1])).start_id;
                EquipArrowsOriData earrow = EquipArrowsLoader.GetEquipArrowsOriData(arrowID);


                this.sArrows[1].atlas = UISpriteName.GetEquipArrowUIAtlas(earrow.model_index);
                this.sArrows[1].spriteName = UISpriteName.GetEquipArrowUISpriteName(earrow.model_index);
            }
            this.lArrows[1].text = StringCtrl.NumberFormatToStringComma(this.chestOriData.arrow_count[1]);
        }

        // Gold takes priority over gems; with neither, the gold icon is shown with 0.
        if (this.chestOriData.gold > 0)
        {
            this.sMoney.spriteName = UISpriteName.UIGold;
            this.lMoney.text = StringCtrl.NumberFormatToStringComma(this.chestOriData.gold);
        }
        else if(this.chestOriData.gem > 0)
        {
            this.sMoney.spriteName = UISpriteName.UIDiamond;
            this.lMoney.text = StringCtrl.NumberFormatToStringComma(this.chestOriData.gem);
        }
        else
        {
            this.sMoney.spriteName = UISpriteName.UIGold;
            this.lMoney.text = "0";
        }
    }

    /// <summary>
    /// Opens the chest info window only after Show has loaded a chest, and only when that chest's
    /// id is not negative.
    /// </summary>
    public void ButtonOnClick(GameObject button)
    {
        if (button == btnChest.gameObject && chestOriData != null)
        {
            int chestid = this.chestOriData.chest_id;

            if (chestid >= 0)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge, chestid, PriceType.Null, 0, 1));
            }
        }
    }
}
