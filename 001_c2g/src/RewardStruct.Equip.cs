/// <summary>
/// A reward slot for a piece of equipment.
/// </summary>
public partial class RewardStruct
{
    public RewardStruct(EquipInfo _equip, int _count) : this(PrizeType.Equip, _equip.refId, _count)
    {
    }
}
