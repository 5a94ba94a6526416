using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_MineGarrsion request: fills ownerCid, position, mineId, cards, opcode 0x12 and subcode 0x15 as the class name gives them.
/// </summary>
public class make_C1215_GuildTD_MineGarrsion : NetworkPacket
{
	public make_C1215_GuildTD_MineGarrsion()
	{
	}

	public static NetworkPacket Make(int ownerCid, int position, int mineId, System.Collections.Generic.List<int> cards)
	{
		c2g.C_GuildTD_MineGarrsion.data form = new c2g.C_GuildTD_MineGarrsion.data();
		form.ownerCid = ownerCid;
		form.position = position;
		form.mineId = mineId;
		form.cards.AddRange(cards);
		NetworkPacket packet = new make_C1215_GuildTD_MineGarrsion();
		packet.Opcode = 0x12;
		packet.Subcode = 0x15;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_MineGarrsion.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
