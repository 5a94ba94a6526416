using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_BeginPlunderFight request: fills id, opcode 0x0a and subcode 0x2a as the class name gives them.
/// </summary>
public class make_C0a2a_GuildWar_BeginPlunderFight : NetworkPacket
{
	public make_C0a2a_GuildWar_BeginPlunderFight()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_BeginPlunderFight.data form = new c2g.C_GuildWar_BeginPlunderFight.data();
		form.id = id;
		NetworkPacket packet = new make_C0a2a_GuildWar_BeginPlunderFight();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x2a;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_BeginPlunderFight.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
