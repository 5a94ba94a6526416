/// <summary>
/// The message bus for battle commands and stage changes, keyed by SendType.
/// </summary>
public class Send : MsgBus<SendType>
{
}
