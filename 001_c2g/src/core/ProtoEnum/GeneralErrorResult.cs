/*
 * Declares a protobuf-net enum of numbered result codes shared across many features:
 * GENERAL_SUCCESS is 1, and most of the rest name failure or limit conditions such as resource
 * shortages, failed lookups, level limits, guild war, puzzle and pet checks. Each member's
 * ProtoEnum Name copies its identifier and its Value equals its C# value, and that number, not the
 * member's position, is what gets serialized. Values run from 1 to 219 with several gaps, and no
 * member is 0.
 */
namespace core.ProtoEnum
{
    /// <summary>
    /// The contract Name matches the C# type name; protobuf-net uses it when naming the enum in a
    /// generated schema, while binary messages carry only the member numbers.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="GeneralErrorResult")]
    public enum GeneralErrorResult
    {
        /// <summary>
        /// Success is 1 rather than 0 and no member is 0, so a default-initialized
        /// GeneralErrorResult holds an unnamed value that matches neither success nor any named
        /// failure.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GENERAL_SUCCESS", Value=1)]
        GENERAL_SUCCESS = 1,
        /// <summary>
        /// GENERAL_FAILED is one code among the others, not a group over them; a code such as
        /// NOT_ENOUGH_MONEY is its own number, 4, and is not a kind of 2.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GENERAL_FAILED", Value=2)]
        GENERAL_FAILED = 2,
        [ProtoBuf.ProtoEnum(Name="NOT_LOGIN", Value=3)]
        NOT_LOGIN = 3,
        /// <summary>
        /// Values 4 to 9 are a run of NOT_ENOUGH_ codes, each naming one resource; more NOT_ENOUGH_
        /// codes appear at 30 to 39 and elsewhere, so this run is not the whole set.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_MONEY", Value=4)]
        NOT_ENOUGH_MONEY = 4,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_TOKENS", Value=5)]
        NOT_ENOUGH_TOKENS = 5,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_CRYSTAL", Value=6)]
        NOT_ENOUGH_CRYSTAL = 6,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_SKILLBOOK", Value=7)]
        NOT_ENOUGH_SKILLBOOK = 7,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_FRIENDSHIP", Value=8)]
        NOT_ENOUGH_FRIENDSHIP = 8,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_SP", Value=9)]
        NOT_ENOUGH_SP = 9,
        /// <summary>
        /// Values 10 to 16 are NOT_FOUND_, NOT_IN_ and SKILL_FULL_LEVEL codes, each a separate
        /// number so the causes can be told apart.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_SKILLDATA", Value=10)]
        NOT_FOUND_SKILLDATA = 10,
        [ProtoBuf.ProtoEnum(Name="NOT_IN_SKILLLIST_OF_CARD", Value=11)]
        NOT_IN_SKILLLIST_OF_CARD = 11,
        [ProtoBuf.ProtoEnum(Name="SKILL_FULL_LEVEL", Value=12)]
        SKILL_FULL_LEVEL = 12,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_SCENE_DATA", Value=13)]
        NOT_FOUND_SCENE_DATA = 13,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_SCENELEVEL_DATA", Value=14)]
        NOT_FOUND_SCENELEVEL_DATA = 14,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_SCENELEVELPRIZE_DATA", Value=15)]
        NOT_FOUND_SCENELEVELPRIZE_DATA = 15,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_BOSSLEVEL_SID", Value=16)]
        NOT_FOUND_BOSSLEVEL_SID = 16,
        /// <summary>
        /// The numbering goes from 16 to 18; no member uses 17.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_TARGETPLAYER", Value=18)]
        NOT_FOUND_TARGETPLAYER = 18,
        [ProtoBuf.ProtoEnum(Name="PLAYER_IN_FIGHT", Value=19)]
        PLAYER_IN_FIGHT = 19,
        [ProtoBuf.ProtoEnum(Name="TARGETPLAYER_IN_FIGHT", Value=20)]
        TARGETPLAYER_IN_FIGHT = 20,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_REFDATA_ID", Value=21)]
        NOT_FOUND_REFDATA_ID = 21,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_ALIVE_WORLDBOSS", Value=22)]
        NOT_FOUND_ALIVE_WORLDBOSS = 22,
        [ProtoBuf.ProtoEnum(Name="WORLDBOSS_FIGHT_NOT_START", Value=23)]
        WORLDBOSS_FIGHT_NOT_START = 23,
        [ProtoBuf.ProtoEnum(Name="WORLDBOSS_FIGHT_OVER", Value=24)]
        WORLDBOSS_FIGHT_OVER = 24,
        [ProtoBuf.ProtoEnum(Name="WORLDBOSS_BOSSISDEAD", Value=25)]
        WORLDBOSS_BOSSISDEAD = 25,
        [ProtoBuf.ProtoEnum(Name="WORLDBOSS_FIGHT_CHALLENGE_IN_CD", Value=26)]
        WORLDBOSS_FIGHT_CHALLENGE_IN_CD = 26,
        /// <summary>
        /// Values 27 to 29 are unused; this run of NOT_ENOUGH_ codes starts at 30 and continues
        /// without a gap to 39.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_ITEM", Value=30)]
        NOT_ENOUGH_ITEM = 30,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_EQUIPCHIP", Value=31)]
        NOT_ENOUGH_EQUIPCHIP = 31,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_SPAR", Value=32)]
        NOT_ENOUGH_SPAR = 32,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_SPARCHIP", Value=33)]
        NOT_ENOUGH_SPARCHIP = 33,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_CARDCHIP", Value=34)]
        NOT_ENOUGH_CARDCHIP = 34,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_EvolveStone", Value=35)]
        NOT_ENOUGH_EvolveStone = 35,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_FAME", Value=36)]
        NOT_ENOUGH_FAME = 36,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_RUNE", Value=37)]
        NOT_ENOUGH_RUNE = 37,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_DONATE", Value=38)]
        NOT_ENOUGH_DONATE = 38,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_ItemCHIP", Value=39)]
        NOT_ENOUGH_ItemCHIP = 39,
        /// <summary>
        /// From 40 the numbers run without gaps up to 103, mixing lookups, level limits, capacity
        /// limits and feature-specific codes.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_EQUIP", Value=40)]
        NOT_FOUND_EQUIP = 40,
        [ProtoBuf.ProtoEnum(Name="LEVEL_REACH_REPEAT_LIMIT", Value=41)]
        LEVEL_REACH_REPEAT_LIMIT = 41,
        [ProtoBuf.ProtoEnum(Name="LOW_VIP_LEVEL", Value=42)]
        LOW_VIP_LEVEL = 42,
        [ProtoBuf.ProtoEnum(Name="LOW_TEAM_LEVEL", Value=43)]
        LOW_TEAM_LEVEL = 43,
        [ProtoBuf.ProtoEnum(Name="LOW_CARD_LEVEL", Value=44)]
        LOW_CARD_LEVEL = 44,
        [ProtoBuf.ProtoEnum(Name="LOW_CARD_STARLEVEL", Value=45)]
        LOW_CARD_STARLEVEL = 45,
        [ProtoBuf.ProtoEnum(Name="LOW_CARD_QUALITY", Value=46)]
        LOW_CARD_QUALITY = 46,
        [ProtoBuf.ProtoEnum(Name="CARD_COUNT_REACHED_MAX", Value=47)]
        CARD_COUNT_REACHED_MAX = 47,
        [ProtoBuf.ProtoEnum(Name="BAG_TOO_FULL", Value=48)]
        BAG_TOO_FULL = 48,
        [ProtoBuf.ProtoEnum(Name="MAIL_TOO_FULL", Value=49)]
        MAIL_TOO_FULL = 49,
        [ProtoBuf.ProtoEnum(Name="ACTIVITY_ENDED", Value=50)]
        ACTIVITY_ENDED = 50,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_GARRISON_TIME", Value=51)]
        NOT_ENOUGH_GARRISON_TIME = 51,
        /// <summary>
        /// NOT_IN_GARRISON_STATUS (52) and NOT_IN_GARRISON (57) are different values despite their
        /// similar names, so matching on one does not catch the other.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_IN_GARRISON_STATUS", Value=52)]
        NOT_IN_GARRISON_STATUS = 52,
        [ProtoBuf.ProtoEnum(Name="CAN_ONLY_HIRE_ONCE", Value=53)]
        CAN_ONLY_HIRE_ONCE = 53,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_GUILD", Value=54)]
        NOT_FOUND_GUILD = 54,
        [ProtoBuf.ProtoEnum(Name="ALREADY_IN_GARRISON", Value=55)]
        ALREADY_IN_GARRISON = 55,
        [ProtoBuf.ProtoEnum(Name="GARRISON_FULL", Value=56)]
        GARRISON_FULL = 56,
        [ProtoBuf.ProtoEnum(Name="NOT_IN_GARRISON", Value=57)]
        NOT_IN_GARRISON = 57,
        [ProtoBuf.ProtoEnum(Name="CAN_NOT_HIRE_SELFCARD", Value=58)]
        CAN_NOT_HIRE_SELFCARD = 58,
        [ProtoBuf.ProtoEnum(Name="DONATE_TIMES_MAX", Value=59)]
        DONATE_TIMES_MAX = 59,
        [ProtoBuf.ProtoEnum(Name="RECVIEVE_WELFARE_TIMES_MAX", Value=60)]
        RECVIEVE_WELFARE_TIMES_MAX = 60,
        /// <summary>
        /// TD_ codes are not contiguous: 61, 62, 64, 65 and 70 to 73 are TD_, while 63 and 66 to 69
        /// carry other names, so a numeric range does not pick out only TD_ codes.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="TD_NOT_ENOUGH_CARD", Value=61)]
        TD_NOT_ENOUGH_CARD = 61,
        [ProtoBuf.ProtoEnum(Name="TD_CARD_TOO_MANY", Value=62)]
        TD_CARD_TOO_MANY = 62,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_CARD", Value=63)]
        NOT_FOUND_CARD = 63,
        [ProtoBuf.ProtoEnum(Name="TD_NEED_MORE_ACTIVITY", Value=64)]
        TD_NEED_MORE_ACTIVITY = 64,
        [ProtoBuf.ProtoEnum(Name="TD_TOO_MANY_MINES", Value=65)]
        TD_TOO_MANY_MINES = 65,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_MINE", Value=66)]
        NOT_FOUND_MINE = 66,
        [ProtoBuf.ProtoEnum(Name="Garrison_Mine_Twice", Value=67)]
        Garrison_Mine_Twice = 67,
        [ProtoBuf.ProtoEnum(Name="Garrison_Mine_NonEmpty", Value=68)]
        Garrison_Mine_NonEmpty = 68,
        [ProtoBuf.ProtoEnum(Name="DAILY_DONATE_MAX", Value=69)]
        DAILY_DONATE_MAX = 69,
        [ProtoBuf.ProtoEnum(Name="TD_GARRISON_POSITION_ERROR", Value=70)]
        TD_GARRISON_POSITION_ERROR = 70,
        [ProtoBuf.ProtoEnum(Name="TD_CARD_ALREAY_INUSE", Value=71)]
        TD_CARD_ALREAY_INUSE = 71,
        [ProtoBuf.ProtoEnum(Name="TD_MINE_IS_LOCKED", Value=72)]
        TD_MINE_IS_LOCKED = 72,
        [ProtoBuf.ProtoEnum(Name="TD_MINE_NOT_IN_SAME_GUILD", Value=73)]
        TD_MINE_NOT_IN_SAME_GUILD = 73,
        /// <summary>
        /// Values 74 to 78 cover message, password and account results inside this same enum,
        /// sharing the numbering space with the gameplay codes.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NO_MESSAGE", Value=74)]
        NO_MESSAGE = 74,
        [ProtoBuf.ProtoEnum(Name="INVALID_PASSWORD", Value=75)]
        INVALID_PASSWORD = 75,
        [ProtoBuf.ProtoEnum(Name="PASSWORD_EXPIRE", Value=76)]
        PASSWORD_EXPIRE = 76,
        [ProtoBuf.ProtoEnum(Name="ACCOUNT_NOT_FOUND", Value=77)]
        ACCOUNT_NOT_FOUND = 77,
        [ProtoBuf.ProtoEnum(Name="ACCOUNT_REMOVE_FAILED", Value=78)]
        ACCOUNT_REMOVE_FAILED = 78,
        /// <summary>
        /// GUILDWAR_STRONGHOLD_ codes fill 79 to 96, more appear at 140 to 143, and GUILDWAR_ codes
        /// without STRONGHOLD sit at 144 to 146, so guild war codes are spread over two separate
        /// ranges.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOTFOUND", Value=79)]
        GUILDWAR_STRONGHOLD_NOTFOUND = 79,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TAKEN_BY_OTHERS", Value=80)]
        GUILDWAR_STRONGHOLD_TAKEN_BY_OTHERS = 80,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TAKEN2", Value=81)]
        GUILDWAR_STRONGHOLD_TAKEN2 = 81,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_OTHERS", Value=82)]
        GUILDWAR_STRONGHOLD_OTHERS = 82,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOT_LAYOUT_STAGE", Value=83)]
        GUILDWAR_STRONGHOLD_NOT_LAYOUT_STAGE = 83,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOT_PLUNDER_STAGE", Value=84)]
        GUILDWAR_STRONGHOLD_NOT_PLUNDER_STAGE = 84,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_CLOSED", Value=85)]
        GUILDWAR_STRONGHOLD_CLOSED = 85,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOTENOUGH_PLUNDER_TIMES", Value=86)]
        GUILDWAR_STRONGHOLD_NOTENOUGH_PLUNDER_TIMES = 86,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOTENOUGH_SIGNUP_TIMES", Value=87)]
        GUILDWAR_STRONGHOLD_NOTENOUGH_SIGNUP_TIMES = 87,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_SIGNUP_FULL", Value=88)]
        GUILDWAR_STRONGHOLD_SIGNUP_FULL = 88,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_GUILD_SIGNUP_REACHMAX", Value=89)]
        GUILDWAR_STRONGHOLD_GUILD_SIGNUP_REACHMAX = 89,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TEAM_FULL", Value=90)]
        GUILDWAR_STRONGHOLD_TEAM_FULL = 90,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TEAM_AREADY_IN", Value=91)]
        GUILDWAR_STRONGHOLD_TEAM_AREADY_IN = 91,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TEAM_SORT_UNMATCH", Value=92)]
        GUILDWAR_STRONGHOLD_TEAM_SORT_UNMATCH = 92,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NOMORE_TEAM", Value=93)]
        GUILDWAR_STRONGHOLD_NOMORE_TEAM = 93,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_FIGHTID_ERROR", Value=94)]
        GUILDWAR_STRONGHOLD_FIGHTID_ERROR = 94,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_TARGET_ISDEAD", Value=95)]
        GUILDWAR_STRONGHOLD_TARGET_ISDEAD = 95,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_FIGHTTIMEOUT", Value=96)]
        GUILDWAR_STRONGHOLD_FIGHTTIMEOUT = 96,
        /// <summary>
        /// JINBIAOSAI_ codes occupy 97 to 103, with one more at 170 declared much further down.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_FIGHTALREADY", Value=97)]
        JINBIAOSAI_FIGHTALREADY = 97,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_REWARDNOTFOUND", Value=98)]
        JINBIAOSAI_REWARDNOTFOUND = 98,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_ROOMNOTFOUND", Value=99)]
        JINBIAOSAI_ROOMNOTFOUND = 99,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_GROUPNOTFOUND", Value=100)]
        JINBIAOSAI_GROUPNOTFOUND = 100,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_NOTFORESTALL", Value=101)]
        JINBIAOSAI_NOTFORESTALL = 101,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_JOINALREADY", Value=102)]
        JINBIAOSAI_JOINALREADY = 102,
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_FETCHALREADY", Value=103)]
        JINBIAOSAI_FETCHALREADY = 103,
        /// <summary>
        /// Values 104 to 109 are unused; numbering resumes here at 110 and 111.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="EquipeDropLevelRefreshLimit", Value=110)]
        EquipeDropLevelRefreshLimit = 110,
        [ProtoBuf.ProtoEnum(Name="Refresh_NOT_ENOUGH_CRYSTAL", Value=111)]
        Refresh_NOT_ENOUGH_CRYSTAL = 111,
        /// <summary>
        /// Values 112 to 139 are unused; numbering resumes at 140.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_NEVER_SIGNUP", Value=140)]
        GUILDWAR_STRONGHOLD_NEVER_SIGNUP = 140,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_FIGHTID_NOTFOUND", Value=141)]
        GUILDWAR_STRONGHOLD_FIGHTID_NOTFOUND = 141,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_SIGNUP_ALREADY_IN", Value=142)]
        GUILDWAR_STRONGHOLD_SIGNUP_ALREADY_IN = 142,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_STRONGHOLD_FIGHT_PAUSE", Value=143)]
        GUILDWAR_STRONGHOLD_FIGHT_PAUSE = 143,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_CHALLENGETIMES_FULL", Value=144)]
        GUILDWAR_CHALLENGETIMES_FULL = 144,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_BUYTIMEFULL", Value=145)]
        GUILDWAR_BUYTIMEFULL = 145,
        [ProtoBuf.ProtoEnum(Name="GUILDWAR_BUYTIMECLOSE", Value=146)]
        GUILDWAR_BUYTIMECLOSE = 146,
        /// <summary>
        /// 152 stands alone: 147 to 151 and 153 to 169 are unused, and the next value in use is
        /// 170, declared below.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GUILD_NAMEREPEATED", Value=152)]
        GUILD_NAMEREPEATED = 152,
        /// <summary>
        /// Values 180 to 182 are declared before 170; the declaration order has no effect on
        /// serialization, which uses each Value number, and 171 to 179 are unused.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_AUTOCOUNT", Value=180)]
        NOT_ENOUGH_AUTOCOUNT = 180,
        [ProtoBuf.ProtoEnum(Name="LOW_LEVEL_STAR", Value=181)]
        LOW_LEVEL_STAR = 181,
        [ProtoBuf.ProtoEnum(Name="ALREADY_BUY", Value=182)]
        ALREADY_BUY = 182,
        /// <summary>
        /// This member is 170 though it is declared between 182 and 183, so choosing a number for a
        /// new member means checking every Value in the enum, not only the last one, to avoid
        /// reusing a number.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="JINBIAOSAI_NOT_ENOUGH_COUNT", Value=170)]
        JINBIAOSAI_NOT_ENOUGH_COUNT = 170,
        /// <summary>
        /// From 183 the numbers again run without gaps up to 219, the highest value in the enum.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="NO_FOUND_GEMSID", Value=183)]
        NO_FOUND_GEMSID = 183,
        [ProtoBuf.ProtoEnum(Name="NO_FOUND_SIGNETID", Value=184)]
        NO_FOUND_SIGNETID = 184,
        [ProtoBuf.ProtoEnum(Name="SIGNETID_ALREADY_EQUIPE", Value=185)]
        SIGNETID_ALREADY_EQUIPE = 185,
        [ProtoBuf.ProtoEnum(Name="NOT_ENOUGH_CONDITION", Value=186)]
        NOT_ENOUGH_CONDITION = 186,
        [ProtoBuf.ProtoEnum(Name="NOT_FOUND_CROSSID", Value=187)]
        NOT_FOUND_CROSSID = 187,
        [ProtoBuf.ProtoEnum(Name="CAN_NOT_FETCH", Value=188)]
        CAN_NOT_FETCH = 188,
        [ProtoBuf.ProtoEnum(Name="ALREADY_FIVESTARDRAW", Value=189)]
        ALREADY_FIVESTARDRAW = 189,
        [ProtoBuf.ProtoEnum(Name="LADDER_MATCH_FAIL", Value=190)]
        LADDER_MATCH_FAIL = 190,
        [ProtoBuf.ProtoEnum(Name="SAMCLUB_EXCHANGETIMES_FULL", Value=191)]
        SAMCLUB_EXCHANGETIMES_FULL = 191,
        [ProtoBuf.ProtoEnum(Name="Search_MaxPalace", Value=192)]
        Search_MaxPalace = 192,
        [ProtoBuf.ProtoEnum(Name="SEARCHLEVEL_BUYLIMITCOUNT", Value=193)]
        SEARCHLEVEL_BUYLIMITCOUNT = 193,
        [ProtoBuf.ProtoEnum(Name="SEARCHLEVEL_FETCHLIMITCOUNT", Value=194)]
        SEARCHLEVEL_FETCHLIMITCOUNT = 194,
        [ProtoBuf.ProtoEnum(Name="SEARCHLEVEL_NOT_ENOUGH_ENERGY", Value=195)]
        SEARCHLEVEL_NOT_ENOUGH_ENERGY = 195,
        /// <summary>
        /// Puzzle_ codes fill 196 to 208, one value for each separate puzzle condition, from link
        /// times and input through box score, opened boxes and box rewards.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="Puzzle_FunctionNotOpen", Value=196)]
        Puzzle_FunctionNotOpen = 196,
        [ProtoBuf.ProtoEnum(Name="Puzzle_NotEnoughLinkTimes", Value=197)]
        Puzzle_NotEnoughLinkTimes = 197,
        [ProtoBuf.ProtoEnum(Name="Puzzle_LinkInvalidInput", Value=198)]
        Puzzle_LinkInvalidInput = 198,
        [ProtoBuf.ProtoEnum(Name="Puzzle_InvalidPuzzlePosition", Value=199)]
        Puzzle_InvalidPuzzlePosition = 199,
        [ProtoBuf.ProtoEnum(Name="Puzzle_DuplicateLinkPuzzle", Value=200)]
        Puzzle_DuplicateLinkPuzzle = 200,
        [ProtoBuf.ProtoEnum(Name="Puzzle_CrystalLinkNotEnoughCrystal", Value=201)]
        Puzzle_CrystalLinkNotEnoughCrystal = 201,
        [ProtoBuf.ProtoEnum(Name="Puzzle_BuyLinkTimesInvalidInput", Value=202)]
        Puzzle_BuyLinkTimesInvalidInput = 202,
        [ProtoBuf.ProtoEnum(Name="Puzzle_NotEnoughBuyLinkTimes", Value=203)]
        Puzzle_NotEnoughBuyLinkTimes = 203,
        [ProtoBuf.ProtoEnum(Name="Puzzle_BuyTimesNotEnoughCrystal", Value=204)]
        Puzzle_BuyTimesNotEnoughCrystal = 204,
        [ProtoBuf.ProtoEnum(Name="Puzzle_OpenBoxInvalidInput", Value=205)]
        Puzzle_OpenBoxInvalidInput = 205,
        [ProtoBuf.ProtoEnum(Name="Puzzle_OpenBoxScoreNotReached", Value=206)]
        Puzzle_OpenBoxScoreNotReached = 206,
        [ProtoBuf.ProtoEnum(Name="Puzzle_BoxAlreadyOpened", Value=207)]
        Puzzle_BoxAlreadyOpened = 207,
        [ProtoBuf.ProtoEnum(Name="Puzzle_InvalidBoxReward", Value=208)]
        Puzzle_InvalidBoxReward = 208,
        /// <summary>
        /// PET_ codes 211 to 215 are consecutive, while the guardian, training and pet-chip codes
        /// sit around them at 209, 210, 216, 217 and 218.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="GUARDIAN_NOTFIND", Value=209)]
        GUARDIAN_NOTFIND = 209,
        [ProtoBuf.ProtoEnum(Name="TRANNING_MAX", Value=210)]
        TRANNING_MAX = 210,
        [ProtoBuf.ProtoEnum(Name="PET_TAMELEVELIMIT", Value=211)]
        PET_TAMELEVELIMIT = 211,
        [ProtoBuf.ProtoEnum(Name="PET_GROWLEVELIMIT", Value=212)]
        PET_GROWLEVELIMIT = 212,
        [ProtoBuf.ProtoEnum(Name="PET_ERRORSTATE", Value=213)]
        PET_ERRORSTATE = 213,
        [ProtoBuf.ProtoEnum(Name="PET_NOTENOUGHLEVEL", Value=214)]
        PET_NOTENOUGHLEVEL = 214,
        [ProtoBuf.ProtoEnum(Name="PET_NOTENOUGHGROWLEVEL", Value=215)]
        PET_NOTENOUGHGROWLEVEL = 215,
        [ProtoBuf.ProtoEnum(Name="GUARDIANREBIRTH", Value=216)]
        GUARDIANREBIRTH = 216,
        [ProtoBuf.ProtoEnum(Name="NOFOUNDREFPETCHIP", Value=217)]
        NOFOUNDREFPETCHIP = 217,
        [ProtoBuf.ProtoEnum(Name="NOENOUGHPETCHIP", Value=218)]
        NOENOUGHPETCHIP = 218,
        /// <summary>
        /// 219 is the last and highest value; this member has no trailing comma, so appending a
        /// member means adding one here, and any number above 219 avoids every value in use.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="REDEQUIP_NOT_ENOUTH_LEVEL", Value=219)]
        REDEQUIP_NOT_ENOUTH_LEVEL = 219
    }
}
