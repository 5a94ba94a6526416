using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_FightRecordDetail request: fills fightId, round, opcode 0x0b and subcode 0xbb as the class name gives them.
/// </summary>
public class make_C0bbb_LadderArena_FightRecordDetail : NetworkPacket
{
	public make_C0bbb_LadderArena_FightRecordDetail()
	{
	}

	public static NetworkPacket Make(int fightId, int round)
	{
		c2g.C_LadderArena_FightRecordDetail.data form = new c2g.C_LadderArena_FightRecordDetail.data();
		form.fightId = fightId;
		form.round = round;
		NetworkPacket packet = new make_C0bbb_LadderArena_FightRecordDetail();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xbb;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_FightRecordDetail.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
