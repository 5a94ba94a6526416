/*
 * Notification rows keyed by ID, with title, content, hour, minute, repeat flag, state flag, type
 * and day count. Rows can be fetched by ID or by NotificationType, and both lookups log an error
 * when nothing matches. ComparerNotification orders rows by type and then by ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefNotification : SQLDataBase<int, RefNotification>
{

    [PrimaryKey]
    public int ID;

    public string Title;

    public string Content;

    public int Hour;

    public int Min;

    public bool Repeat;

    public bool State;

    public NotificationType Type;

    public int Days;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = GetInt("ID");
        Title = GetString("Title");
        Content = GetString("Content");
        Hour = GetInt("Hour");
        Min = GetInt("Min");
        Repeat = GetBool("Repeat");
        State = GetBool("State");
        Type = (NotificationType)(int)GetEnum("Type", typeof(NotificationType));
        Days = GetInt("Days");
    }

    public static RefNotification GetRef(int _id)
    {
        RefNotification retRef = null;
        retRef = GetDataByKey(_id);
        if (retRef == null)
        {
            UnityEngine.Debug.LogError("GetRef : " + _id + "不存在这个key");
        }

        return retRef;
    }

    /// <summary>
    /// Scans GetAll in order; when several rows share a type, the first one in that order wins.
    /// </summary>
    public static RefNotification GetRef(NotificationType _type)
    {
        RefNotification retRef = null;
        var all = GetAll();

        foreach (var one in all)
        {
            if (_type == one.Type)
            {
                retRef = one;
                break;
            }
        }

        if (retRef == null)
        {
            UnityEngine.Debug.LogError("GetRef : " + _type + "不存在这个key");
        }

        return retRef;
    }

    /// <summary>
    /// Fits List.Sort: rows are ordered by the Type enum's value, and ties are broken by ID, so two
    /// rows of the same type with IDs 4 and 2 sort as 2 then 4.
    /// </summary>
    public static int ComparerNotification(RefNotification _ref1, RefNotification _ref2)
    {
        int compareResult = _ref1.Type.CompareTo(_ref2.Type);

        if (compareResult == 0)
        {
            compareResult = _ref1.ID.CompareTo(_ref2.ID);
        }

        return compareResult;
    }

    /// <summary>
    /// Title and Content hold language keys, so both getters return the translated text for the
    /// current language.
    /// </summary>
    public string GetTitle()
    {
        return RefLanguage.GetLang(Title);
    }

    public string GetContent()
    {
        return RefLanguage.GetLang(Content);
    }
}
