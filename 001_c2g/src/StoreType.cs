/// <summary>
/// Store kinds numbered from None 0 through PetStore 11.
/// </summary>
public enum StoreType
{
	None,
	SecretStore,
	ChallengeStore,
	MagicBox,
	ArenaStore,
	GoldStore,
	GuildStore,
	LimitedStore,
	LimitedLevelStore,
	EquipStore,
	WorldStore,
	PetStore
}
