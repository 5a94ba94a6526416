using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_SearchOpenMine request: fills reload, opcode 0x12 and subcode 0x17 as the class name gives them.
/// </summary>
public class make_C1217_GuildTD_SearchOpenMine : NetworkPacket
{
	public make_C1217_GuildTD_SearchOpenMine()
	{
	}

	public static NetworkPacket Make(bool reload)
	{
		c2g.C_GuildTD_SearchOpenMine.data form = new c2g.C_GuildTD_SearchOpenMine.data();
		form.reload = reload;
		NetworkPacket packet = new make_C1217_GuildTD_SearchOpenMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_SearchOpenMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
