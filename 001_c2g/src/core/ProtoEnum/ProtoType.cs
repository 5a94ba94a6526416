namespace core.ProtoEnum
{
    /// <summary>
    /// Message numbers named by the code: opcodes of message groups, and subcodes of the
    /// ladder arena's requests (the numbers their handlers and builders carry).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ProtoType")]
    public enum ProtoType
    {
        [ProtoBuf.ProtoEnum(Name="PlayerActivity", Value=2)]
        PlayerActivity = 2,
        [ProtoBuf.ProtoEnum(Name="Card", Value=3)]
        Card = 3,
        [ProtoBuf.ProtoEnum(Name="ElementLevel", Value=5)]
        ElementLevel = 5,
        [ProtoBuf.ProtoEnum(Name="ActivityTime", Value=12)]
        ActivityTime = 12,
        [ProtoBuf.ProtoEnum(Name="HSActivity", Value=32)]
        HSActivity = 32,
        [ProtoBuf.ProtoEnum(Name="C2G_LadderArena_SelectFreeCard", Value=166)]
        C2G_LadderArena_SelectFreeCard = 166,
        [ProtoBuf.ProtoEnum(Name="C2G_LadderArena_FightRecordList", Value=186)]
        C2G_LadderArena_FightRecordList = 186,
        [ProtoBuf.ProtoEnum(Name="C2G_LadderArena_FightRecordDetail", Value=187)]
        C2G_LadderArena_FightRecordDetail = 187,
        [ProtoBuf.ProtoEnum(Name="C2G_LadderArena_OtherPlayerTeamList", Value=193)]
        C2G_LadderArena_OtherPlayerTeamList = 193,
    }
}
