using UnityEngine;

public class LimitedTimeBuyCtrl
{
    //限购包类型取值
    public enum PackageType
    {
        //新手
        NewPlayer = 1,
        //等级解锁
        LevelUnlock,
        //竞技场
        Arena,
        //闯关
        Challenge,
        //连续输
        ContinueLose,
        //侧边装备
        EquipPack,
        //第二套侧边栏装备
        Equip2Pack,
    }

    public enum PriceType
    { 
        Dollar = 1,
        Gem,
    }

    //限购包操作类型取值
    public enum HandleType
    {
        /// <summary>
        /// These values are likely sent to the server, so reordering the members changes their
        /// meaning on the wire.
        /// </summary>
        UnlockPackage = 0,  //当限购包解锁，发送命令要求后台检验是否将该包设置为已显示状态

        HasShowPackage,     //当限购包被弹出显示时，发送命令要求后台设置该包已被弹出显示状态

        BuyPackage,         //在客户端购买限购包成功后向后台发送命令请求，得到响应后解锁下个限购包

        UpdataPackageState  //更新限购包状态
    }

    //限购包状态类型
    public enum PackageState
    {
        /// <summary>
        /// None is 0 and means the package has not been triggered yet.
        /// </summary>
        None = 0,
        Unlocked,//限购包被触发，可以购买并显示
        Cooldown,//限购包被购买后，进入下次解锁倒计时服务
        SellOut,//购买次数满，不再显示
    }
}
