/*
 * Describes one chapter row, keyed by the integer Chapter, with its reward id string, title and
 * description. LoadByLine fills the fields from columns of the same names, and GetRichRiskChapter
 * returns the row stored under a chapter number.
 */
using System.Collections.Generic;
using core.ProtoEnum;
using UnityEngine;

public class RefRichRiskChapter : SQLDataBase<int, RefRichRiskChapter>
{
    [PrimaryKey] public int Chapter;
    public string RewardId;
    public string ChapterTitle;
    public string ChapterDesc;
    public override string GetFirstKeyName()
    {
        return "Chapter";
    }

    public RefRichRiskChapter()
    {
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Chapter = GetInt("Chapter");
        RewardId = GetString("RewardId");
        ChapterTitle = GetString("ChapterTitle");
        ChapterDesc = GetString("ChapterDesc");
    }
    
    /// <summary>
    /// The result comes straight from GetDataByKey, with the chapter number as the key.
    /// </summary>
    public static RefRichRiskChapter GetRichRiskChapter(int _chapter)
    {
        RefRichRiskChapter config = null;
        config = GetDataByKey(_chapter);
        return config;
    }
}
