/*
 * Holds the fields shared by the bow, sight and stabilizer records, which derive from it and add
 * their own stats.
 */
using UnityEngine;

public class EquipOthersBase
{
    public int ID;
    public int type;
    public string name;
    public int quality;
    public int grade;
    public int level;
    public int unlock_cost_card;
    public int unlock_cost_gold;
    public int model_index;
    public int before_unlocking_wight;
    public int unlocked_weight;
    public int limited_buy_id;
    public int limited_tip_type;
}
