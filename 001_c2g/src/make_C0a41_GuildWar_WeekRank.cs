using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_WeekRank request: sets opcode 0x0a and subcode 0x41 as the class name gives them.
/// </summary>
public class make_C0a41_GuildWar_WeekRank : NetworkPacket
{
	public make_C0a41_GuildWar_WeekRank()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_WeekRank.data form = new c2g.C_GuildWar_WeekRank.data();
		NetworkPacket packet = new make_C0a41_GuildWar_WeekRank();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x41;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_WeekRank.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
