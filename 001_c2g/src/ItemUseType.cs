/// <summary>
/// Item use kinds numbered from None 0 to SignetKey 14.
/// </summary>
public enum ItemUseType
{
	None,
	Normal,
	GoldCard,
	Chests,
	OpenDivination,
	SpecialChests,
	Box_Gold,
	Box_Silver,
	RefreshShop,
	Box_Crystal,
	Box_Crystal2,
	Box_Crystal3,
	FriendFight,
	Gem,
	SignetKey
}
