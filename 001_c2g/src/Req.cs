/// <summary>
/// The message bus for battle requests from input, keyed by ReqType.
/// </summary>
public class Req : MsgBus<ReqType>
{
}
