using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_SortPointTeam request: fills id, cids, opcode 0x0a and subcode 0x27 as the class name gives them.
/// </summary>
public class make_C0a27_GuildWar_SortPointTeam : NetworkPacket
{
	public make_C0a27_GuildWar_SortPointTeam()
	{
	}

	public static NetworkPacket Make(int id, System.Collections.Generic.List<int> cids)
	{
		c2g.C_GuildWar_SortPointTeam.data form = new c2g.C_GuildWar_SortPointTeam.data();
		form.id = id;
		form.cids.AddRange(cids);
		NetworkPacket packet = new make_C0a27_GuildWar_SortPointTeam();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x27;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_SortPointTeam.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
