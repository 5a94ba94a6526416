/*
 * Model presentation rows keyed by ID: name, icon, preview and battle sizes, effect names,
 * background, and sound names, each read from its own column in LoadByLine. GetModel returns the
 * row for an ID, or null without logging when there is none.
 */
using System.Collections.Generic;
public class RefModel : SQLDataBase<int, RefModel>
{

    [PrimaryKey]
    public int ID;

    public string Name;

    public string IconID;

    public bool NeedRunDust;

    // 模型Preview时候的大小
    public float ModelPreviewSize;

    // 模型战斗时候的大小
    public float MainPreviewSize;

    public string FrontEffect;

    public string BehindEffect;

    public string ModelBackGround;

    public string AttackSound;

    public string CritSound;

    public string SkillSound;

    public string VictorySound;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = GetInt("ID");
        Name = GetString("Name");
        IconID = GetString("IconID");
        NeedRunDust = GetBool("NeedRunDust");
        ModelPreviewSize = GetFloat("ModelPreviewSize");
        MainPreviewSize = GetFloat("MainPreviewSize");
        FrontEffect = GetString("FrontEffect");
        BehindEffect = GetString("BehindEffect");
        ModelBackGround = GetString("ModelBackGround");
        AttackSound = GetString("AttackSound");
        CritSound = GetString("CritSound");
        SkillSound = GetString("SkillSound");
        VictorySound = GetString("VictorySound");
    }

    public static RefModel GetModel(int _id)
    {
        RefModel retRef = null;
        retRef = GetDataByKey(_id);
        return retRef;
    }

    /// <summary>
    /// Falls back to the icon name "Unknowplayer" whenever IconID is null or empty, so callers
    /// always receive a non-empty icon name.
    /// </summary>
    public string GetIconID()
    {
        return (string.IsNullOrEmpty(IconID) == false) ? IconID : "Unknowplayer";
    }
}
