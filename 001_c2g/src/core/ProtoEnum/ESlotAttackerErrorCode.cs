namespace core.ProtoEnum
{
    /// <summary>
    /// Result of a rich-risk request.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ESlotAttackerErrorCode")]
    public enum ESlotAttackerErrorCode
    {
        [ProtoBuf.ProtoEnum(Name="ERR_SUCCEED", Value=0)]
        ERR_SUCCEED = 0,
    }
}
