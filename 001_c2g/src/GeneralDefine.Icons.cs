/// <summary>
/// The sprite names and colours the windows show for qualities, currencies, elements and ranks.
/// </summary>
public partial class GeneralDefine
{
    private static readonly string[] qualityColors = { "[ffffff]", "[ffffff]", "[00ff00]", "[00a0ff]", "[c000ff]", "[ff8000]", "[ff0000]" };

    public static string GetRankString(int _rank)
    {
        return _rank.ToString();
    }

    /// <summary>
    /// The damage text as the label of that type shows it.
    /// </summary>
    public static string Damage2String(string _damage, LabelType _type)
    {
        return _damage;
    }

    public static string GetEqTypeIconName(int _index)
    {
        return "EquipType_" + _index;
    }

    public static string GetRefineLevelIcon(int _refineLevel)
    {
        return "RefineLevel_" + _refineLevel;
    }

    public static string GetTDRewardIcon(MineType _type)
    {
        return "TDReward_" + _type;
    }

    public string GetQualityIcon(int _quality)
    {
        return "Quality_" + _quality;
    }

    public string GetQualityBgIcon(int _quality)
    {
        return "QualityBg_" + _quality;
    }

    public string GetChipQualityIcon(int _quality)
    {
        return "ChipQuality_" + _quality;
    }

    public string GetSignetQualityIcon(int _quality)
    {
        return "SignetQuality_" + _quality;
    }

    public string GetCardQualityIcon(int _quality)
    {
        return "CardQuality_" + _quality;
    }

    /// <summary>
    /// The colour code of a quality (white, green, blue, purple, orange, red from 1 up).
    /// </summary>
    public string GetCardQualityColor(int _quality)
    {
        return qualityColors[System.Math.Max(0, System.Math.Min(_quality, qualityColors.Length - 1))];
    }

    public string GetRuneQualityColor(int _quality)
    {
        return GetCardQualityColor(_quality);
    }

    public string GetVIPIcon(int _vipLevel)
    {
        return "VIP" + _vipLevel;
    }

    public string GetElementIcon(ElementType _element)
    {
        return "Element_" + _element;
    }

    public string GetElementIcon(int _element)
    {
        return GetElementIcon((ElementType)_element);
    }

    public string GetCurrencyIcon(PrizeType _type)
    {
        return "Currency_" + _type;
    }

    /// <summary>
    /// Whether the prize is a currency the player holds as a count, not an item, card or experience.
    /// </summary>
    public bool IsCurrency(PrizeType _type)
    {
        switch (_type)
        {
            case PrizeType.Dollar:
            case PrizeType.Gold:
            case PrizeType.Friendship:
            case PrizeType.Crystal:
            case PrizeType.Activity:
            case PrizeType.DreamCoin:
            case PrizeType.SkillPoint:
            case PrizeType.SoulStone:
            case PrizeType.EvolveStone:
            case PrizeType.Fame:
            case PrizeType.SoulCrystal:
            case PrizeType.ExpDust:
            case PrizeType.GuildDonate:
            case PrizeType.FlameGold:
            case PrizeType.TDScore:
            case PrizeType.SignetKey:
            case PrizeType.GuardianMat:
            case PrizeType.PetSoul:
                return true;
            default:
                return false;
        }
    }
}
