using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_Send_HelpInfo request: fills mineId, tower, opcode 0x12 and subcode 0x20 as the class name gives them.
/// </summary>
public class make_C1220_GuildTD_Send_HelpInfo : NetworkPacket
{
	public make_C1220_GuildTD_Send_HelpInfo()
	{
	}

	public static NetworkPacket Make(int mineId, int tower)
	{
		c2g.C_GuildTD_Send_HelpInfo.data form = new c2g.C_GuildTD_Send_HelpInfo.data();
		form.mineId = mineId;
		form.tower = tower;
		NetworkPacket packet = new make_C1220_GuildTD_Send_HelpInfo();
		packet.Opcode = 0x12;
		packet.Subcode = 0x20;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_Send_HelpInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
