using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_FightRecordList request: an empty form, opcode 0x0b and subcode 0xba as the class name gives them.
/// </summary>
public class make_C0bba_LadderArena_FightRecordList : NetworkPacket
{
	public make_C0bba_LadderArena_FightRecordList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LadderArena_FightRecordList.data form = new c2g.C_LadderArena_FightRecordList.data();
		NetworkPacket packet = new make_C0bba_LadderArena_FightRecordList();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xba;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_FightRecordList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
