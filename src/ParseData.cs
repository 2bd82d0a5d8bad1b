/*
 * Turns rows of comma- or tab-separated text into objects by reflection, filling each public field
 * or property whose name matches a header column. AddObjectMetadata builds each type's member
 * lookup once and caches it in a static dictionary. GetValue and the list helpers then convert
 * each cell's text to its member's type. MapperToModel separately copies matching public
 * properties from one object onto another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
public class ParseData
{
    /// <summary>
    /// Filled by AddObjectMetadata and read by ParseObjects; entries are never removed.
    /// </summary>
    static IDictionary<Type, ObjectMetadata> object_metadata = new Dictionary<Type, ObjectMetadata>();

    /// <summary>
    /// 仅给读表程序使用,将txt文件按行转换为对象数组
    /// </summary>
    public static object[] ParseObjects(Type type, string[] values, int startRow, int num)
    {
        AddObjectMetadata(type);
        ObjectMetadata metadata = object_metadata[type];
        object[] objs = new object[num];
        // values[startRow] is the header row of member names, and the num rows after it hold data.
        string[] firstLines = values[startRow].Split(new char[4] { ',', '\t', '\r', '\n' });
        // Counts the non-empty header tokens, and columns are then read by position from 0 up to
        // that count; for the header "m_Id,m_Sku\r" the tokens are "m_Id", "m_Sku" and "", so two
        // columns are read.
        int LINE_VALUE_NUM = 0;
        for (int i = 0; i < firstLines.Length; i++)
        {
            if (!(firstLines[i].Equals(string.Empty)))
            {
                LINE_VALUE_NUM++;
            }
        }

        for (int row = 0; row < num; row++)
        {
            string[] lines = values[row + startRow + 1].Split(new char[4] { ',', '\t', '\r', '\n' });
            // The type needs a public parameterless constructor for this call.
            objs[row] = Activator.CreateInstance(type);
            for (int key = 0; key < LINE_VALUE_NUM; key++)
            {
                string propertyName = firstLines[key];
                // A data row with fewer tokens than the column count throws here.
                string propertyValue = lines[key];
                // Header names with no matching public field or property are skipped, and
                // properties without a setter keep their default values.
                if (metadata.Properties.ContainsKey(propertyName))
                {
                    PropertyMetadata pm = metadata.Properties[propertyName];
                    if (pm.IsField)
                    {
                        ((FieldInfo)pm.Info).SetValue(objs[row], GetValue(propertyValue, pm.Type));
                    }
                    else
                    {
                        PropertyInfo pi = (PropertyInfo)pm.Info;
                        if (pi.CanWrite)
                        {
                            pi.SetValue(objs[row], GetValue(propertyValue, pm.Type), null);
                        }
                    }
                }
            }
        }
        return objs;
    }

    private static void AddObjectMetadata(Type type)
    {
        if (object_metadata.ContainsKey(type))
        {
            return;
        }

        ObjectMetadata data = new ObjectMetadata();

        if (type.GetInterface("System.Collections.IDictionary") != null)
        {
            data.IsDictionary = true;
        }

        data.Properties = new Dictionary<string, PropertyMetadata>();
        foreach (PropertyInfo p_info in type.GetProperties())
        {
            // A property named Item is an indexer; only a one-parameter string-keyed indexer is
            // kept, as ElementType, and no indexer enters Properties.
            if (p_info.Name == "Item")
            {
                ParameterInfo[] parameters = p_info.GetIndexParameters();
                if (parameters.Length != 1)
                {
                    continue;
                }

                if (parameters[0].ParameterType == typeof(string))
                {
                    data.ElementType = p_info.PropertyType;
                }
            }
            else
            {
                PropertyMetadata p_data = new PropertyMetadata();
                p_data.Info = p_info;
                p_data.Type = p_info.PropertyType;
                data.Properties.Add(p_info.Name, p_data);
            }
        }

        // Public fields share the name map with properties, so a field with the same name as a
        // property makes Add throw.
        foreach (FieldInfo f_info in type.GetFields())
        {
            PropertyMetadata p_data = new PropertyMetadata();
            p_data.Info = f_info;
            p_data.IsField = true;
            p_data.Type = f_info.FieldType;
            data.Properties.Add(f_info.Name, p_data);
        }

        // An ArgumentException from a duplicate type key is swallowed, keeping the metadata stored
        // first.
        try
        {
            object_metadata.Add(type, data);
        }
        catch (ArgumentException)
        {
        }
    }

    /// <summary>
    /// Types not listed return null, which leaves a reference member null and makes SetValue throw
    /// for a value type. Float and double parse with the invariant culture, others with the current
    /// culture, and a malformed value throws.
    /// </summary>
    private static object GetValue(string v, Type type)
    {
        if (typeof(string) == type)
        {
            return v;
        }
        else if (typeof(int) == type)
        {
            return int.Parse(v);
        }
        else if (typeof(long) == type)
        {
            return long.Parse(v);
        }
        else if (typeof(float) == type)
        {
            return float.Parse(v, CultureInfo.InvariantCulture);
        }
        else if (typeof(bool) == type)
        {
            return bool.Parse(v);
        }
        else if (typeof(double) == type)
        {
            return double.Parse(v, CultureInfo.InvariantCulture);
        }
        else if (typeof(List<int>) == type)
        {
            // List cells separate items with underscores, so "3_5_7" becomes 3, 5 and 7.
            return ParseIntList(v, type);
        }
        else if (typeof(List<float>) == type)
        {
            return ParseFloatList(v, type);
        }
        else if (typeof(List<string>) == type)
        {
            return ParseStringList(v, type);
        }
        return null;
    }

    private static object ParseIntList(string str, Type type)
    {
        // An empty cell splits into one empty token, which int.Parse rejects, so an int list
        // column cannot be blank.
        string[] arr = str.Split('_');
        List<int> list = new List<int>();
        for (int i = 0; i < arr.Length; i++)
        {
            list.Add(int.Parse(arr[i]));
        }
        return list;
    }

    private static object ParseFloatList(string str, Type type)
    {
        string[] arr = str.Split('_');
        List<float> list = new List<float>();
        for (int i = 0; i < arr.Length; i++)
        {
            list.Add(float.Parse(arr[i], CultureInfo.InvariantCulture));
        }
        return list;
    }

    private static object ParseStringList(string str, Type type)
    {
        // Unlike the numeric lists, an empty cell here yields a list holding one empty string
        // rather than an empty list.
        string[] arr = str.Split('_');
        List<string> list = new List<string>();
        for (int i = 0; i < arr.Length; i++)
        {
            list.Add(arr[i]);
        }
        return list;
    }
    /// <summary>
    /// Copies each public instance property of s onto the same-named property of d when both types
    /// match exactly and the target is writable, then returns that same d. Source properties come
    /// from the runtime type of s and target ones from the static type D, and unmatched properties
    /// of d are left unchanged.
    /// </summary>
    public static D MapperToModel<D, S>(D d, S s)
    {
        //获取有效类的属性和方法，
        try
        {
            System.Type classA = s.GetType();
            System.Type classB = typeof(D);
            PropertyInfo[] getinfo = classA.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] setinfo = classB.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            //一一进行比对
            for (int j = 0; j < getinfo.Length; j++)
            {
                for (int i = 0; i < setinfo.Length; i++)
                {
                    if (getinfo[j].Name == setinfo[i].Name && getinfo[j].PropertyType == setinfo[i].PropertyType && setinfo[i].CanWrite)
                    {
                        setinfo[i].SetValue(d, getinfo[j].GetValue(s, null), null);
                    }
                }
            }

        }
        catch (Exception ex)
        {
            throw ex;
        }
        //返回D类型对象
        return d;
    }
}
