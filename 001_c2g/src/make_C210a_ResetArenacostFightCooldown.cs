/*
 * Builds an outgoing packet with an empty payload under opcode 33, subcode 10; no message fields
 * are set here.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C210a_ResetArenacostFightCooldown : NetworkPacket
{
	public make_C210a_ResetArenacostFightCooldown()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ResetArenacostFightCooldown.data data = new c2g.C_ResetArenacostFightCooldown.data();
		NetworkPacket pkt = new make_C210a_ResetArenacostFightCooldown();
		pkt.Opcode = (ushort)33;
		// Subcode 10 is 0x0a, which matches the hex suffix in the class name.
		pkt.Subcode = (ushort)10;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_ResetArenacostFightCooldown.data");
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
