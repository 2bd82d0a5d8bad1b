/*
 * Broadcast message kinds keyed by explicit integer codes 0, 1 and 2.
 */
using UnityEngine;

public enum BroadcastTypes{
		friends_state = 0, // 友人の状態を変更することができ
		get_new_emails = 1,// メールサーバーから新しいメールの数を告げるブロードキャストメッセージ
		server_message = 2, // サーバからのお知らせ
	}
