using UnityEngine;

public class EquipArrowsOriData
{
    public int ID; // 	ID	
    public string name; //	箭头名称	
    public int type; //	箭头类型	1.白色箭	2.黑色箭	3.银色箭	4.金色箭
    public int quality; //	品质	1~5星
    public int resist_wind; //	抗风值	抗风时x-0.08，抗风最大0.8
    public int arrow_speed_percent; //	飞行速度百分比	 
    public int accuracy_percent; //	命中率百分比	
    public int stamina_percent; //	体力百分比	扣除的体素
    public int stability_percent; //	稳定性百分比	影响箭身左右浮动度
    public int aiming_speed_percent; //	瞄准速度百分比	
    public int model_index; //	模型索引	对应配置文件
    /// <summary>
    /// Both the int and bool forms are kept; 0 or false means the arrow can be bought with gems.
    /// </summary>
    public int can_buy_int; //	不能使用钻石购买	0可以,1不可以
    public bool can_buy; //	不能使用钻石购买	false可以,true不可以
    /// <summary>
    /// A value of -1 marks that option as not for sale.
    /// </summary>
    public int buy_num_1; //	购买数量-1	-1表示不能购买
    public int buy_price_1; //	购买价格-1	
    public int buy_num_2; //	购买数量-2	
    public int buy_price_2; //	购买价格-2	
    public int buy_num_3; //	购买数量-3	
    public int buy_price_3; //	购买价格-3	
    /// <summary>
    /// The weights across the table are meant to add up to 1000.
    /// </summary>
    public int weight; //	权重	需总和为1000
    public int always_show; //	永久上架	0不需要永久,>0需要永久保留（除未解锁物品外）
}
