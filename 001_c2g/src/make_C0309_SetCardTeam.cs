using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SetCardTeam request: fills teamType, battleCards, reserveCards, cheerCards, towerDefenceCards, opcode 0x03 and subcode 0x09 as the class name gives them.
/// </summary>
public class make_C0309_SetCardTeam : NetworkPacket
{
	public make_C0309_SetCardTeam()
	{
	}

	public static NetworkPacket Make(int teamType, List<int> battleCards, List<int> reserveCards, List<core.CheerCard.data> cheerCards, List<core.TowerDefenceCard.data> towerDefenceCards)
	{
		c2g.C_SetCardTeam.data form = new c2g.C_SetCardTeam.data();
		form.teamType = teamType;
		form.battleCards.AddRange(battleCards);
		form.reserveCards.AddRange(reserveCards);
		form.cheerCards.AddRange(cheerCards);
		form.towerDefenceCards.AddRange(towerDefenceCards);
		NetworkPacket packet = new make_C0309_SetCardTeam();
		packet.Opcode = 0x03;
		packet.Subcode = 0x09;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SetCardTeam.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
