/*
 * Delegates for custom JSON conversion: exporters write a value to a JsonWriter, and importers
 * turn input into a value.
 */
using UnityEngine;

namespace LitJson
{
    internal delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

}
