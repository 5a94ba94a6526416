/// <summary>
/// The screen of an arena fight, which fights itself: the city returns to it after the result.
/// </summary>
public class ArenaCombatWindow : BaseWindowWrapper<ArenaCombatWindow>
{
}
