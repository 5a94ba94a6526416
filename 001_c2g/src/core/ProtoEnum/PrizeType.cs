namespace core.ProtoEnum
{
    /// <summary>
    /// Prize kinds as the messages carry them; the numbers are those of the global PrizeType.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="PrizeType")]
    public enum PrizeType
    {
        [ProtoBuf.ProtoEnum(Name="Card", Value=8)]
        Card = 8,
    }
}
