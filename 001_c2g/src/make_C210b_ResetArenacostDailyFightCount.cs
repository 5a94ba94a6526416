/*
 * Builds an outgoing packet with an empty payload, serialized by protobuf into the raw stream
 * under opcode 33, subcode 11.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C210b_ResetArenacostDailyFightCount : NetworkPacket
{
	public make_C210b_ResetArenacostDailyFightCount()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ResetArenacostDailyFightCount.data data = new c2g.C_ResetArenacostDailyFightCount.data();
		NetworkPacket pkt = new make_C210b_ResetArenacostDailyFightCount();
		pkt.Opcode = (ushort)33;
		// 11 is 0x0b, the hex digits at the end of the class name.
		pkt.Subcode = (ushort)11;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_ResetArenacostDailyFightCount.data");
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
