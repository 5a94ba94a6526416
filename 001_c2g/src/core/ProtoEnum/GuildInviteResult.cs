namespace core.ProtoEnum
{
    /// <summary>
    /// Result of a guild invitation.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="GuildInviteResult")]
    public enum GuildInviteResult
    {
        [ProtoBuf.ProtoEnum(Name="Success", Value=0)]
        Success = 0,
        [ProtoBuf.ProtoEnum(Name="Failed", Value=1)]
        Failed = 1,
    }
}
