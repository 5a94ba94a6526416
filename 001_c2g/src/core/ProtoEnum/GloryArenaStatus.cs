/*
 * Protobuf enum for the glory arena's status, numbered 0 to 8; peers exchange these numbers, so a
 * Value must not change once in use.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GloryArenaStatus")]
	public enum GloryArenaStatus
	{
		
		/// <summary>
		/// Value 0 is default(GloryArenaStatus), so an unassigned status reads as None.
		/// </summary>
		[ProtoEnum(Name = @"GloryArena_None", Value = 0)]
		GloryArena_None = 0,
		
		[ProtoEnum(Name = @"GloryArena_Close", Value = 1)]
		GloryArena_Close = 1,
		
		[ProtoEnum(Name = @"GloryArena_Recovery", Value = 2)]
		GloryArena_Recovery = 2,
		
		[ProtoEnum(Name = @"GloryArena_Preliminaries", Value = 3)]
		GloryArena_Preliminaries = 3,
		
		[ProtoEnum(Name = @"GloryArena_HalfTime", Value = 4)]
		GloryArena_HalfTime = 4,
		
		[ProtoEnum(Name = @"GloryArena_Finnal", Value = 5)]
		GloryArena_Finnal = 5,
		
		[ProtoEnum(Name = @"GloryArena_LevelLimit", Value = 6)]
		GloryArena_LevelLimit = 6,
		
		[ProtoEnum(Name = @"GloryArena_PreRankLimit", Value = 7)]
		GloryArena_PreRankLimit = 7,
		
		/// <summary>
		/// A new member needs a number not yet used, 9 or above, so each wire number maps to one
		/// member.
		/// </summary>
		[ProtoEnum(Name = @"GloryArena_FinalRankLimit", Value = 8)]
		GloryArena_FinalRankLimit = 8
	}
	
}
