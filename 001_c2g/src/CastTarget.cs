/// <summary>
/// Whom a skill is cast on.
/// </summary>
public enum CastTarget
{
    Enemy,
    Friend,
    FriendNotSelf,
    Owner,
    All
}
