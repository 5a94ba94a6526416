/// <summary>
/// The message bus for clock ticks (second, minute, hour, day) sent by Launch, keyed by OnTimeMsgType.
/// </summary>
public class OnTimeMsg : MsgBus<OnTimeMsgType>
{
}
