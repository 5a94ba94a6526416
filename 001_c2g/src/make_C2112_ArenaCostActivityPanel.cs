/*
 * Builds an outgoing packet with an empty payload under opcode 33, subcode 18, protobuf-encoded
 * into the raw stream.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C2112_ArenaCostActivityPanel : NetworkPacket
{
	public make_C2112_ArenaCostActivityPanel()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ArenaCostActivityPanel.data data = new c2g.C_ArenaCostActivityPanel.data();
		NetworkPacket pkt = new make_C2112_ArenaCostActivityPanel();
		pkt.Opcode = (ushort)33;
		// Subcode 18 is 0x12, the hex digits at the end of the class name, not decimal 12.
		pkt.Subcode = (ushort)18;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_ArenaCostActivityPanel.data");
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
