using System;
using CrystalNetClient;

/// <summary>
/// Builds the RequestJoinGuild request: fills guildID, opcode 0x10 and subcode 0x12 as the class name gives them.
/// </summary>
public class make_C1012_RequestJoinGuild : NetworkPacket
{
	public make_C1012_RequestJoinGuild()
	{
	}

	public static NetworkPacket Make(int guildID)
	{
		c2g.C_RequestJoinGuild.data form = new c2g.C_RequestJoinGuild.data();
		form.guildID = guildID;
		NetworkPacket packet = new make_C1012_RequestJoinGuild();
		packet.Opcode = 0x10;
		packet.Subcode = 0x12;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RequestJoinGuild.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
