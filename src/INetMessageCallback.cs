/*
 * A network message handler contract made of a code test, a response handler and a timeout
 * handler.
 */
using RenvoRa;

public interface INetMessageCallback
{
    bool Accept(int msgCode);

    void HandleMessage(NetMessage responseMsg);

    void OnTimeOut(WaittingResponseMessage msg);
}
