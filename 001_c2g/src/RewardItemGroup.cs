/// <summary>
/// A reward's slot in the level and reward screens: the same slot as the bag's item.
/// </summary>
public class RewardItemGroup : BagItemGroup
{
}
