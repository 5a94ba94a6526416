using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_QueryFightRecord request: fills id, opcode 0x0a and subcode 0x38 as the class name gives them.
/// </summary>
public class make_C0a38_GuildWar_QueryFightRecord : NetworkPacket
{
	public make_C0a38_GuildWar_QueryFightRecord()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_QueryFightRecord.data form = new c2g.C_GuildWar_QueryFightRecord.data();
		form.id = id;
		NetworkPacket packet = new make_C0a38_GuildWar_QueryFightRecord();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x38;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_QueryFightRecord.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
