/// <summary>
/// The damage ranking of the fight just ended (its rows are RankGroupProxy), opened from the lose and
/// world boss end screens.
/// </summary>
public class ElementDamageWindow : BaseWindowWrapper<ElementDamageWindow>
{
}
