using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_BeginObtainMine request: fills mineId, opcode 0x12 and subcode 0x27 as the class name gives them.
/// </summary>
public class make_C1227_GuildTD_BeginObtainMine : NetworkPacket
{
	public make_C1227_GuildTD_BeginObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		c2g.C_GuildTD_BeginObtainMine.data form = new c2g.C_GuildTD_BeginObtainMine.data();
		form.mineId = mineId;
		NetworkPacket packet = new make_C1227_GuildTD_BeginObtainMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x27;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_BeginObtainMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
