using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildLvUp request: an empty form, opcode 0x10 and subcode 0x25 as the class name gives them.
/// </summary>
public class make_C1025_GuildLvUp : NetworkPacket
{
	public make_C1025_GuildLvUp()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildLvUp.data form = new c2g.C_GuildLvUp.data();
		NetworkPacket packet = new make_C1025_GuildLvUp();
		packet.Opcode = 0x10;
		packet.Subcode = 0x25;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildLvUp.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
