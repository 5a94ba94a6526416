/*
 * Declares the integer codes that protobuf-net writes for result, state and type fields, with one
 * enum per contract. Each member's ProtoEnum Value repeats its C# value, and its Name repeats the
 * member name, so the number sent and the number compared in code are the same. No logic or shared
 * state lives here: other code sets these values on messages and reads them back, and both sides
 * must agree on every number. The success code is 1 in some of these enums and 0 in others.
 */
namespace core.ProtoEnum
{
  /// <summary>
  /// General result codes, numbered from 1. No member has value 0, so default(GeneralErrorResult),
  /// and any field of this type that is never assigned, holds 0, which matches no named code.
  /// Protobuf encodes an enum as a varint, so every code below 128 takes one byte; for example,
  /// NOT_ENOUGH_MONEY goes out as 0x04.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GeneralErrorResult")]
  public enum GeneralErrorResult
  {
    /// <summary>
    /// protobuf-net writes the Value given in the attribute, so the attribute value and the C#
    /// constant must change together. Changing only one of them makes the number on the wire differ
    /// from the number that code compares.
    /// </summary>
    [ProtoBuf.ProtoEnum(Value=1, Name="GENERAL_SUCCESS")]
    GENERAL_SUCCESS = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="GENERAL_FAILED")]
    GENERAL_FAILED = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="NOT_LOGIN")]
    NOT_LOGIN = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="NOT_ENOUGH_MONEY")]
    NOT_ENOUGH_MONEY = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="NOT_ENOUGH_TOKENS")]
    NOT_ENOUGH_TOKENS = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="NOT_ENOUGH_CRYSTAL")]
    NOT_ENOUGH_CRYSTAL = 6,
    [ProtoBuf.ProtoEnum(Value=7, Name="NOT_ENOUGH_SKILLBOOK")]
    NOT_ENOUGH_SKILLBOOK = 7,
    [ProtoBuf.ProtoEnum(Value=8, Name="NOT_ENOUGH_FRIENDSHIP")]
    NOT_ENOUGH_FRIENDSHIP = 8,
    [ProtoBuf.ProtoEnum(Value=9, Name="NOT_ENOUGH_SP")]
    NOT_ENOUGH_SP = 9,
    [ProtoBuf.ProtoEnum(Value=10, Name="NOT_FOUND_SKILLDATA")]
    NOT_FOUND_SKILLDATA = 10,
    [ProtoBuf.ProtoEnum(Value=11, Name="NOT_IN_SKILLLIST_OF_CARD")]
    NOT_IN_SKILLLIST_OF_CARD = 11,
    [ProtoBuf.ProtoEnum(Value=12, Name="SKILL_FULL_LEVEL")]
    SKILL_FULL_LEVEL = 12,
    [ProtoBuf.ProtoEnum(Value=13, Name="NOT_FOUND_SCENE_DATA")]
    NOT_FOUND_SCENE_DATA = 13,
    [ProtoBuf.ProtoEnum(Value=14, Name="NOT_FOUND_SCENELEVEL_DATA")]
    NOT_FOUND_SCENELEVEL_DATA = 14,
    [ProtoBuf.ProtoEnum(Value=15, Name="NOT_FOUND_SCENELEVELPRIZE_DATA")]
    NOT_FOUND_SCENELEVELPRIZE_DATA = 15,
    [ProtoBuf.ProtoEnum(Value=16, Name="NOT_FOUND_BOSSLEVEL_SID")]
    NOT_FOUND_BOSSLEVEL_SID = 16,
    /// <summary>
    /// Values jump from 16 to 18 here, and later from 26 to 30 and from 37 to 40, so the codes are
    /// not contiguous. Checks must test named members, not a range such as value &lt;= number of
    /// members.
    /// </summary>
    [ProtoBuf.ProtoEnum(Value=18, Name="NOT_FOUND_TARGETPLAYER")]
    NOT_FOUND_TARGETPLAYER = 18,
    [ProtoBuf.ProtoEnum(Value=19, Name="PLAYER_IN_FIGHT")]
    PLAYER_IN_FIGHT = 19,
    [ProtoBuf.ProtoEnum(Value=20, Name="TARGETPLAYER_IN_FIGHT")]
    TARGETPLAYER_IN_FIGHT = 20,
    [ProtoBuf.ProtoEnum(Value=21, Name="NOT_FOUND_REFDATA_ID")]
    NOT_FOUND_REFDATA_ID = 21,
    [ProtoBuf.ProtoEnum(Value=22, Name="NOT_FOUND_ALIVE_WORLDBOSS")]
    NOT_FOUND_ALIVE_WORLDBOSS = 22,
    [ProtoBuf.ProtoEnum(Value=23, Name="WORLDBOSS_FIGHT_NOT_START")]
    WORLDBOSS_FIGHT_NOT_START = 23,
    [ProtoBuf.ProtoEnum(Value=24, Name="WORLDBOSS_FIGHT_OVER")]
    WORLDBOSS_FIGHT_OVER = 24,
    [ProtoBuf.ProtoEnum(Value=25, Name="WORLDBOSS_BOSSISDEAD")]
    WORLDBOSS_BOSSISDEAD = 25,
    [ProtoBuf.ProtoEnum(Value=26, Name="WORLDBOSS_FIGHT_CHALLENGE_IN_CD")]
    WORLDBOSS_FIGHT_CHALLENGE_IN_CD = 26,
    [ProtoBuf.ProtoEnum(Value=30, Name="NOT_ENOUGH_ITEM")]
    NOT_ENOUGH_ITEM = 30,
    [ProtoBuf.ProtoEnum(Value=31, Name="NOT_ENOUGH_EQUIPCHIP")]
    NOT_ENOUGH_EQUIPCHIP = 31,
    [ProtoBuf.ProtoEnum(Value=32, Name="NOT_ENOUGH_SPAR")]
    NOT_ENOUGH_SPAR = 32,
    [ProtoBuf.ProtoEnum(Value=33, Name="NOT_ENOUGH_SPARCHIP")]
    NOT_ENOUGH_SPARCHIP = 33,
    [ProtoBuf.ProtoEnum(Value=34, Name="NOT_ENOUGH_CARDCHIP")]
    NOT_ENOUGH_CARDCHIP = 34,
    [ProtoBuf.ProtoEnum(Value=35, Name="NOT_ENOUGH_EvolveStone")]
    NOT_ENOUGH_EvolveStone = 35,
    [ProtoBuf.ProtoEnum(Value=36, Name="NOT_ENOUGH_FAME")]
    NOT_ENOUGH_FAME = 36,
    [ProtoBuf.ProtoEnum(Value=37, Name="NOT_ENOUGH_RUNE")]
    NOT_ENOUGH_RUNE = 37,
    /// <summary>
    /// This block restarts at 40 after 37. ACCOUNT_REMOVE_FAILED at 54 is the highest value in the
    /// enum and still encodes as the single varint byte 0x36.
    /// </summary>
    [ProtoBuf.ProtoEnum(Value=40, Name="NOT_FOUND_EQUIP")]
    NOT_FOUND_EQUIP = 40,
    [ProtoBuf.ProtoEnum(Value=41, Name="LEVEL_REACH_REPEAT_LIMIT")]
    LEVEL_REACH_REPEAT_LIMIT = 41,
    [ProtoBuf.ProtoEnum(Value=42, Name="LOW_VIP_LEVEL")]
    LOW_VIP_LEVEL = 42,
    [ProtoBuf.ProtoEnum(Value=43, Name="LOW_TEAM_LEVEL")]
    LOW_TEAM_LEVEL = 43,
    [ProtoBuf.ProtoEnum(Value=44, Name="LOW_CARD_LEVEL")]
    LOW_CARD_LEVEL = 44,
    [ProtoBuf.ProtoEnum(Value=45, Name="LOW_CARD_STARLEVEL")]
    LOW_CARD_STARLEVEL = 45,
    [ProtoBuf.ProtoEnum(Value=46, Name="LOW_CARD_QUALITY")]
    LOW_CARD_QUALITY = 46,
    [ProtoBuf.ProtoEnum(Value=47, Name="CARD_COUNT_REACHED_MAX")]
    CARD_COUNT_REACHED_MAX = 47,
    [ProtoBuf.ProtoEnum(Value=48, Name="BAG_TOO_FULL")]
    BAG_TOO_FULL = 48,
    [ProtoBuf.ProtoEnum(Value=49, Name="MAIL_TOO_FULL")]
    MAIL_TOO_FULL = 49,
    [ProtoBuf.ProtoEnum(Value=50, Name="ACTIVITY_ENDED")]
    ACTIVITY_ENDED = 50,
    [ProtoBuf.ProtoEnum(Value=51, Name="INVALID_PASSWORD")]
    INVALID_PASSWORD = 51,
    [ProtoBuf.ProtoEnum(Value=52, Name="PASSWORD_EXPIRE")]
    PASSWORD_EXPIRE = 52,
    [ProtoBuf.ProtoEnum(Value=53, Name="ACCOUNT_NOT_FOUND")]
    ACCOUNT_NOT_FOUND = 53,
    [ProtoBuf.ProtoEnum(Value=54, Name="ACCOUNT_REMOVE_FAILED")]
    ACCOUNT_REMOVE_FAILED = 54
  }
  
  /// <summary>
  /// GiftBoxStatusType_Bad is 0, the C# default. A status field that was never assigned therefore
  /// compares equal to GiftBoxStatusType_Bad rather than to any of the accept states.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GiftBoxStatusType")]
  public enum GiftBoxStatusType
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="GiftBoxStatusType_Bad")]
    GiftBoxStatusType_Bad = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="GiftBoxStatusType_AlreadyAccepted")]
    GiftBoxStatusType_AlreadyAccepted = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="GiftBoxStatusType_Acceptable")]
    GiftBoxStatusType_Acceptable = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="GiftBoxStatusType_NotAcceptable")]
    GiftBoxStatusType_NotAcceptable = 3
  }
  
  /// <summary>
  /// Prize kinds numbered 1 to 4 with no zero member, so a zero value lies outside the named set.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GivePrizeType")]
  public enum GivePrizeType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="ARENA_RANKING_PRIZE")]
    ARENA_RANKING_PRIZE = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="BOSS_LEVEL_PRIZE")]
    BOSS_LEVEL_PRIZE = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="DAILY_PLAYER_REFRESH_PRIZE")]
    DAILY_PLAYER_REFRESH_PRIZE = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="ADVENTURE_LEVEL_PRIZE")]
    ADVENTURE_LEVEL_PRIZE = 4
  }
  
  /// <summary>
  /// Only GuildAcceptJoin_Success is 0, and the five other outcomes take 1 to 5. A field left at
  /// its default therefore reads as GuildAcceptJoin_Success.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildAcceptJoinResult")]
  public enum GuildAcceptJoinResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="GuildAcceptJoin_Success")]
    GuildAcceptJoin_Success = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="GuildAcceptJoin_Reject")]
    GuildAcceptJoin_Reject = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="GuildAcceptJoin_Failure_Full")]
    GuildAcceptJoin_Failure_Full = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="GuildAcceptJoin_Failure_NoSuchRequest")]
    GuildAcceptJoin_Failure_NoSuchRequest = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="GuildAcceptJoin_Failure_NoPerm")]
    GuildAcceptJoin_Failure_NoPerm = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="GuildAcceptJoin_Error")]
    GuildAcceptJoin_Error = 5
  }
  
  /// <summary>
  /// Success is 0, the C# default. A result variable that is declared but never set reads as
  /// Success until an outcome is assigned.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildCreateResult")]
  public enum GuildCreateResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="Success")]
    Success = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="Failed_Unknow")]
    Failed_Unknow = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="Failed_NameRepeated")]
    Failed_NameRepeated = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="Failed_NameDirty")]
    Failed_NameDirty = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="Failed_NameLengthError")]
    Failed_NameLengthError = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="Failed_AlreadyJoin")]
    Failed_AlreadyJoin = 5
  }
  
  /// <summary>
  /// GuildJoin_Success is 0, the failure reasons take 1 to 4, and GuildJoin_Error at 5 is the
  /// highest value.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildJoinResult")]
  public enum GuildJoinResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="GuildJoin_Success")]
    GuildJoin_Success = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="GuildJoin_AlreadyJoin")]
    GuildJoin_AlreadyJoin = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="GuildJoin_JoinOther")]
    GuildJoin_JoinOther = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="GuildJoin_GuildNotExists")]
    GuildJoin_GuildNotExists = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="GuildJoin_GuildMemberFull")]
    GuildJoin_GuildMemberFull = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="GuildJoin_Error")]
    GuildJoin_Error = 5
  }
  
  /// <summary>
  /// A three-state membership status. NotRequest at 0 is what an unset field holds.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildJoinState")]
  public enum GuildJoinState
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="NotRequest")]
    NotRequest = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="Requested")]
    Requested = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="AlreadyIn")]
    AlreadyIn = 2
  }
  
  /// <summary>
  /// Guild log entry kinds numbered 1 to 8. The digits inside member names are not their wire
  /// values: UpGrade1 is 7, UpGrade2 is 5 and Down3 is 6. Sorting these by name therefore gives a
  /// different order than sorting by value.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildLogType")]
  public enum GuildLogType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="PermmitJoin")]
    PermmitJoin = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="EditDes")]
    EditDes = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="EditIcon")]
    EditIcon = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="Fire")]
    Fire = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="UpGrade2")]
    UpGrade2 = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="Down3")]
    Down3 = 6,
    [ProtoBuf.ProtoEnum(Value=7, Name="UpGrade1")]
    UpGrade1 = 7,
    [ProtoBuf.ProtoEnum(Value=8, Name="Job1Change")]
    Job1Change = 8
  }
  
  /// <summary>
  /// Upgrade outcomes 0 to 3, with GuildUpgrade_Success as the zero default.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildUpgradeResult")]
  public enum GuildUpgradeResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="GuildUpgrade_Success")]
    GuildUpgrade_Success = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="GuildUpgrade_Failure_Donate")]
    GuildUpgrade_Failure_Donate = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="GuildUpgrade_Failure_Max")]
    GuildUpgrade_Failure_Max = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="GuildUpgrade_Error")]
    GuildUpgrade_Error = 3
  }
  
  /// <summary>
  /// Worship outcomes use 0 for success and 1 to 6 for the rest. They share a prefix with
  /// GuildWorshipType but not its numbers, so casting between the two changes the meaning. For
  /// example, Worship_Money (1) cast to GuildWorshipResult becomes Worship_Failed_Times.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildWorshipResult")]
  public enum GuildWorshipResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="Worship_Success")]
    Worship_Success = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="Worship_Failed_Times")]
    Worship_Failed_Times = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="Worship_Failed_Money")]
    Worship_Failed_Money = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="Worship_Failed_Crystal")]
    Worship_Failed_Crystal = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="Worship_Failed_TeamLevel")]
    Worship_Failed_TeamLevel = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="Worship_Failed_VipLevel")]
    Worship_Failed_VipLevel = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="Worship_Error")]
    Worship_Error = 6
  }
  
  /// <summary>
  /// Worship_Free is 0, so a worship type field left unset means the free kind.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="GuildWorshipType")]
  public enum GuildWorshipType
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="Worship_Free")]
    Worship_Free = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="Worship_Money")]
    Worship_Money = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="Worship_Crystal")]
    Worship_Crystal = 2
  }
  
  /// <summary>
  /// Display modes 1 to 3, with no zero member.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="IconShowType")]
  public enum IconShowType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="SILENT")]
    SILENT = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="FALSH")]
    FALSH = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="HIDE")]
    HIDE = 3
  }
  
  /// <summary>
  /// Composite outcomes start at 1 with ITEM_COMPOSITE_SUCCESS. The remaining six values, 2 to 7,
  /// are distinct failure codes.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="ItemCompositeResult")]
  public enum ItemCompositeResult
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="ITEM_COMPOSITE_SUCCESS")]
    ITEM_COMPOSITE_SUCCESS = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="ITEM_COMPOSITE_ERROR")]
    ITEM_COMPOSITE_ERROR = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="ITEM_COMPOSITE_ERROR_ARGUMENT")]
    ITEM_COMPOSITE_ERROR_ARGUMENT = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS")]
    ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="ITEM_COMPOSITE_ERROR_ITEM_NO_REF")]
    ITEM_COMPOSITE_ERROR_ITEM_NO_REF = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR")]
    ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR = 6,
    [ProtoBuf.ProtoEnum(Value=7, Name="ITEM_COMPOSITE_ERROR_NOMONEY")]
    ITEM_COMPOSITE_ERROR_NOMONEY = 7
  }
  
  /// <summary>
  /// COMPOSITE_TYPE_NONE is 1, not 0. The C# default of 0 is therefore a different value from
  /// COMPOSITE_TYPE_NONE and matches no member here.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="ItemCompositeType")]
  public enum ItemCompositeType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="COMPOSITE_TYPE_NONE")]
    COMPOSITE_TYPE_NONE = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="COMPOSITE_TYPE_RUNE")]
    COMPOSITE_TYPE_RUNE = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="COMPOSITE_TYPE_EQUIP")]
    COMPOSITE_TYPE_EQUIP = 3
  }
  
  /// <summary>
  /// Recycle outcomes numbered 1 to 14. The first three share numbers with GeneralErrorResult's
  /// GENERAL_SUCCESS, GENERAL_FAILED and NOT_LOGIN, but the types are separate, so converting
  /// between them needs an explicit cast. From 4 on, the same number means different things in
  /// each: 4 is ITEM_RECYCLE_NOT_ENOUGH_LEVEL here but NOT_ENOUGH_MONEY there.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="ItemRecycleResult")]
  public enum ItemRecycleResult
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="ITEM_RECYCLE_SUCCESS")]
    ITEM_RECYCLE_SUCCESS = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="ITEM_RECYCLE_FAILED")]
    ITEM_RECYCLE_FAILED = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="ITEM_RECYCLE_NOT_LOGIN")]
    ITEM_RECYCLE_NOT_LOGIN = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="ITEM_RECYCLE_NOT_ENOUGH_LEVEL")]
    ITEM_RECYCLE_NOT_ENOUGH_LEVEL = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL")]
    ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="ITEM_RECYCLE_NOT_ENOUGH_QUALITY")]
    ITEM_RECYCLE_NOT_ENOUGH_QUALITY = 6,
    [ProtoBuf.ProtoEnum(Value=7, Name="ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL")]
    ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL = 7,
    [ProtoBuf.ProtoEnum(Value=8, Name="ITEM_RECYCLE_NOT_ENOUGH_GOLD")]
    ITEM_RECYCLE_NOT_ENOUGH_GOLD = 8,
    [ProtoBuf.ProtoEnum(Value=9, Name="ITEM_RECYCLE_NOT_ENOUGH_RUNE")]
    ITEM_RECYCLE_NOT_ENOUGH_RUNE = 9,
    [ProtoBuf.ProtoEnum(Value=10, Name="ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE")]
    ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE = 10,
    [ProtoBuf.ProtoEnum(Value=11, Name="ITEM_RECYCLE_IN_CARDTEAM")]
    ITEM_RECYCLE_IN_CARDTEAM = 11,
    [ProtoBuf.ProtoEnum(Value=12, Name="ITEM_RECYCLE_ITEM_IS_NULL")]
    ITEM_RECYCLE_ITEM_IS_NULL = 12,
    [ProtoBuf.ProtoEnum(Value=13, Name="ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL")]
    ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL = 13,
    [ProtoBuf.ProtoEnum(Value=14, Name="ITEM_RECYCLE_EQUIP_IN_USE")]
    ITEM_RECYCLE_EQUIP_IN_USE = 14
  }
  
  /// <summary>
  /// Kick-out reasons 1 to 4, with no zero member.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="KickOutType")]
  public enum KickOutType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="SERVER_CLOSE")]
    SERVER_CLOSE = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="OTHER_PLACE_LOGIN")]
    OTHER_PLACE_LOGIN = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="ACCOUNT_BANNED")]
    ACCOUNT_BANNED = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="PUNISHMENT")]
    PUNISHMENT = 4
  }
  
  /// <summary>
  /// ERR_SUCCESS is 0 here, while LoginResult's SUCCESS is 1. Code that handles both must compare
  /// with the named members rather than with a literal 0 or 1.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="LevelGiftResult")]
  public enum LevelGiftResult
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="ERR_SUCCESS")]
    ERR_SUCCESS = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="ERR_UNKNWON")]
    ERR_UNKNWON = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="ERR_GIFT_NOT_EXIST")]
    ERR_GIFT_NOT_EXIST = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="ERR_FETCH_LEVEL_NOT_ENOUGH")]
    ERR_FETCH_LEVEL_NOT_ENOUGH = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="ERR_GIFT_FETCHED")]
    ERR_GIFT_FETCHED = 4
  }
  
  /// <summary>
  /// Login outcomes numbered 1 to 22 with no gaps. ERROR at 22 is the highest value.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="LoginResult")]
  public enum LoginResult
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="SUCCESS")]
    SUCCESS = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="FAILED")]
    FAILED = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="NOUSER")]
    NOUSER = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="EMPTYPASS")]
    EMPTYPASS = 4,
    [ProtoBuf.ProtoEnum(Value=5, Name="PASSWORDERROR")]
    PASSWORDERROR = 5,
    [ProtoBuf.ProtoEnum(Value=6, Name="IPINBANLIST")]
    IPINBANLIST = 6,
    [ProtoBuf.ProtoEnum(Value=7, Name="SERVERFULL")]
    SERVERFULL = 7,
    [ProtoBuf.ProtoEnum(Value=8, Name="USERONLINE")]
    USERONLINE = 8,
    [ProtoBuf.ProtoEnum(Value=9, Name="PLATFORM_ERRORTOKEN")]
    PLATFORM_ERRORTOKEN = 9,
    [ProtoBuf.ProtoEnum(Value=10, Name="PLATFORM_TOKEN_NOT_MATCH_USERNAME")]
    PLATFORM_TOKEN_NOT_MATCH_USERNAME = 10,
    [ProtoBuf.ProtoEnum(Value=11, Name="PLATFORM_USERNAME_TOOLONG")]
    PLATFORM_USERNAME_TOOLONG = 11,
    [ProtoBuf.ProtoEnum(Value=12, Name="PLATFORM_ERRORAUTHCODE")]
    PLATFORM_ERRORAUTHCODE = 12,
    [ProtoBuf.ProtoEnum(Value=13, Name="PLATFORM_USERBANNED")]
    PLATFORM_USERBANNED = 13,
    [ProtoBuf.ProtoEnum(Value=14, Name="PLATFORM_USERDATADELETED")]
    PLATFORM_USERDATADELETED = 14,
    [ProtoBuf.ProtoEnum(Value=15, Name="PLATFORM_THIRDAUTHFAILED")]
    PLATFORM_THIRDAUTHFAILED = 15,
    [ProtoBuf.ProtoEnum(Value=16, Name="PLATFORM_THIRDAUTHTIMEOUT")]
    PLATFORM_THIRDAUTHTIMEOUT = 16,
    [ProtoBuf.ProtoEnum(Value=17, Name="PLAYERBUNNED")]
    PLAYERBUNNED = 17,
    [ProtoBuf.ProtoEnum(Value=18, Name="SESSION_OUTOFDATE")]
    SESSION_OUTOFDATE = 18,
    [ProtoBuf.ProtoEnum(Value=19, Name="CREATE_ROLE_FAILED")]
    CREATE_ROLE_FAILED = 19,
    [ProtoBuf.ProtoEnum(Value=20, Name="FOUND_ROLE_FAILED")]
    FOUND_ROLE_FAILED = 20,
    [ProtoBuf.ProtoEnum(Value=21, Name="SERVER_IS_UPDATING")]
    SERVER_IS_UPDATING = 21,
    [ProtoBuf.ProtoEnum(Value=22, Name="ERROR")]
    ERROR = 22
  }
  
  /// <summary>
  /// Mail kinds 1 to 3. With no zero member, default(MailType) matches none of them.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="MailType")]
  public enum MailType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="MESSAGE")]
    MESSAGE = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="PRIZE")]
    PRIZE = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="SWEEPPRIZE")]
    SWEEPPRIZE = 3
  }
  
  /// <summary>
  /// NONE is 0, which is also what a mercenary type field holds when it was never set.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="MercenaryType")]
  public enum MercenaryType
  {
    [ProtoBuf.ProtoEnum(Value=0, Name="NONE")]
    NONE = 0,
    [ProtoBuf.ProtoEnum(Value=1, Name="FRIEND")]
    FRIEND = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="SYSTEM_RECOMMEND")]
    SYSTEM_RECOMMEND = 2
  }
  
  /// <summary>
  /// Refresh selectors 1 to 4. These are plain values, not bit flags: MoneyRefreshType_All is 4,
  /// not the OR of the others, because 1 | 2 | 3 gives 3, which is MoneyRefreshType_SkillPoint.
  /// Code must test for All as its own value.
  /// </summary>
  [ProtoBuf.ProtoContract(Name="MoneyRefreshType")]
  public enum MoneyRefreshType
  {
    [ProtoBuf.ProtoEnum(Value=1, Name="MoneyRefreshType_Activity")]
    MoneyRefreshType_Activity = 1,
    [ProtoBuf.ProtoEnum(Value=2, Name="MoneyRefreshType_Tokens")]
    MoneyRefreshType_Tokens = 2,
    [ProtoBuf.ProtoEnum(Value=3, Name="MoneyRefreshType_SkillPoint")]
    MoneyRefreshType_SkillPoint = 3,
    [ProtoBuf.ProtoEnum(Value=4, Name="MoneyRefreshType_All")]
    MoneyRefreshType_All = 4
  }
}
