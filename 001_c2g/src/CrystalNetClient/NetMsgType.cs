/*
 * Network message kinds, with MsgType_None as the zero default.
 */
namespace CrystalNetClient
{
    public enum NetMsgType
    {
        MsgType_None = 0,
        MsgType_Connected,
        MsgType_Error,
        MsgType_Data
    }
}
