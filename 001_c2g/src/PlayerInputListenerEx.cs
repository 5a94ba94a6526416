/// <summary>
/// Subclass of PlayerInputListener that adds only an empty public constructor.
/// </summary>
public class PlayerInputListenerEx : PlayerInputListener
{
	public PlayerInputListenerEx() {}
}
