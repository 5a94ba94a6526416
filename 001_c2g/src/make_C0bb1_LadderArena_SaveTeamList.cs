using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_SaveTeamList request: fills teamList, opcode 0x0b and subcode 0xb1 as the class name gives them.
/// </summary>
public class make_C0bb1_LadderArena_SaveTeamList : NetworkPacket
{
	public make_C0bb1_LadderArena_SaveTeamList()
	{
	}

	public static NetworkPacket Make(List<core.LadderArenaTeam.data> teamList)
	{
		c2g.C_LadderArena_SaveTeamList.data form = new c2g.C_LadderArena_SaveTeamList.data();
		form.teamList.AddRange(teamList);
		NetworkPacket packet = new make_C0bb1_LadderArena_SaveTeamList();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xb1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_SaveTeamList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
