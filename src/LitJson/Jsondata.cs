/*
 * Support types for LitJson: a Condition enum, reflection metadata for a member, and a factory
 * delegate returning IJsonWrapper.
 */
using System;
using System.Reflection;

namespace LitJson
{
	internal enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}
	
	internal struct PropertyMetadata
	{
		public MemberInfo Info;
		public bool       IsField;
		public Type       Type;
	}
	
	public delegate IJsonWrapper WrapperFactory();
}
