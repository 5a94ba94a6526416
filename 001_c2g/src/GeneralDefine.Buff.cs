/// <summary>
/// The names and icons of card attributes and camps.
/// </summary>
public partial class GeneralDefine
{
    /// <summary>
    /// The shown name of an attribute: the language text of its name.
    /// </summary>
    public static string GetPropName(BuffType _type)
    {
        return RefLanguage.GetLang(_type.ToString());
    }

    /// <summary>
    /// Whether the attribute is a percentage (its name ends in "Per", e.g. DamagePer).
    /// </summary>
    public static bool IsPercentBuff(BuffType _type)
    {
        return _type.ToString().EndsWith("Per");
    }

    public string GetCampIcon(CampType _camp)
    {
        return "Camp_" + _camp;
    }
}
