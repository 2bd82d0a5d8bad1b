// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.Serialization). This namespace of
// the runtime holds text/JSON/XML formatters, which nothing in the game calls. It is declared only
// because game screens (UI_Shop, UI_Shop_ChestDetail, UI_Setting_WrongCode,
// UI_Setting_SendEmail_Info) name it in a using directive; a namespace exists for other
// assemblies only through a type in it.
namespace Google.ProtocolBuffers.Serialization
{
    internal static class Namespace
    {
    }
}
