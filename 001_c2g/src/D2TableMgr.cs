using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Reads a table sent as text: lines are rows and tabs part the columns; the line numbered
/// _nameRow (from 1) names the columns and the data starts at line _dataRow.
/// </summary>
public static class D2TableMgr
{
    public static List<Dictionary<string, string>> LoadTableByText(string _tableName, string _text, int _nameRow, int _dataRow)
    {
        List<Dictionary<string, string>> table = new List<Dictionary<string, string>>();
        string[] lines = (_text ?? string.Empty).Replace("\r", string.Empty).Split('\n');
        if (lines.Length < _nameRow)
        {
            return table;
        }
        string[] names = lines[_nameRow - 1].Split('\t');
        for (int i = _dataRow - 1; i < lines.Length; i++)
        {
            if (lines[i].Trim().Length == 0)
            {
                continue;
            }
            string[] cells = lines[i].Split('\t');
            Dictionary<string, string> row = new Dictionary<string, string>();
            for (int c = 0; c < names.Length && c < cells.Length; c++)
            {
                row[names[c].Trim()] = cells[c].Trim();
            }
            table.Add(row);
        }
        return table;
    }

    /// <summary>
    /// Makes a V of each row, filling the fields named by the columns; the first column is the
    /// key.
    /// </summary>
    public static void LoadByTable<K, V>(Dictionary<K, V> _dic, List<Dictionary<string, string>> _table) where V : new()
    {
        foreach (Dictionary<string, string> row in _table)
        {
            V item = new V();
            object key = null;
            foreach (KeyValuePair<string, string> cell in row)
            {
                FieldInfo field = typeof(V).GetField(cell.Key);
                if (field != null)
                {
                    field.SetValue(item, Convert.ChangeType(cell.Value, field.FieldType));
                    if (key == null)
                    {
                        key = Convert.ChangeType(cell.Value, typeof(K));
                    }
                }
            }
            if (key != null)
            {
                _dic[(K)key] = item;
            }
        }
    }
}
