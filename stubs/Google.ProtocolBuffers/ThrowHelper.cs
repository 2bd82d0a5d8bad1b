// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers): the argument check the builders
// run before storing a value.
using System;

namespace Google.ProtocolBuffers
{
    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
