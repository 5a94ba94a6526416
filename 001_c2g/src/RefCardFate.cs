/*
 * Loads each fate row by ID, reading its card list and its bonus type and value lists, then turns
 * the name and bonuses into display text through the language and item tables.
 */
using System.Collections.Generic;

/// <summary>
/// Card fates: the cards that light the fate (NeedCardID) and the bonuses it gives.
/// </summary>
public class RefCardFate : SQLDataBase<int, RefCardFate>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public List<int> NeedCardID;
    public List<BuffType> AttributeType;
    public List<int> AttributeValue;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        NeedCardID = GetList<int>("NeedCardID", typeof(int));
        AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
        AttributeValue = GetList<int>("AttributeValue", typeof(int));
    }

        public static RefCardFate GetCardFate(int _id)
        {
            return RefCardFate.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    /// <summary>
    /// The fate's bonuses as shown: each attribute's name and value.
    /// </summary>
    public string GetFateViewString()
    {
        string text = string.Empty;
        // AttributeType and AttributeValue pair up by index; if their lengths differ, the longer
        // list's extra entries are skipped.
        for (int i = 0; i < AttributeType.Count && i < AttributeValue.Count; ++i)
        {
            // Each pair adds the attribute name, a plus sign and the formatted value, then a space
            // to separate it from the next.
            text += RefUniformItem.GetAttributeName(AttributeType[i]) + "+" + RefUniformItem.GetRuneAttributeValue(AttributeType[i], AttributeValue[i]) + " ";
        }
        // Trim removes the trailing space; a fate with no bonuses gives an empty string.
        return text.Trim();
    }
}
