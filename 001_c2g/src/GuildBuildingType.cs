/// <summary>
/// Guild building kinds: GBType_None 0, then four buildings numbered 1 to 4.
/// </summary>
public enum GuildBuildingType
{
	GBType_None,
	GBType_CopySchool,
	GBType_ArenaSchool,
	GBType_WelfareHouse,
	GBType_Shop
}
