/*
 * Protobuf enum of puzzle colors, 0 to 4; Blue is 0 and so default(PuzzleColor), while Empty takes
 * 4.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"PuzzleColor")]
	public enum PuzzleColor
	{
		
		[ProtoEnum(Name = @"Blue", Value = 0)]
		Blue = 0,
		
		[ProtoEnum(Name = @"Red", Value = 1)]
		Red = 1,
		
		[ProtoEnum(Name = @"Purple", Value = 2)]
		Purple = 2,
		
		[ProtoEnum(Name = @"White", Value = 3)]
		White = 3,
		
		[ProtoEnum(Name = @"Empty", Value = 4)]
		Empty = 4
	}
	
}
