/*
 * Protobuf enum of six money refresh kinds, numbered 1 to 6 on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"MoneyRefreshType")]
	public enum MoneyRefreshType
	{
		
		[ProtoEnum(Name = @"MoneyRefreshType_Activity", Value = 1)]
		MoneyRefreshType_Activity = 1,
		
		[ProtoEnum(Name = @"MoneyRefreshType_Tokens", Value = 2)]
		MoneyRefreshType_Tokens = 2,
		
		[ProtoEnum(Name = @"MoneyRefreshType_SkillPoint", Value = 3)]
		MoneyRefreshType_SkillPoint = 3,
		
		[ProtoEnum(Name = @"MoneyRefreshType_TDActivity", Value = 4)]
		MoneyRefreshType_TDActivity = 4,
		
		/// <summary>
		/// All is 5 and STDActivity follows at 6, so All is not the highest value and cannot mark
		/// the end of the range.
		/// </summary>
		[ProtoEnum(Name = @"MoneyRefreshType_All", Value = 5)]
		MoneyRefreshType_All = 5,
		
		[ProtoEnum(Name = @"MoneyRefreshType_STDActivity", Value = 6)]
		MoneyRefreshType_STDActivity = 6
	}
	
}
