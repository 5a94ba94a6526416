using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_Logs request: sets opcode 0x0a and subcode 0x35 as the class name gives them.
/// </summary>
public class make_C0a35_GuildWar_Logs : NetworkPacket
{
	public make_C0a35_GuildWar_Logs()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_Logs.data form = new c2g.C_GuildWar_Logs.data();
		NetworkPacket packet = new make_C0a35_GuildWar_Logs();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x35;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_Logs.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
