/// <summary>
/// A message between entities, carried by MessageDispatcher: who sent it (-1 for no entity), who
/// receives it, what it is and an optional payload.
/// </summary>
public class Telegram
{
    public int sender;
    public int receiver;
    public FSMMessageType msg;
    public object extraInfo;

    public Telegram(int _sender, int _receiver, FSMMessageType _msg, object _extraInfo)
    {
        sender = _sender;
        receiver = _receiver;
        msg = _msg;
        extraInfo = _extraInfo;
    }
}
