using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWarInfo request: sets opcode 0x0a and subcode 0x10 as the class name gives them.
/// </summary>
public class make_C0a10_GuildWarInfo : NetworkPacket
{
	public make_C0a10_GuildWarInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWarInfo.data form = new c2g.C_GuildWarInfo.data();
		NetworkPacket packet = new make_C0a10_GuildWarInfo();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWarInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
