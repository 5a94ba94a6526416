using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_KickOutPointTeam request: fills id, cid, opcode 0x0a and subcode 0x26 as the class name gives them.
/// </summary>
public class make_C0a26_GuildWar_KickOutPointTeam : NetworkPacket
{
	public make_C0a26_GuildWar_KickOutPointTeam()
	{
	}

	public static NetworkPacket Make(int id, int cid)
	{
		c2g.C_GuildWar_KickOutPointTeam.data form = new c2g.C_GuildWar_KickOutPointTeam.data();
		form.id = id;
		form.cid = cid;
		NetworkPacket packet = new make_C0a26_GuildWar_KickOutPointTeam();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x26;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_KickOutPointTeam.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
