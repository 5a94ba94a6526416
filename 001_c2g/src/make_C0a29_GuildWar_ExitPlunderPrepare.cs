using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_ExitPlunderPrepare request: fills id, opcode 0x0a and subcode 0x29 as the class name gives them.
/// </summary>
public class make_C0a29_GuildWar_ExitPlunderPrepare : NetworkPacket
{
	public make_C0a29_GuildWar_ExitPlunderPrepare()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_ExitPlunderPrepare.data form = new c2g.C_GuildWar_ExitPlunderPrepare.data();
		form.id = id;
		NetworkPacket packet = new make_C0a29_GuildWar_ExitPlunderPrepare();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x29;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_ExitPlunderPrepare.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
