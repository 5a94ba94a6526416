using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marks the field that holds a table's key column (the column GetFirstKeyName names).
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class PrimaryKeyAttribute : Attribute
{
}

/// <summary>
/// Marks a field that no column fills: a cache built after the row loads.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class IgnoreAttribute : Attribute
{
}

/// <summary>
/// One configuration table: V is a row, K its key. The rows of the table named after V are read
/// from the database that SQLDataMgr opened, the first time the table is used or on ReloadAll.
/// A row gets its cells as column name → text in LoadByLine (or reads the statement itself when it
/// is an IDirectSQLiteData); OnLoadHandle runs on every row once all of them are in.
/// </summary>
public abstract class SQLDataBase<K, V> where V : SQLDataBase<K, V>, new()
{
    private static Dictionary<K, V> s_cacheMap = new Dictionary<K, V>();
    private static List<V> s_list = new List<V>();
    private static bool s_loaded;

    protected Dictionary<string, string> m_value;
    protected int m_line;

    /// <summary>
    /// The rows by key, loaded on first use.
    /// </summary>
    public static Dictionary<K, V> cacheMap
    {
        get
        {
            if (!s_loaded)
            {
                ReloadAll(true);
            }
            return s_cacheMap;
        }
    }

    public abstract string GetFirstKeyName();

    public virtual void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        m_value = _value;
        m_line = _line;
    }

    public virtual void OnLoadHandle(bool isFirst)
    {
    }

    /// <summary>
    /// Null when no row has this key.
    /// </summary>
    public static V GetDataByKey(K _key)
    {
        V data = null;
        cacheMap.TryGetValue(_key, out data);
        return data;
    }

    /// <summary>
    /// Every row, in the table's order.
    /// </summary>
    public static List<V> GetAll()
    {
        if (!s_loaded)
        {
            ReloadAll(true);
        }
        return s_list;
    }

    public static int Count()
    {
        return cacheMap.Count;
    }

    /// <summary>
    /// Reads the whole table again from the database.
    /// </summary>
    public static void ReloadAll(bool isFirst)
    {
        Dictionary<K, V> map = new Dictionary<K, V>();
        List<V> list = new List<V>();
        string keyName = new V().GetFirstKeyName();
        int line = 0;
        PluginSingleton<SQLDataMgr>.Instance.ReadTable(typeof(V).Name, delegate(Dictionary<string, string> row, IntPtr stmt)
        {
            V data = new V();
            IDirectSQLiteData direct = data as IDirectSQLiteData;
            if (direct != null)
            {
                direct.OnGetValue(stmt);
            }
            else
            {
                data.LoadByLine(row, line);
            }
            line++;
            string keyText = null;
            row.TryGetValue(keyName, out keyText);
            K key = (K)ParseValue(keyText ?? string.Empty, typeof(K));
            if (map.ContainsKey(key))
            {
                Debug.LogError(string.Format("{0}: key {1} stands twice", typeof(V).Name, key));
                return;
            }
            map.Add(key, data);
            list.Add(data);
        });
        s_cacheMap = map;
        s_list = list;
        s_loaded = true;
        foreach (V data in list)
        {
            data.OnLoadHandle(isFirst);
        }
    }

    /// <summary>
    /// The cell's text; "" for a blank or missing cell.
    /// </summary>
    public string GetString(string _name)
    {
        string text = null;
        if (m_value == null || !m_value.TryGetValue(_name, out text) || text == null)
        {
            return string.Empty;
        }
        return text;
    }

    public int GetInt(string _name)
    {
        int value = 0;
        int.TryParse(GetString(_name).Trim(), out value);
        return value;
    }

    public float GetFloat(string _name)
    {
        float value = 0f;
        float.TryParse(GetString(_name).Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
        return value;
    }

    /// <summary>
    /// "1" or "true" (any case) is true.
    /// </summary>
    public bool GetBool(string _name)
    {
        string text = GetString(_name).Trim();
        return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The cell as a value of the enum _type, by name or number; 0 for a blank cell.
    /// </summary>
    public int GetEnum(string _name, Type _type)
    {
        return Convert.ToInt32(ParseValue(GetString(_name), _type));
    }

    /// <summary>
    /// The cell as a ','-separated list; empty for a blank cell.
    /// </summary>
    public List<T> GetList<T>(string _name, Type _type)
    {
        return GetList<T>(GetString(_name), _type, ',');
    }

    /// <summary>
    /// The text _value split at _separator, each part read as a _type.
    /// </summary>
    public List<T> GetList<T>(string _value, Type _type, char _separator)
    {
        List<T> list = new List<T>();
        if (string.IsNullOrEmpty(_value))
        {
            return list;
        }
        foreach (string part in _value.Split(new char[] { _separator }, StringSplitOptions.RemoveEmptyEntries))
        {
            list.Add((T)ParseValue(part, _type));
        }
        return list;
    }

    private static object ParseValue(string _text, Type _type)
    {
        _text = _text.Trim();
        if (_type == typeof(string))
        {
            return _text;
        }
        if (_type.IsEnum)
        {
            return _text.Length == 0 ? Enum.ToObject(_type, 0) : Enum.Parse(_type, _text, true);
        }
        if (_text.Length == 0)
        {
            return Activator.CreateInstance(_type);
        }
        if (_type == typeof(bool))
        {
            return _text == "1" || string.Equals(_text, "true", StringComparison.OrdinalIgnoreCase);
        }
        return Convert.ChangeType(_text, _type, System.Globalization.CultureInfo.InvariantCulture);
    }
}
