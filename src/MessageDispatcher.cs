using UnityEngine;

/// <summary>
/// Delivers telegrams to entities by id, at once: the receiver's HandleMessage runs inside
/// DispatchMsg.
/// </summary>
public class MessageDispatcher
{
    static MessageDispatcher instance;

    public static MessageDispatcher Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MessageDispatcher();
            }
            return instance;
        }
    }

    /// <summary>
    /// Sends msg from sender (-1 when it comes from no entity) to receiver; returns whether the
    /// receiver handled it. A receiver that does not exist is logged and nothing is delivered.
    /// </summary>
    public bool DispatchMsg(int sender, int receiver, FSMMessageType msg, object extraInfo = null)
    {
        BaseEntity receiverEntity = BaseEntity.GetEntityFromID(receiver);
        if (receiverEntity == null)
        {
            Debug.LogWarning("MessageDispatcher: no entity with id " + receiver + " for " + msg);
            return false;
        }
        return receiverEntity.HandleMessage(new Telegram(sender, receiver, msg, extraInfo));
    }
}
