/*
 * Player header icons keyed by ID, each linking a CardId to a byte Type. Helpers list the icons of
 * one type and find the type a card belongs to.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefPlayerHeaderIcon : SQLDataBase<int, RefPlayerHeaderIcon>
{
    [PrimaryKey]
    public int ID;

    public byte Type;

    public int CardId;
    public static List<RefPlayerHeaderIcon> GetHeaderIconList(byte _type)
    {
        List<RefPlayerHeaderIcon> retList = new List<RefPlayerHeaderIcon>();
        foreach (var item in RefPlayerHeaderIcon.GetAll())
        {
            if (_type == item.Type)
                retList.Add(item);
        }
        return retList;
    }

    /// <summary>
    /// Scans every row without stopping early, so if several rows share _cardId, the last one in
    /// GetAll order decides the result. A card with no row gets type 1.
    /// </summary>
    public static int GetIconBelongType(int _cardId)
    {
        int retType = 1;
        foreach (var item in RefPlayerHeaderIcon.GetAll())
        {
            if (_cardId == item.CardId)
                retType = item.Type;
        }

        return retType;
    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (byte)GetInt("Type");
        CardId = GetInt("CardId");
    }
}
