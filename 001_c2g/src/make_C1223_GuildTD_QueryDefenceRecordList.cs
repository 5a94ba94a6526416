using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_QueryDefenceRecordList request: sets opcode 0x12 and subcode 0x23 as the class name gives them.
/// </summary>
public class make_C1223_GuildTD_QueryDefenceRecordList : NetworkPacket
{
	public make_C1223_GuildTD_QueryDefenceRecordList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildTD_QueryDefenceRecordList.data form = new c2g.C_GuildTD_QueryDefenceRecordList.data();
		NetworkPacket packet = new make_C1223_GuildTD_QueryDefenceRecordList();
		packet.Opcode = 0x12;
		packet.Subcode = 0x23;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_QueryDefenceRecordList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
