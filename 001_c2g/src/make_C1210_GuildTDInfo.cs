using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTDInfo request: sets opcode 0x12 and subcode 0x10 as the class name gives them.
/// </summary>
public class make_C1210_GuildTDInfo : NetworkPacket
{
	public make_C1210_GuildTDInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildTDInfo.data form = new c2g.C_GuildTDInfo.data();
		NetworkPacket packet = new make_C1210_GuildTDInfo();
		packet.Opcode = 0x12;
		packet.Subcode = 0x10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTDInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
