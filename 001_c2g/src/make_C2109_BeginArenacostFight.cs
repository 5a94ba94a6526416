/*
 * Builds an outgoing packet naming the defender by an int id, protobuf-encoded into its raw stream
 * under opcode 33, subcode 9.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C2109_BeginArenacostFight : NetworkPacket
{
	public make_C2109_BeginArenacostFight()
	{
	}

	public static NetworkPacket Make(int defenderCid)
	{
		c2g.C_BeginArenacostFight.data data = new c2g.C_BeginArenacostFight.data();
		data.defenderCid = defenderCid;
		NetworkPacket pkt = new make_C2109_BeginArenacostFight();
		pkt.Opcode = (ushort)33;
		// Subcode 9 is the low byte of the hex code 0x2109 in the class name.
		pkt.Subcode = (ushort)9;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_BeginArenacostFight.data");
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
