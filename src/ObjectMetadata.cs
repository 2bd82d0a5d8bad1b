using System;
using System.Collections.Generic;

/// <summary>
/// Reflection data of one table row type for ParseData: its settable members by name (the global
/// PropertyMetadata, beside this file), whether it is a dictionary, and its string-indexer element
/// type. LitJson keeps its own copy in its namespace.
/// </summary>
internal struct ObjectMetadata
{
    private Type element_type;
    private bool is_dictionary;
    private IDictionary<string, PropertyMetadata> properties;

    public Type ElementType
    {
        get { return element_type; }
        set { element_type = value; }
    }

    public bool IsDictionary
    {
        get { return is_dictionary; }
        set { is_dictionary = value; }
    }

    public IDictionary<string, PropertyMetadata> Properties
    {
        get { return properties; }
        set { properties = value; }
    }
}
