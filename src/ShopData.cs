/*
 * Stores the shop state sent by the server: the card offer for each rarity with its purchase
 * count, the chest ids, and the unlock flag, item id and start time of offers 1, 2 and 6.
 * UpdateData overwrites a field only when the message marks it present, so a partial message
 * leaves the other fields as they were.
 */
using com.simple.proto;

public class ShopData
{
    //blue
    public long update_time_mil;
    public int blue_card_type_id;
    public int blue_card_buyed_times;
    //purple
    public int purple_card_type_id;
    public int purple_card_buyed_times;
    //orange
    public int orange_card_type_id;
    public int orange_card_buyed_times;
    //chest
    public int chest_gold_id;
    public int chest_platinum_id;
    public int chest_diamond_id;
    //enhance upgrade
    public bool id_1_unlocked;
    public int id_1_free_id;
    public long id_1_get_start_time_mil;
    //give gifts
    public bool id_2_unlocked;
    public int id_2_reward_id;
    public long id_2_buy_start_time_mil;
    //give gifts cry
    public bool id_6_unlocked;
    public int id_6_reward_id;
    public long id_6_buy_start_time_mil;

    public ShopData(){}

    /// <summary>
    /// There are no lists here, so unlike the other data classes nothing is cleared, and every
    /// value persists until a later message resends it.
    /// </summary>
    public void UpdateData(CCShopData data)
    {
        // The time values are stored exactly as sent; nothing in this class compares or converts
        // them.
        if (data.HasUpdateTimeMil)
        {
            update_time_mil = data.UpdateTimeMil;
        }

        if (data.HasBlueCardTypeId)
        {
            blue_card_type_id = data.BlueCardTypeId;
        }

        if (data.HasBlueCardBuyedTimes)
        {
            blue_card_buyed_times = data.BlueCardBuyedTimes;
        }

        if (data.HasPurpleCardTypeId)
        {
            purple_card_type_id = data.PurpleCardTypeId;
        }

        if (data.HasPurpleCardBuyedTimes)
        {
            purple_card_buyed_times = data.PurpleCardBuyedTimes;
        }

        if (data.HasOrangeCardTypeId)
        {
            orange_card_type_id = data.OrangeCardTypeId;
        }

        if (data.HasOrangeCardBuyedTimes)
        {
            orange_card_buyed_times = data.OrangeCardBuyedTimes;
        }

        if (data.HasChestGoldId)
        {
            chest_gold_id = data.ChestGoldId;
        }

        if (data.HasChestPlatinumId)
        {
            chest_platinum_id = data.ChestPlatinumId;
        }

        if (data.HasChestDiamondId)
        {
            chest_diamond_id = data.ChestDiamondId;
        }

        if (data.HasId1Unlocked)
        {
            id_1_unlocked = data.Id1Unlocked;
        }

        if (data.HasId1FreeId)
        {
            id_1_free_id = data.Id1FreeId;
        }

        if (data.HasId1GetStartTimeMil)
        {
            id_1_get_start_time_mil = data.Id1GetStartTimeMil;
        }

        if (data.HasId2Unlocked)
        {
            id_2_unlocked = data.Id2Unlocked;
        }

        if (data.HasId2RewardId)
        {
            id_2_reward_id = data.Id2RewardId;
        }

        if (data.HasId2BuyStartTimeMil)
        {
            id_2_buy_start_time_mil = data.Id2BuyStartTimeMil;
        }

        if (data.HasId6Unlocked)
        {
            id_6_unlocked = data.Id6Unlocked;
        }

        if (data.HasId6RewardId)
        {
            id_6_reward_id = data.Id6RewardId;
        }

        if (data.HasId6BuyStartTimeMil)
        {
            id_6_buy_start_time_mil = data.Id6BuyStartTimeMil;
        }
    }
}
