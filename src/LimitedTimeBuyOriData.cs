using com.simple.proto;

/// <summary>
/// One limited-time offer pack: its layout per A/B version, price, and up to four rewards
/// (reward_typeN is a RewardType, reward_numberN the id of the item, reward_countN how many; an
/// unused slot has type 0).
/// </summary>
public class LimitedTimeBuyOriData
{
    public int id;
    public string title;
    public string describe;
    public int show_num;            //order among the offers shown together
    public int scene_id;            //SceneType of a level pack's look, -1 none
    public string content;          //text of a level pack
    public string particle_name;    //effect prefab, "NULL" for none
    public int ui_type_id;          //LTB_UI_TYPE
    public int ui_type_id_a;
    public int ui_type_id_b;
    public int price_type;          //1 dollar, 2 gem
    public int original_price;
    public int discount_price;
    public int reward_type1;
    public int reward_number1;
    public int reward_count1;
    public int reward_type2;
    public int reward_number2;
    public int reward_count2;
    public int reward_type3;
    public int reward_number3;
    public int reward_count3;
    public int reward_type4;
    public int reward_number4;
    public int reward_count4;
    public string special_icon;     //"NULL" for none
    public string special_name_bg;  //"NULL" for none
    public string reward_bg_name;   //"NULL" for none

    int[] RewardTypes()
    {
        return new int[] { reward_type1, reward_type2, reward_type3, reward_type4 };
    }

    int[] RewardNumbers()
    {
        return new int[] { reward_number1, reward_number2, reward_number3, reward_number4 };
    }

    bool Contain(RewardType rewardType)
    {
        int[] types = RewardTypes();
        for (int i = 0; i < types.Length; i++)
        {
            if (types[i] == (int)rewardType)
            {
                return true;
            }
        }
        return false;
    }

    public bool ContainChest()
    {
        return Contain(RewardType.Chest);
    }

    public bool ContainCard()
    {
        return Contain(RewardType.Card);
    }

    /// <summary>
    /// The id of the first chest in the pack, or 0 when it holds none.
    /// </summary>
    public int GetChestId()
    {
        int[] types = RewardTypes();
        int[] numbers = RewardNumbers();
        for (int i = 0; i < types.Length; i++)
        {
            if (types[i] == (int)RewardType.Chest)
            {
                return numbers[i];
            }
        }
        return 0;
    }

    /// <summary>
    /// The bought reward when the pack holds a chest, else null.
    /// </summary>
    public CCChestReward GetChestReward(CCChestReward reward)
    {
        return ContainChest() ? reward : null;
    }

    /// <summary>
    /// The bought reward when the pack holds cards, else null.
    /// </summary>
    public CCChestReward GetCardReward(CCChestReward reward)
    {
        return ContainCard() ? reward : null;
    }
}
