/*
 * Maps one guardian chip row: its name key, quality, the card it belongs to, a BeastSoul amount
 * and a description. GetRefGuardianchip fetches a row by ID.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardianchip : SQLDataBase<int, RefGuardianchip>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public CardQuality_Type Quality;
    public int CardID;
    public int BeastSoul;
    public string Description;
    public int count;
    public RefGuardianchip()
    {

    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Quality = (CardQuality_Type)(int)GetEnum("Quality", typeof(CardQuality_Type));
        CardID = GetInt("CardID");
        BeastSoul = GetInt("BeastSoul");
        Description = GetString("Description");
    }

    public static RefGuardianchip GetRefGuardianchip(int _ID)
    {
        RefGuardianchip _ref = null;
        _ref = RefGuardianchip.GetDataByKey(_ID);
        return _ref;
    }

    public string GetGuardianChipName()
    {
        // Name holds a language key, and RefLanguage supplies the displayed text.
        return RefLanguage.GetLang(Name);
    }
}
