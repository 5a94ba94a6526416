/*
 * Builds an outgoing packet asking about one team, carrying a long id and a team index,
 * protobuf-encoded under opcode 33, subcode 13.
 */
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C210d_QueryArenacostTeamInfo : NetworkPacket
{
	public make_C210d_QueryArenacostTeamInfo()
	{
	}

	public static NetworkPacket Make(long cId, int teamIndex)
	{
		c2g.C_QueryArenacostTeamInfo.data data = new c2g.C_QueryArenacostTeamInfo.data();
		data.cId = cId;
		data.teamIndex = teamIndex;
		NetworkPacket pkt = new make_C210d_QueryArenacostTeamInfo();
		pkt.Opcode = (ushort)33;
		// 13 is 0x0d, which matches the hex suffix in the class name.
		pkt.Subcode = (ushort)13;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_QueryArenacostTeamInfo.data");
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
