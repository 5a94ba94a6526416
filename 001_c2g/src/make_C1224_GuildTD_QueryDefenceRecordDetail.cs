using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_QueryDefenceRecordDetail request: fills fightID, opcode 0x12 and subcode 0x24 as the class name gives them.
/// </summary>
public class make_C1224_GuildTD_QueryDefenceRecordDetail : NetworkPacket
{
	public make_C1224_GuildTD_QueryDefenceRecordDetail()
	{
	}

	public static NetworkPacket Make(long fightID)
	{
		c2g.C_GuildTD_QueryDefenceRecordDetail.data form = new c2g.C_GuildTD_QueryDefenceRecordDetail.data();
		form.fightID = fightID;
		NetworkPacket packet = new make_C1224_GuildTD_QueryDefenceRecordDetail();
		packet.Opcode = 0x12;
		packet.Subcode = 0x24;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_QueryDefenceRecordDetail.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
