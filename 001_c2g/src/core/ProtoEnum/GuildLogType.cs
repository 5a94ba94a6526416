/*
 * Protobuf enum tagging guild log entries by kind, numbered 1 to 11 on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildLogType")]
	public enum GuildLogType
	{
		
		/// <summary>
		/// Numbering starts at 1, so default(GuildLogType), which is 0, names no kind.
		/// </summary>
		[ProtoEnum(Name = @"PermmitJoin", Value = 1)]
		PermmitJoin = 1,
		
		[ProtoEnum(Name = @"EditDes", Value = 2)]
		EditDes = 2,
		
		[ProtoEnum(Name = @"EditIcon", Value = 3)]
		EditIcon = 3,
		
		[ProtoEnum(Name = @"Fire", Value = 4)]
		Fire = 4,
		
		[ProtoEnum(Name = @"UpGrade2", Value = 5)]
		UpGrade2 = 5,
		
		[ProtoEnum(Name = @"Down3", Value = 6)]
		Down3 = 6,
		
		[ProtoEnum(Name = @"UpGrade1", Value = 7)]
		UpGrade1 = 7,
		
		[ProtoEnum(Name = @"Job1Change", Value = 8)]
		Job1Change = 8,
		
		[ProtoEnum(Name = @"ExitGuild", Value = 9)]
		ExitGuild = 9,
		
		[ProtoEnum(Name = @"EditName", Value = 10)]
		EditName = 10,
		
		/// <summary>
		/// Each Name repeats the member name; the number, not the name, is what must stay fixed for
		/// peers.
		/// </summary>
		[ProtoEnum(Name = @"Invite", Value = 11)]
		Invite = 11
	}
	
}
