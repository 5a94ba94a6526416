namespace core.ProtoEnum
{
    /// <summary>
    /// Kinds of ranking the rank system serves; the client asks for one kind and
    /// reads its list back.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RankSystemType")]
    public enum RankSystemType
    {
        [ProtoBuf.ProtoEnum(Name="RankSystem_None", Value=0)]
        RankSystem_None = 0,
        [ProtoBuf.ProtoEnum(Name="RankSystem_FightPower", Value=1)]
        RankSystem_FightPower = 1,
        [ProtoBuf.ProtoEnum(Name="RankSystem_TeamLevel", Value=2)]
        RankSystem_TeamLevel = 2,
        [ProtoBuf.ProtoEnum(Name="RankSystem_Endless", Value=3)]
        RankSystem_Endless = 3,
        [ProtoBuf.ProtoEnum(Name="RankSystem_CardTJ", Value=4)]
        RankSystem_CardTJ = 4,
        [ProtoBuf.ProtoEnum(Name="RankSystem_WorldBossDps", Value=5)]
        RankSystem_WorldBossDps = 5,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildPower", Value=6)]
        RankSystem_GuildPower = 6,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildDonate", Value=7)]
        RankSystem_GuildDonate = 7,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildRank", Value=8)]
        RankSystem_GuildRank = 8,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildWarRank", Value=9)]
        RankSystem_GuildWarRank = 9,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildWarSingle", Value=10)]
        RankSystem_GuildWarSingle = 10,
        [ProtoBuf.ProtoEnum(Name="RankSystem_ArenaNow", Value=11)]
        RankSystem_ArenaNow = 11,
        [ProtoBuf.ProtoEnum(Name="RankSystem_ArenaBefore", Value=12)]
        RankSystem_ArenaBefore = 12,
        [ProtoBuf.ProtoEnum(Name="RankSystem_HonorNow", Value=13)]
        RankSystem_HonorNow = 13,
        [ProtoBuf.ProtoEnum(Name="RankSystem_HonorBefore", Value=14)]
        RankSystem_HonorBefore = 14,
        [ProtoBuf.ProtoEnum(Name="RankSystem_LadderNow", Value=15)]
        RankSystem_LadderNow = 15,
        [ProtoBuf.ProtoEnum(Name="RankSystem_LadderBefore", Value=16)]
        RankSystem_LadderBefore = 16,
        [ProtoBuf.ProtoEnum(Name="RankSystem_SearchPalace", Value=17)]
        RankSystem_SearchPalace = 17,
    }
}
