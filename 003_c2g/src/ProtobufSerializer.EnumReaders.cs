/*
 * Turns a loosely typed enum value into a typed call: each static method takes the current value
 * as a plain object together with a ProtoBuf.ProtoReader, converts the object to one
 * core.ProtoEnum type, and passes both to the Read overload for that enum, returning the result as
 * object. A null value becomes the enum's default, which is numeric zero. The methods keep no
 * state and share nothing, so they can be called in any order, and each works only with the reader
 * it is handed.
 */
#pragma warning disable 1591

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Which Read overload runs is fixed at compile time by the static type of the argument, so
	/// both branches name AppStoreScoreType to reach the same overload; for example v == null
	/// passes default(AppStoreScoreType), numerically 0, while v holding a boxed AppStoreScoreType
	/// passes that value unchanged.
	/// </summary>
	internal static object _714(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.AppStoreScoreType), reader) : Read((core.ProtoEnum.AppStoreScoreType)v, reader); }
	/// <summary>
	/// The cast is an unboxing, not a numeric conversion: a non-null v that the runtime cannot
	/// unbox to CardAwakenResult throws InvalidCastException, so Read is never called and the
	/// reader is not touched.
	/// </summary>
	internal static object _715(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.CardAwakenResult), reader) : Read((core.ProtoEnum.CardAwakenResult)v, reader); }
	internal static object _716(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.CardRebirthType), reader) : Read((core.ProtoEnum.CardRebirthType)v, reader); }
	/// <summary>
	/// default(ChatType) is 0 whether or not ChatType names a member with that value, so a null
	/// input reaches Read as numeric zero rather than as an absent value.
	/// </summary>
	internal static object _717(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ChatType), reader) : Read((core.ProtoEnum.ChatType)v, reader); }
	internal static object _718(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.CreateRoleResult), reader) : Read((core.ProtoEnum.CreateRoleResult)v, reader); }
	internal static object _719(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.CrystalBuyResult), reader) : Read((core.ProtoEnum.CrystalBuyResult)v, reader); }
	internal static object _720(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.EndlessResult), reader) : Read((core.ProtoEnum.EndlessResult)v, reader); }
	internal static object _721(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.EnhanceEquipResult), reader) : Read((core.ProtoEnum.EnhanceEquipResult)v, reader); }
	internal static object _722(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.FestivalCollectRequestResult), reader) : Read((core.ProtoEnum.FestivalCollectRequestResult)v, reader); }
	internal static object _723(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.FriendResult), reader) : Read((core.ProtoEnum.FriendResult)v, reader); }
	/// <summary>
	/// Whatever Read returns leaves as object, and a value-type result is boxed on the way out, so
	/// a caller must cast it back to use it as a typed value.
	/// </summary>
	internal static object _724(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GeneralErrorResult), reader) : Read((core.ProtoEnum.GeneralErrorResult)v, reader); }
	internal static object _725(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GiftBoxStatusType), reader) : Read((core.ProtoEnum.GiftBoxStatusType)v, reader); }
	internal static object _726(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GivePrizeType), reader) : Read((core.ProtoEnum.GivePrizeType)v, reader); }
	internal static object _727(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildAcceptJoinResult), reader) : Read((core.ProtoEnum.GuildAcceptJoinResult)v, reader); }
	internal static object _728(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildCreateResult), reader) : Read((core.ProtoEnum.GuildCreateResult)v, reader); }
	internal static object _729(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildJoinResult), reader) : Read((core.ProtoEnum.GuildJoinResult)v, reader); }
	/// <summary>
	/// The suffixes run from 714 to 758, one method per enum and 45 in all, ordered by enum name
	/// without regard to case.
	/// </summary>
	internal static object _730(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildJoinState), reader) : Read((core.ProtoEnum.GuildJoinState)v, reader); }
	internal static object _731(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildLogType), reader) : Read((core.ProtoEnum.GuildLogType)v, reader); }
	internal static object _732(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildUpgradeResult), reader) : Read((core.ProtoEnum.GuildUpgradeResult)v, reader); }
	internal static object _733(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildWorshipResult), reader) : Read((core.ProtoEnum.GuildWorshipResult)v, reader); }
	internal static object _734(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.GuildWorshipType), reader) : Read((core.ProtoEnum.GuildWorshipType)v, reader); }
	internal static object _735(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.IconShowType), reader) : Read((core.ProtoEnum.IconShowType)v, reader); }
	internal static object _736(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ItemCompositeResult), reader) : Read((core.ProtoEnum.ItemCompositeResult)v, reader); }
	internal static object _737(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ItemCompositeType), reader) : Read((core.ProtoEnum.ItemCompositeType)v, reader); }
	internal static object _738(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ItemRecycleResult), reader) : Read((core.ProtoEnum.ItemRecycleResult)v, reader); }
	internal static object _739(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.KickOutType), reader) : Read((core.ProtoEnum.KickOutType)v, reader); }
	internal static object _740(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.LevelGiftResult), reader) : Read((core.ProtoEnum.LevelGiftResult)v, reader); }
	/// <summary>
	/// Every method has the same shape, taking object and ProtoReader and returning object, so any
	/// of them fits one delegate type of that signature and can be chosen per enum without generic
	/// code.
	/// </summary>
	internal static object _741(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.LoginResult), reader) : Read((core.ProtoEnum.LoginResult)v, reader); }
	internal static object _742(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.MailType), reader) : Read((core.ProtoEnum.MailType)v, reader); }
	internal static object _743(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.MercenaryType), reader) : Read((core.ProtoEnum.MercenaryType)v, reader); }
	internal static object _744(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.MoneyRefreshType), reader) : Read((core.ProtoEnum.MoneyRefreshType)v, reader); }
	internal static object _745(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.QualityUpResult), reader) : Read((core.ProtoEnum.QualityUpResult)v, reader); }
	internal static object _746(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.RankUpResult), reader) : Read((core.ProtoEnum.RankUpResult)v, reader); }
	internal static object _747(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ReceiveRewardStatus), reader) : Read((core.ProtoEnum.ReceiveRewardStatus)v, reader); }
	internal static object _748(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.RegUserResult), reader) : Read((core.ProtoEnum.RegUserResult)v, reader); }
	/// <summary>
	/// The reader is forwarded without a null check, so what happens with a null reader is decided
	/// inside Read.
	/// </summary>
	internal static object _749(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.RelationPlatform), reader) : Read((core.ProtoEnum.RelationPlatform)v, reader); }
	internal static object _750(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.ReturnPlayerPrizeResult), reader) : Read((core.ProtoEnum.ReturnPlayerPrizeResult)v, reader); }
	internal static object _751(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.SettingResult), reader) : Read((core.ProtoEnum.SettingResult)v, reader); }
	internal static object _752(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.SettingType), reader) : Read((core.ProtoEnum.SettingType)v, reader); }
	internal static object _753(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.StarLevelUpResult), reader) : Read((core.ProtoEnum.StarLevelUpResult)v, reader); }
	internal static object _754(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.StoreBuyResult), reader) : Read((core.ProtoEnum.StoreBuyResult)v, reader); }
	internal static object _755(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.TJArenaFightResult), reader) : Read((core.ProtoEnum.TJArenaFightResult)v, reader); }
	/// <summary>
	/// UpdateMailType sorts before URLQueryType because the order ignores case; a method for
	/// another enum must name that enum in both the default and the cast, or the two branches would
	/// reach different Read overloads.
	/// </summary>
	internal static object _756(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.UpdateMailType), reader) : Read((core.ProtoEnum.UpdateMailType)v, reader); }
	internal static object _757(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.URLQueryType), reader) : Read((core.ProtoEnum.URLQueryType)v, reader); }
	/// <summary>
	/// Worked case: v holding a boxed WorldBossInspiringResult of numeric value 2 unboxes to 2 and
	/// Read receives 2, while v == null sends 0; either way exactly one Read call is made.
	/// </summary>
	internal static object _758(object v, ProtoBuf.ProtoReader reader) { return v == null ? Read(default(core.ProtoEnum.WorldBossInspiringResult), reader) : Read((core.ProtoEnum.WorldBossInspiringResult)v, reader); }
}

#pragma warning restore 1591
