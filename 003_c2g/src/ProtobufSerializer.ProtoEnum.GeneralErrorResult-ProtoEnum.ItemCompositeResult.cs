/*
 * Converts game enums between their in-memory members and the integer codes carried in protobuf
 * messages, using static helpers on a custom protobuf-net TypeModel. Each Write overload emits
 * field 1 with the Variant wire type, then the code that a switch over the enum members picks.
 * Each Read overload reads one Int32 and maps it back through a matching switch. Codes come from
 * literal case labels, not casts, so an unlisted value throws in either direction. A Write and
 * Read pair must keep identical tables for a round trip to hold.
 */
using global::System;
using global::ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Maps a GeneralErrorResult code to its member. The codes do not form one run, so the lookup
	/// is split across nested switches, each tried only when the one above falls to its default:
	/// 1–16, then 30–37, then 40, then 18–26, then 41–54. Overloads cannot differ by return type
	/// alone, so the enum-typed first parameter is what selects this overload among the other Read
	/// methods.
	/// </summary>
	private static core.ProtoEnum.GeneralErrorResult Read(core.ProtoEnum.GeneralErrorResult value, global::ProtoBuf.ProtoReader source)
	{
		// The initial value keeps result definitely assigned on every path, including the
		// exception branch, which the compiler requires before the return.
		core.ProtoEnum.GeneralErrorResult result = default;
		// Only the integer value is read here, with no field header, so the reader must already be
		// positioned on this field's value when the method is called.
		int num = source.ReadInt32();
		switch (num)
		{
		// Code 0 has no case in any of the nested switches, so a zero on the wire ends in
		// ThrowEnumException rather than decoding to a member.
		case 1:
			result = core.ProtoEnum.GeneralErrorResult.Error;
			break;
		case 2:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughDiamonds;
			break;
		case 3:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughVipLevel;
			break;
		case 4:
			result = core.ProtoEnum.GeneralErrorResult.FunctionNotOpen;
			break;
		case 5:
			result = core.ProtoEnum.GeneralErrorResult.Locked;
			break;
		case 6:
			result = core.ProtoEnum.GeneralErrorResult.NotInTime;
			break;
		case 7:
			result = core.ProtoEnum.GeneralErrorResult.AllreadyGetted;
			break;
		case 8:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughGuildContribution;
			break;
		case 9:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughHonor;
			break;
		case 10:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughSkillPoints;
			break;
		case 11:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughGuildLevel;
			break;
		case 12:
			result = core.ProtoEnum.GeneralErrorResult.WrongName;
			break;
		case 13:
			result = core.ProtoEnum.GeneralErrorResult.DragonNotUpgrading;
			break;
		case 14:
			result = core.ProtoEnum.GeneralErrorResult.NotOnLocation;
			break;
		case 15:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughCopyCount;
			break;
		case 16:
			result = core.ProtoEnum.GeneralErrorResult.NotEnoughTeamLevel;
			break;
		// Everything outside 1–16 arrives here, including 17 and all codes from 18 upward.
		default:
			// The second table covers 30–37. For example, code 35 matches here and yields
			// TimeInvest without reaching the deeper switches.
			switch (num)
			{
			case 30:
				result = core.ProtoEnum.GeneralErrorResult.NotInSameGuild;
				break;
			case 31:
				result = core.ProtoEnum.GeneralErrorResult.NotEnoughGuildMemberCount;
				break;
			case 32:
				result = core.ProtoEnum.GeneralErrorResult.NotEnoughGuildAuthority;
				break;
			case 33:
				result = core.ProtoEnum.GeneralErrorResult.NotCorrectChallengePower;
				break;
			case 34:
				result = core.ProtoEnum.GeneralErrorResult.LightConsumeNotEnough;
				break;
			case 35:
				result = core.ProtoEnum.GeneralErrorResult.TimeInvest;
				break;
			case 36:
				result = core.ProtoEnum.GeneralErrorResult.CoinInvest;
				break;
			case 37:
				result = core.ProtoEnum.GeneralErrorResult.OutofDayMaxMoney;
				break;
			// Still unmatched: anything outside both 1–16 and 30–37.
			default:
				// The third table holds only code 40.
				switch (num)
				{
				case 40:
					result = core.ProtoEnum.GeneralErrorResult.RmbNotEnough;
					break;
				default:
					// The fourth table covers 18–26. Code 17 appears in no table, so it ends at
					// the exception, and so do 27, 28, 29, 38 and 39.
					switch (num)
					{
					case 18:
						result = core.ProtoEnum.GeneralErrorResult.SoldierNotEnough;
						break;
					case 20:
						result = core.ProtoEnum.GeneralErrorResult.VipLevelNotEnough;
						break;
					case 21:
						result = core.ProtoEnum.GeneralErrorResult.PhlengNotEnough;
						break;
					// Case order inside a switch does not affect matching, so 19 listed after 21
					// still decodes normally: 19 passes the three tables above and lands here as
					// ItemNotEnough.
					case 19:
						result = core.ProtoEnum.GeneralErrorResult.ItemNotEnough;
						break;
					case 22:
						result = core.ProtoEnum.GeneralErrorResult.MartialRankNotEnough;
						break;
					case 23:
						result = core.ProtoEnum.GeneralErrorResult.CountryRankNotEnough;
						break;
					case 24:
						result = core.ProtoEnum.GeneralErrorResult.PeerageLevelNotEnough;
						break;
					case 25:
						result = core.ProtoEnum.GeneralErrorResult.ForgeLevelNotEnough;
						break;
					case 26:
						result = core.ProtoEnum.GeneralErrorResult.ArenaPlaceNotEnough;
						break;
					default:
						// The last table covers 41–54. A code that reaches its default, such as 55
						// or any negative number, has failed all five tables.
						switch (num)
						{
						case 41:
							result = core.ProtoEnum.GeneralErrorResult.TeamNotEnough;
							break;
						case 42:
							result = core.ProtoEnum.GeneralErrorResult.TollGateNotEnough;
							break;
						case 43:
							result = core.ProtoEnum.GeneralErrorResult.TeamNoLeader;
							break;
						case 44:
							result = core.ProtoEnum.GeneralErrorResult.TeamTargetTypeError;
							break;
						case 45:
							result = core.ProtoEnum.GeneralErrorResult.TeamTargetDifficultyLow;
							break;
						case 46:
							result = core.ProtoEnum.GeneralErrorResult.TeamError;
							break;
						case 47:
							result = core.ProtoEnum.GeneralErrorResult.TeamhaveForce;
							break;
						case 48:
							result = core.ProtoEnum.GeneralErrorResult.TeamhaveForceColleage;
							break;
						case 49:
							result = core.ProtoEnum.GeneralErrorResult.NotCrossLevel;
							break;
						case 50:
							result = core.ProtoEnum.GeneralErrorResult.NotYourTurn;
							break;
						case 51:
							result = core.ProtoEnum.GeneralErrorResult.NotEnoughStage;
							break;
						case 52:
							result = core.ProtoEnum.GeneralErrorResult.GuildLogicError;
							break;
						case 53:
							result = core.ProtoEnum.GeneralErrorResult.LastTimeUnkonwErr;
							break;
						case 54:
							result = core.ProtoEnum.GeneralErrorResult.FrozenTime;
							break;
						default:
							// Rejects the code by raising protobuf-net's enum exception with the
							// enum type and the raw number, so an unlisted code surfaces as an
							// error rather than as a silent default member.
							source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num);
							break;
						}
						break;
					}
					break;
				}
				break;
			}
			break;
		}
		// Each outer level ends in break, so control comes straight here once an inner switch has
		// assigned result.
		return result;
	}

	/// <summary>
	/// Encodes a GiftBoxStatusType as field 1 with codes 0–3, Normal first and NotOpen last.
	/// </summary>
	private static void Write(core.ProtoEnum.GiftBoxStatusType value, global::ProtoBuf.ProtoWriter dest)
	{
		// The header goes out ahead of the switch, because ProtoWriter expects a field header
		// before each value. An unlisted member therefore reaches ThrowEnumException only after
		// this header is already written.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Matching is on members, so renumbering the enum itself would not change these codes:
		// Normal stays 0 and NotOpen stays 3.
		switch (value)
		{
		case core.ProtoEnum.GiftBoxStatusType.Normal:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GiftBoxStatusType.CanGet:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GiftBoxStatusType.Geted:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GiftBoxStatusType.NotOpen:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			// This branch is reached by any value that is not one of the four named members, for
			// example an arbitrary integer cast to the enum type.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// This is the inverse of the GiftBoxStatusType writer, mapping 0 to Normal through 3 to
	/// NotOpen. In a round trip, Geted is written as 2 and 2 reads back as Geted.
	/// </summary>
	private static core.ProtoEnum.GiftBoxStatusType Read(core.ProtoEnum.GiftBoxStatusType value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GiftBoxStatusType result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GiftBoxStatusType.Normal;
			break;
		case 1:
			result = core.ProtoEnum.GiftBoxStatusType.CanGet;
			break;
		case 2:
			result = core.ProtoEnum.GiftBoxStatusType.Geted;
			break;
		case 3:
			result = core.ProtoEnum.GiftBoxStatusType.NotOpen;
			break;
		default:
			// Codes outside 0–3 throw.
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GiftBoxStatusType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GivePrizeType codes start at 1, so Gold is 1 and LeaderExp is 4, and no member is written as
	/// 0.
	/// </summary>
	private static void Write(core.ProtoEnum.GivePrizeType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GivePrizeType.Gold:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GivePrizeType.Sycee:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GivePrizeType.FightValue:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GivePrizeType.LeaderExp:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Accepts 1–4 only, so a 0 on the wire throws.
	/// </summary>
	private static core.ProtoEnum.GivePrizeType Read(core.ProtoEnum.GivePrizeType value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GivePrizeType result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = core.ProtoEnum.GivePrizeType.Gold;
			break;
		case 2:
			result = core.ProtoEnum.GivePrizeType.Sycee;
			break;
		case 3:
			result = core.ProtoEnum.GivePrizeType.FightValue;
			break;
		case 4:
			result = core.ProtoEnum.GivePrizeType.LeaderExp;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GivePrizeType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// For GuildAcceptJoinResult, Success is 0 and the members NoAuthority through Removing take
	/// 1–5.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildAcceptJoinResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildAcceptJoinResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildAcceptJoinResult.NoAuthority:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildAcceptJoinResult.Joined:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildAcceptJoinResult.HasInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GuildAcceptJoinResult.IsFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GuildAcceptJoinResult.Removing:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// This reverse table for GuildAcceptJoinResult must stay identical to the writer above for a
	/// value to survive the round trip, for example IsFull to 4 and back to IsFull.
	/// </summary>
	private static core.ProtoEnum.GuildAcceptJoinResult Read(core.ProtoEnum.GuildAcceptJoinResult value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildAcceptJoinResult result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildAcceptJoinResult.Success;
			break;
		case 1:
			result = core.ProtoEnum.GuildAcceptJoinResult.NoAuthority;
			break;
		case 2:
			result = core.ProtoEnum.GuildAcceptJoinResult.Joined;
			break;
		case 3:
			result = core.ProtoEnum.GuildAcceptJoinResult.HasInGuild;
			break;
		case 4:
			result = core.ProtoEnum.GuildAcceptJoinResult.IsFull;
			break;
		case 5:
			result = core.ProtoEnum.GuildAcceptJoinResult.Removing;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildAcceptJoinResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildCreateResult also uses 0 for Success and 1–5 for the other members. HasInGuild is 5
	/// here but 3 in GuildAcceptJoinResult, so codes belong to each enum and are not shared by
	/// member name.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildCreateResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildCreateResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildCreateResult.NameExist:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildCreateResult.NoMoney:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildCreateResult.NoVip:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GuildCreateResult.NoLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GuildCreateResult.HasInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Accepts 0–5 for GuildCreateResult; any other number throws.
	/// </summary>
	private static core.ProtoEnum.GuildCreateResult Read(core.ProtoEnum.GuildCreateResult value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildCreateResult result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildCreateResult.Success;
			break;
		case 1:
			result = core.ProtoEnum.GuildCreateResult.NameExist;
			break;
		case 2:
			result = core.ProtoEnum.GuildCreateResult.NoMoney;
			break;
		case 3:
			result = core.ProtoEnum.GuildCreateResult.NoVip;
			break;
		case 4:
			result = core.ProtoEnum.GuildCreateResult.NoLevel;
			break;
		case 5:
			result = core.ProtoEnum.GuildCreateResult.HasInGuild;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildCreateResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildJoinResult maps Success to 0, and Guarded, Applied, HasInGuild, IsFull and TimeConflict
	/// to 1–5.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildJoinResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildJoinResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildJoinResult.Guarded:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildJoinResult.Applied:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildJoinResult.HasInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GuildJoinResult.IsFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GuildJoinResult.TimeConflict:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads GuildJoinResult codes 0–5, mirroring the writer; for example, 3 yields HasInGuild.
	/// </summary>
	private static core.ProtoEnum.GuildJoinResult Read(core.ProtoEnum.GuildJoinResult value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildJoinResult result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildJoinResult.Success;
			break;
		case 1:
			result = core.ProtoEnum.GuildJoinResult.Guarded;
			break;
		case 2:
			result = core.ProtoEnum.GuildJoinResult.Applied;
			break;
		case 3:
			result = core.ProtoEnum.GuildJoinResult.HasInGuild;
			break;
		case 4:
			result = core.ProtoEnum.GuildJoinResult.IsFull;
			break;
		case 5:
			result = core.ProtoEnum.GuildJoinResult.TimeConflict;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildJoinResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildJoinState has three members, with Invited rather than Normal at 0, so a zero on the
	/// wire reads back as Invited.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildJoinState value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildJoinState.Invited:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildJoinState.Forbid:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildJoinState.Normal:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Accepts 0–2, where Normal is 2.
	/// </summary>
	private static core.ProtoEnum.GuildJoinState Read(core.ProtoEnum.GuildJoinState value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildJoinState result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildJoinState.Invited;
			break;
		case 1:
			result = core.ProtoEnum.GuildJoinState.Forbid;
			break;
		case 2:
			result = core.ProtoEnum.GuildJoinState.Normal;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildJoinState), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildLogType codes run 1–8 from Create to RankDown, with no member at 0.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildLogType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildLogType.Create:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildLogType.Upgrade:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildLogType.Kick:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GuildLogType.Appoint:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GuildLogType.AuthorityChanged:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case core.ProtoEnum.GuildLogType.Worship:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case core.ProtoEnum.GuildLogType.RankUp:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case core.ProtoEnum.GuildLogType.RankDown:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads 1–8, so a 0 throws, as with the other tables that start at 1.
	/// </summary>
	private static core.ProtoEnum.GuildLogType Read(core.ProtoEnum.GuildLogType value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildLogType result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = core.ProtoEnum.GuildLogType.Create;
			break;
		case 2:
			result = core.ProtoEnum.GuildLogType.Upgrade;
			break;
		case 3:
			result = core.ProtoEnum.GuildLogType.Kick;
			break;
		case 4:
			result = core.ProtoEnum.GuildLogType.Appoint;
			break;
		case 5:
			result = core.ProtoEnum.GuildLogType.AuthorityChanged;
			break;
		case 6:
			result = core.ProtoEnum.GuildLogType.Worship;
			break;
		case 7:
			result = core.ProtoEnum.GuildLogType.RankUp;
			break;
		case 8:
			result = core.ProtoEnum.GuildLogType.RankDown;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildLogType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildUpgradeResult codes are Success 0, Error 1, NoMoney 2 and NoLevel 3.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildUpgradeResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildUpgradeResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildUpgradeResult.Error:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildUpgradeResult.NoMoney:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildUpgradeResult.NoLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Accepts 0–3 and mirrors the writer above.
	/// </summary>
	private static core.ProtoEnum.GuildUpgradeResult Read(core.ProtoEnum.GuildUpgradeResult value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildUpgradeResult result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildUpgradeResult.Success;
			break;
		case 1:
			result = core.ProtoEnum.GuildUpgradeResult.Error;
			break;
		case 2:
			result = core.ProtoEnum.GuildUpgradeResult.NoMoney;
			break;
		case 3:
			result = core.ProtoEnum.GuildUpgradeResult.NoLevel;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildUpgradeResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildWorshipResult uses 0–6. The member named Type sits at 1 and is matched like any other
	/// member.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildWorshipResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildWorshipResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.Type:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.NoMoney:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.NoLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.ReachMaxWorshipCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.ReachMaxTodayWorshipCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case core.ProtoEnum.GuildWorshipResult.NotReachWorshipLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads 0–6, where 4 decodes to ReachMaxWorshipCount and 5 to ReachMaxTodayWorshipCount, so
	/// the two count limits stay distinct on the wire.
	/// </summary>
	private static core.ProtoEnum.GuildWorshipResult Read(core.ProtoEnum.GuildWorshipResult value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildWorshipResult result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildWorshipResult.Success;
			break;
		case 1:
			result = core.ProtoEnum.GuildWorshipResult.Type;
			break;
		case 2:
			result = core.ProtoEnum.GuildWorshipResult.NoMoney;
			break;
		case 3:
			result = core.ProtoEnum.GuildWorshipResult.NoLevel;
			break;
		case 4:
			result = core.ProtoEnum.GuildWorshipResult.ReachMaxWorshipCount;
			break;
		case 5:
			result = core.ProtoEnum.GuildWorshipResult.ReachMaxTodayWorshipCount;
			break;
		case 6:
			result = core.ProtoEnum.GuildWorshipResult.NotReachWorshipLevel;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildWorshipResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// GuildWorshipType codes are Gold 0, Sycee 1 and Glory 2. GivePrizeType also has Gold and
	/// Sycee but codes them 1 and 2, so the same member name gives different numbers in the two
	/// enums.
	/// </summary>
	private static void Write(core.ProtoEnum.GuildWorshipType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.GuildWorshipType.Gold:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case core.ProtoEnum.GuildWorshipType.Sycee:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GuildWorshipType.Glory:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Accepts 0–2.
	/// </summary>
	private static core.ProtoEnum.GuildWorshipType Read(core.ProtoEnum.GuildWorshipType value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.GuildWorshipType result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = core.ProtoEnum.GuildWorshipType.Gold;
			break;
		case 1:
			result = core.ProtoEnum.GuildWorshipType.Sycee;
			break;
		case 2:
			result = core.ProtoEnum.GuildWorshipType.Glory;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.GuildWorshipType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// IconShowType codes run 1–3, with no member at 0.
	/// </summary>
	private static void Write(core.ProtoEnum.IconShowType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.IconShowType.WORLDLEVEL_CHEST_BOX:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.IconShowType.WORLDLEVEL_CHEST:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.IconShowType.WORLDLEVEL_HAO_LI:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads 1–3; any other number, including 0, throws.
	/// </summary>
	private static core.ProtoEnum.IconShowType Read(core.ProtoEnum.IconShowType value, global::ProtoBuf.ProtoReader source)
	{
		core.ProtoEnum.IconShowType result = default;
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = core.ProtoEnum.IconShowType.WORLDLEVEL_CHEST_BOX;
			break;
		case 2:
			result = core.ProtoEnum.IconShowType.WORLDLEVEL_CHEST;
			break;
		case 3:
			result = core.ProtoEnum.IconShowType.WORLDLEVEL_HAO_LI;
			break;
		default:
			source.ThrowEnumException(typeof(global::core.ProtoEnum.IconShowType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// ItemCompositeResult puts Success at 1, unlike the Guild result enums where Success is 0, so
	/// codes 1–7 run from Success through MaterialVipLevelNotEnough.
	/// </summary>
	private static void Write(core.ProtoEnum.ItemCompositeResult value, global::ProtoBuf.ProtoWriter dest)
	{
		// Like the other writers, this puts the value under field number 1, so a reader pairing
		// with it must expect the enum in that field.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case core.ProtoEnum.ItemCompositeResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.NotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.MoneyNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.Delete:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.NoItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.MaterialFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case core.ProtoEnum.ItemCompositeResult.MaterialVipLevelNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		// Any value other than the seven listed members throws after the field header has been
		// written.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}
}
