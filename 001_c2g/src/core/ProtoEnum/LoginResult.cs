/*
 * Protobuf enum of 22 login outcomes, numbered 1 to 22 on the wire, with SUCCESS as 1.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"LoginResult")]
	public enum LoginResult
	{
		
		/// <summary>
		/// default(LoginResult) is 0, which names no member, so an unassigned result is neither
		/// SUCCESS nor any failure.
		/// </summary>
		[ProtoEnum(Name = @"SUCCESS", Value = 1)]
		SUCCESS = 1,
		
		[ProtoEnum(Name = @"FAILED", Value = 2)]
		FAILED = 2,
		
		[ProtoEnum(Name = @"NOUSER", Value = 3)]
		NOUSER = 3,
		
		[ProtoEnum(Name = @"EMPTYPASS", Value = 4)]
		EMPTYPASS = 4,
		
		[ProtoEnum(Name = @"PASSWORDERROR", Value = 5)]
		PASSWORDERROR = 5,
		
		[ProtoEnum(Name = @"IPINBANLIST", Value = 6)]
		IPINBANLIST = 6,
		
		[ProtoEnum(Name = @"SERVERFULL", Value = 7)]
		SERVERFULL = 7,
		
		[ProtoEnum(Name = @"USERONLINE", Value = 8)]
		USERONLINE = 8,
		
		/// <summary>
		/// Values 9 to 16 share the PLATFORM_ prefix; numbers are set by Value, not by position, so
		/// a member added here still needs a number unused elsewhere.
		/// </summary>
		[ProtoEnum(Name = @"PLATFORM_ERRORTOKEN", Value = 9)]
		PLATFORM_ERRORTOKEN = 9,
		
		[ProtoEnum(Name = @"PLATFORM_TOKEN_NOT_MATCH_USERNAME", Value = 10)]
		PLATFORM_TOKEN_NOT_MATCH_USERNAME = 10,
		
		[ProtoEnum(Name = @"PLATFORM_USERNAME_TOOLONG", Value = 11)]
		PLATFORM_USERNAME_TOOLONG = 11,
		
		[ProtoEnum(Name = @"PLATFORM_ERRORAUTHCODE", Value = 12)]
		PLATFORM_ERRORAUTHCODE = 12,
		
		[ProtoEnum(Name = @"PLATFORM_USERBANNED", Value = 13)]
		PLATFORM_USERBANNED = 13,
		
		[ProtoEnum(Name = @"PLATFORM_USERDATADELETED", Value = 14)]
		PLATFORM_USERDATADELETED = 14,
		
		[ProtoEnum(Name = @"PLATFORM_THIRDAUTHFAILED", Value = 15)]
		PLATFORM_THIRDAUTHFAILED = 15,
		
		[ProtoEnum(Name = @"PLATFORM_THIRDAUTHTIMEOUT", Value = 16)]
		PLATFORM_THIRDAUTHTIMEOUT = 16,
		
		[ProtoEnum(Name = @"PLAYERBUNNED", Value = 17)]
		PLAYERBUNNED = 17,
		
		[ProtoEnum(Name = @"SESSION_OUTOFDATE", Value = 18)]
		SESSION_OUTOFDATE = 18,
		
		[ProtoEnum(Name = @"CREATE_ROLE_FAILED", Value = 19)]
		CREATE_ROLE_FAILED = 19,
		
		[ProtoEnum(Name = @"FOUND_ROLE_FAILED", Value = 20)]
		FOUND_ROLE_FAILED = 20,
		
		[ProtoEnum(Name = @"SERVER_IS_UPDATING", Value = 21)]
		SERVER_IS_UPDATING = 21,
		
		/// <summary>
		/// ERROR takes the last number, 22; a new outcome needs 23 or above.
		/// </summary>
		[ProtoEnum(Name = @"ERROR", Value = 22)]
		ERROR = 22
	}
	
}
