/*
 * Builds an outgoing packet with an empty payload under opcode 33, subcode 19, protobuf-encoded
 * into the raw stream.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C2113_ThirdAnniversaryActivityPanel : NetworkPacket
{
	public make_C2113_ThirdAnniversaryActivityPanel()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ThirdAnniversaryActivityPanel.data data = new c2g.C_ThirdAnniversaryActivityPanel.data();
		NetworkPacket pkt = new make_C2113_ThirdAnniversaryActivityPanel();
		pkt.Opcode = (ushort)33;
		// 19 is 0x13 in hex, so it must stay in step with the hex suffix in the class name.
		pkt.Subcode = (ushort)19;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_ThirdAnniversaryActivityPanel.data");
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
