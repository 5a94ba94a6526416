using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_RecordDetail request: fills fightID, opcode 0x0a and subcode 0x39 as the class name gives them.
/// </summary>
public class make_C0a39_GuildWar_RecordDetail : NetworkPacket
{
	public make_C0a39_GuildWar_RecordDetail()
	{
	}

	public static NetworkPacket Make(long fightID)
	{
		c2g.C_GuildWar_RecordDetail.data form = new c2g.C_GuildWar_RecordDetail.data();
		form.fightID = fightID;
		NetworkPacket packet = new make_C0a39_GuildWar_RecordDetail();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x39;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_RecordDetail.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
