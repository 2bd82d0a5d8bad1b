/*
 * A record for a reflected member, holding its MemberInfo, its Type and an IsField flag.
 */
using System;
using System.Reflection;

internal struct PropertyMetadata
{
    public bool IsField;
    public MemberInfo Info;
    public Type Type;
}
