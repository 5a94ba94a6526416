using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_SearchAtkMine request: fills reload, opcode 0x12 and subcode 0x16 as the class name gives them.
/// </summary>
public class make_C1216_GuildTD_SearchAtkMine : NetworkPacket
{
	public make_C1216_GuildTD_SearchAtkMine()
	{
	}

	public static NetworkPacket Make(bool reload)
	{
		c2g.C_GuildTD_SearchAtkMine.data form = new c2g.C_GuildTD_SearchAtkMine.data();
		form.reload = reload;
		NetworkPacket packet = new make_C1216_GuildTD_SearchAtkMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_SearchAtkMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
