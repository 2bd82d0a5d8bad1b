/*
 * Defines the codes for friend actions and invite replies, and builds the protobuf message that
 * identifies a friend.
 */
using UnityEngine;
using com.simple.proto;

public class FriendsCtrl : MonoBehaviour
{
    //好友操作类型取值
    public enum FriendsHandleTypes{
		/// <summary>
		/// Values start at 1 and the rest follow in order, so RequestFriendsRank is 6.
		/// </summary>
		RequestFriendsInfo = 1, 		//请求好友信息
		SendFriendsGifts,				//赠送好友礼物
		InvitePlaying,					//邀请好友
		AnswerInviting,					//答复邀请
		CancelInviting,					//取消邀请
		RequestFriendsRank,				//请求好友匹配排名变化
	}

    //邀请回复的取值值
    public enum InviteResponseState
    {
        Start_Now = 1, //立刻开始
        After_This, //完本局再战
        Not_Now//暂不应战
    }

    public static CCFriendAskInfo GetCCFriendAskInfo(string uid, string fbid, string name) {
        // The generated builder sets the uid, Facebook id and name, then Build produces the
        // finished message.
        CCFriendAskInfo _ccFriendAskInfo = CCFriendAskInfo.CreateBuilder().SetFriendUid(uid).SetFriendFacebookId(fbid).SetFriendName(name).Build();
        return _ccFriendAskInfo;
    }
}
