using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_QueryDefenceRecordList request: an empty form, opcode 0x12 and subcode 0x43 as the class name gives them.
/// </summary>
public class make_C1243_STD_QueryDefenceRecordList : NetworkPacket
{
	public make_C1243_STD_QueryDefenceRecordList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_STD_QueryDefenceRecordList.data form = new c2g.C_STD_QueryDefenceRecordList.data();
		NetworkPacket packet = new make_C1243_STD_QueryDefenceRecordList();
		packet.Opcode = 0x12;
		packet.Subcode = 0x43;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_QueryDefenceRecordList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
