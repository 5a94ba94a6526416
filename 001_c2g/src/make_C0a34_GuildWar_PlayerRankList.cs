using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_PlayerRankList request: sets opcode 0x0a and subcode 0x34 as the class name gives them.
/// </summary>
public class make_C0a34_GuildWar_PlayerRankList : NetworkPacket
{
	public make_C0a34_GuildWar_PlayerRankList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_PlayerRankList.data form = new c2g.C_GuildWar_PlayerRankList.data();
		NetworkPacket packet = new make_C0a34_GuildWar_PlayerRankList();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x34;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_PlayerRankList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
