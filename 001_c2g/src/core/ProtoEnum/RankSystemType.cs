namespace core.ProtoEnum
{
	
	using global::System;
	using global::ProtoBuf;
	
	/// <summary>
	/// The rank lists (RefRankSystem rows, the rank requests and the rank state list).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RankSystemType")]
    public enum RankSystemType
    {
		RankSystem_None = 0,
		RankSystem_TeamLevel = 1,
		RankSystem_FightPower = 2,
		RankSystem_ArenaNow = 3,
		RankSystem_ArenaBefore = 4,
		RankSystem_LadderNow = 5,
		RankSystem_LadderBefore = 6,
		RankSystem_HonorNow = 7,
		RankSystem_HonorBefore = 8,
		RankSystem_Endless = 9,
		RankSystem_GuildRank = 10,
		RankSystem_GuildPower = 11,
		RankSystem_GuildDonate = 12,
		RankSystem_GuildWarRank = 13,
		RankSystem_GuildWarSingle = 14,
		RankSystem_CardTJ = 15,
		RankSystem_WorldBossDps = 16,
		RankSystem_SearchPalace = 17
    }
}
