using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryEndlessRankingList request (no fields): opcode 0x05 and subcode 0x46 as the class name gives them.
/// </summary>
public class make_C0546_QueryEndlessRankingList : NetworkPacket
{
	public static NetworkPacket Make()
	{
		c2g.C_QueryEndlessRankingList.data form = new c2g.C_QueryEndlessRankingList.data();
		NetworkPacket packet = new make_C0546_QueryEndlessRankingList();
		packet.Opcode = 0x05;
		packet.Subcode = 0x46;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryEndlessRankingList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}
