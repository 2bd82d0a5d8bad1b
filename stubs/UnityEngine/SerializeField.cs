// Engine stand-in: the serialization attributes the Instantiate copy and the placeholder rule read (Cloner.cs).
// (Owned by engine-core; the other inspector attributes are in Attributes.cs.)
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field, Inherited = true)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field, Inherited = true)]
	public sealed class HideInInspector : Attribute { }
}
