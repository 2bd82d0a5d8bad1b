public class MailCtrl
{
    //邮件类型
    public enum MailType
    {
        /// <summary>
        /// Announcement mails are neither shared nor deleted, according to the note on this member.
        /// </summary>
        AnnouncementMail = 0,//系统公告类(不分享,不删除)
        ConditionMail = 1,//系统条件奖励类
        FriendsMail = 2,//好友互动类(玩家互动)
        RewardsMail = 3,//系统普通奖励类
    }

    //邮件状态
    public enum MailState
    {
        /// <summary>
        /// Unread mails are meant to be listed first.
        /// </summary>
        Unread = 0,//未读，优先显示
        ReadUnreward = 1,//已读未领取奖励
        ReadRewarded = 2,//已读已领取奖励
        Delete = 3,//删除
    }

    //邮件操作类型
    public enum MailHandleType
    {
        Read = 0,
        Reward,
        Delete,
    }
}

public class MailItemInfo
{
    public string Uid;//邮件收件人的Id
    /// <summary>
    /// Stored as an int so it can hold raw server values; cast it to MailCtrl.MailType when
    /// reading.
    /// </summary>
    public int MailType;//邮件类型，取值见MailCtrl.MailType
    public long MailId;//邮件Id
    public string Subject;//邮件标题
    public string Content;//文本内容
    public string SenderId;//发件人Id
    /// <summary>
    /// A null sender name marks mail sent by the system.
    /// </summary>
    public string SenderName;//发件人昵称  == null为系统发件
    public int ValidEt;//邮件过期时间，单位秒
    /// <summary>
    /// Stored as an int holding a MailCtrl.MailState value.
    /// </summary>
    public int State;//取值见MailCtrl.MailState,未读状态字段
    public int RewardType;//所得奖励的类别
    public int reward_id;//奖励附件的id
    public int RewardCount;//对于MailType==1或者==3的类型，代表附件金币或是钻石的量
}
