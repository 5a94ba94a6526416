using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_QueryPointTeam request: fills id, opcode 0x0a and subcode 0x24 as the class name gives them.
/// </summary>
public class make_C0a24_GuildWar_QueryPointTeam : NetworkPacket
{
	public make_C0a24_GuildWar_QueryPointTeam()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_QueryPointTeam.data form = new c2g.C_GuildWar_QueryPointTeam.data();
		form.id = id;
		NetworkPacket packet = new make_C0a24_GuildWar_QueryPointTeam();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x24;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_QueryPointTeam.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
