using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_ObtainMine request: fills mineId, opcode 0x12 and subcode 0x26 as the class name gives them.
/// </summary>
public class make_C1226_GuildTD_ObtainMine : NetworkPacket
{
	public make_C1226_GuildTD_ObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		c2g.C_GuildTD_ObtainMine.data form = new c2g.C_GuildTD_ObtainMine.data();
		form.mineId = mineId;
		NetworkPacket packet = new make_C1226_GuildTD_ObtainMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x26;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_ObtainMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
