/*
 * Builds an outgoing packet carrying one reload flag, protobuf-encoded into the packet's raw
 * stream under opcode 33, subcode 8.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C2108_RefreshArenacostDefenders : NetworkPacket
{
	public make_C2108_RefreshArenacostDefenders()
	{
	}

	public static NetworkPacket Make(bool reload)
	{
		c2g.C_RefreshArenacostDefenders.data data = new c2g.C_RefreshArenacostDefenders.data();
		data.reload = reload;
		NetworkPacket pkt = new make_C2108_RefreshArenacostDefenders();
		pkt.Opcode = (ushort)33;
		pkt.Subcode = (ushort)8;
		// Runs after the field is set, so the debug text shows the value that is sent.
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_RefreshArenacostDefenders.data");
		try
		{
			ProtoBuf.Serializer.Serialize(pkt.RawDataStream, data);
		}
		catch
		{
		}
		return pkt;
	}
}
