/// <summary>
/// The message bus for windows and managers, keyed by WinMsgType.
/// </summary>
public class WinMsg : MsgBus<WinMsgType>
{
}
