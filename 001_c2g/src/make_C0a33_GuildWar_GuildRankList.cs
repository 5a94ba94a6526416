using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_GuildRankList request: sets opcode 0x0a and subcode 0x33 as the class name gives them.
/// </summary>
public class make_C0a33_GuildWar_GuildRankList : NetworkPacket
{
	public make_C0a33_GuildWar_GuildRankList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_GuildRankList.data form = new c2g.C_GuildWar_GuildRankList.data();
		NetworkPacket packet = new make_C0a33_GuildWar_GuildRankList();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x33;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_GuildRankList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
