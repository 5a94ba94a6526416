using System.Collections.Generic;

/// <summary>
/// A handler on one of the in-process message buses; it gets the arguments given to SendMsg.
/// </summary>
public delegate void BroadcastCallBack(params object[] _objs);

/// <summary>
/// An in-process message bus keyed by the values of the enum T. Each bus (WinMsg, Send, Req,
/// OnTimeMsg) derives from it with its own key enum, so each keeps its own handlers.
/// </summary>
public class MsgBus<T>
{
    private static Dictionary<T, BroadcastCallBack> handlers = new Dictionary<T, BroadcastCallBack>();

    public static void RegisterMsg(T _type, BroadcastCallBack _callBack)
    {
        BroadcastCallBack old;
        handlers.TryGetValue(_type, out old);
        handlers[_type] = old + _callBack;
    }

    public static void UnregisterMsg(T _type, BroadcastCallBack _callBack)
    {
        BroadcastCallBack old;
        if (handlers.TryGetValue(_type, out old))
        {
            handlers[_type] = old - _callBack;
        }
    }

    /// <summary>
    /// Calls every handler registered for _type, in the order they registered. A handler that
    /// registers or unregisters while the message is sent takes effect from the next message.
    /// </summary>
    public static void SendMsg(T _type, params object[] _objs)
    {
        BroadcastCallBack callBack;
        if (handlers.TryGetValue(_type, out callBack) && callBack != null)
        {
            callBack(_objs);
        }
    }
}
