/*
 * Holds one equipment row keyed by EquipId, filled column by column in LoadByLine and looked up
 * with GetRefEquip. GetName and GetDescription pass Name and Description through
 * RefLanguage.GetLang when they are read. The attribute columns arrive as three separate lists,
 * beside a WashTypes list of ints.
 */
using System.Collections.Generic;

/// <summary>
/// Equipment: slot (Index), quality, attributes with their base and per-level values, suit.
/// </summary>
public class RefEquipInfo : SQLDataBase<int, RefEquipInfo>
{
    [PrimaryKey]
    public int EquipId;
    public string Name;
    public string Description;
    public string Icon;
    public int Index;
    public CardQuality_Type Quality;
    /// <summary>
    /// AttributeType, BaseValue and UpValue are parsed independently, so their lengths come from
    /// the data alone. UpValue is float while BaseValue is int.
    /// </summary>
    public List<BuffType> AttributeType;
    public List<int> BaseValue;
    public List<float> UpValue;
    public int SuitID;
    public int ConnectionID;
    public int DecompositionID;
    public int RaiseToRedID;
    public List<int> WashTypes;

    public override string GetFirstKeyName()
    {
        // Must match the column that EquipId is loaded from below.
        return "EquipId";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        EquipId = GetInt("EquipId");
        Name = GetString("Name");
        Description = GetString("Description");
        Icon = GetString("Icon");
        Index = GetInt("Index");
        Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
        AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
        BaseValue = GetList<int>("BaseValue", typeof(int));
        UpValue = GetList<float>("UpValue", typeof(float));
        SuitID = GetInt("SuitID");
        ConnectionID = GetInt("ConnectionID");
        DecompositionID = GetInt("DecompositionID");
        RaiseToRedID = GetInt("RaiseToRedID");
        WashTypes = GetList<int>("WashTypes", typeof(int));
    }

        public static RefEquipInfo GetRefEquip(int _id)
        {
            return RefEquipInfo.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    public string GetDescription()
    {
        return RefLanguage.GetLang(Description);
    }
}
