// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.FieldAccess). This namespace of
// the runtime holds the full runtime's reflection accessors, which the lite messages never call.
// It is declared only because a generated file (CCEquipOperateRequest.cs) names it in a using
// directive; a namespace exists for other assemblies only through a type in it.
namespace Google.ProtocolBuffers.FieldAccess
{
    internal static class Namespace
    {
    }
}
