using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_OtherTeamList request: fills cid, opcode 0x0b and subcode 0xc1 as the class name gives them.
/// </summary>
public class make_C0bc1_LadderArena_OtherTeamList : NetworkPacket
{
	public make_C0bc1_LadderArena_OtherTeamList()
	{
	}

	public static NetworkPacket Make(int cid)
	{
		c2g.C_LadderArena_OtherTeamList.data form = new c2g.C_LadderArena_OtherTeamList.data();
		form.cid = cid;
		NetworkPacket packet = new make_C0bc1_LadderArena_OtherTeamList();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xc1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_OtherTeamList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
