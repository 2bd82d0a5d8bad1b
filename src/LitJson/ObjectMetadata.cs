/*
 * Holds LitJson's reflection results for one type: the element type, whether the type is handled
 * as a dictionary, and its properties by name. Being a struct, copies are independent, except that
 * every copy's Properties points to the same dictionary.
 */
using System;
using System.Collections.Generic;

namespace LitJson
{
    internal struct ObjectMetadata
    {
        private Type                              element_type;
        private bool                              is_dictionary;
        private IDictionary<string, PropertyMetadata> properties;

        public Type ElementType
        {
            get {
                return element_type; 
            }
            set {
                element_type = value;
            }
        }

        public bool IsDictionary {
            get {
                return is_dictionary;  
            }
            set {
                is_dictionary = value;
            }
        }

        public IDictionary<string, PropertyMetadata> Properties
        {
            get {
                 return properties; 
            }
            set {
                properties = value;
            }
        }
    }
}
