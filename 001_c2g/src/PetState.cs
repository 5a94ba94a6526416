/// <summary>
/// Pet states: Free 0 as the default, InBattle 1, InCard 2.
/// </summary>
public enum PetState
{
	Free,
	InBattle,
	InCard
}
