/*
 * Numbers the rank lists that can be named in protobuf-net messages, from RankSystem_None at 0
 * through RankSystem_SearchPalace at 17. Each ProtoEnum attribute fixes the name and the wire
 * value of its member, and the value written is that number as a varint.
 */
namespace core.ProtoEnum
{
    /// <summary>
    /// The rank lists (RefRankSystem rows, the rank requests and the rank state list).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RankSystemType")]
    public enum RankSystemType
    {
        /// <summary>
        /// RankSystem_None is 0, the value any field of this type holds before it is set, since 0
        /// is the C# default for an enum.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="RankSystem_None", Value=0)]
        RankSystem_None = 0,
        [ProtoBuf.ProtoEnum(Name="RankSystem_TeamLevel", Value=1)]
        RankSystem_TeamLevel = 1,
        [ProtoBuf.ProtoEnum(Name="RankSystem_FightPower", Value=2)]
        RankSystem_FightPower = 2,
        [ProtoBuf.ProtoEnum(Name="RankSystem_ArenaNow", Value=3)]
        RankSystem_ArenaNow = 3,
        [ProtoBuf.ProtoEnum(Name="RankSystem_ArenaBefore", Value=4)]
        RankSystem_ArenaBefore = 4,
        [ProtoBuf.ProtoEnum(Name="RankSystem_LadderNow", Value=5)]
        RankSystem_LadderNow = 5,
        [ProtoBuf.ProtoEnum(Name="RankSystem_LadderBefore", Value=6)]
        RankSystem_LadderBefore = 6,
        [ProtoBuf.ProtoEnum(Name="RankSystem_HonorNow", Value=7)]
        RankSystem_HonorNow = 7,
        [ProtoBuf.ProtoEnum(Name="RankSystem_HonorBefore", Value=8)]
        RankSystem_HonorBefore = 8,
        /// <summary>
        /// The numbers run without gaps from 0 to 17. A new member needs a fresh number, because
        /// reusing or moving one would change what numbers already sent or stored mean.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="RankSystem_Endless", Value=9)]
        RankSystem_Endless = 9,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildRank", Value=10)]
        RankSystem_GuildRank = 10,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildPower", Value=11)]
        RankSystem_GuildPower = 11,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildDonate", Value=12)]
        RankSystem_GuildDonate = 12,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildWarRank", Value=13)]
        RankSystem_GuildWarRank = 13,
        [ProtoBuf.ProtoEnum(Name="RankSystem_GuildWarSingle", Value=14)]
        RankSystem_GuildWarSingle = 14,
        [ProtoBuf.ProtoEnum(Name="RankSystem_CardTJ", Value=15)]
        RankSystem_CardTJ = 15,
        [ProtoBuf.ProtoEnum(Name="RankSystem_WorldBossDps", Value=16)]
        RankSystem_WorldBossDps = 16,
        [ProtoBuf.ProtoEnum(Name="RankSystem_SearchPalace", Value=17)]
        RankSystem_SearchPalace = 17,
    }
}
