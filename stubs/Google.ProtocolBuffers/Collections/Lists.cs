// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.Collections): list helpers the
// generated messages use to hand out their repeated scalar fields.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public static class Lists
    {
        /// <summary>A read-only view of the list: it follows the list but cannot change it.</summary>
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}
