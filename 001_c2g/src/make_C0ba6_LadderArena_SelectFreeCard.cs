using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_SelectFreeCard request: fills freeId, opcode 0x0b and subcode 0xa6 as the class name gives them.
/// </summary>
public class make_C0ba6_LadderArena_SelectFreeCard : NetworkPacket
{
	public make_C0ba6_LadderArena_SelectFreeCard()
	{
	}

	public static NetworkPacket Make(int freeId)
	{
		c2g.C_LadderArena_SelectFreeCard.data form = new c2g.C_LadderArena_SelectFreeCard.data();
		form.freeId = freeId;
		NetworkPacket packet = new make_C0ba6_LadderArena_SelectFreeCard();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xa6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_SelectFreeCard.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
