using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildRankList request: an empty form, opcode 0x10 and subcode 0x3b as the class name gives them.
/// </summary>
public class make_C103B_QueryGuildRankList : NetworkPacket
{
	public make_C103B_QueryGuildRankList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildRankList.data form = new c2g.C_QueryGuildRankList.data();
		NetworkPacket packet = new make_C103B_QueryGuildRankList();
		packet.Opcode = 0x10;
		packet.Subcode = 0x3b;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildRankList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
