using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the STD_ObtainMine request: fills mineId, cardIds, opcode 0x12 and subcode 0x46 as the class name gives them.
/// </summary>
public class make_C1246_STD_ObtainMine : NetworkPacket
{
	public make_C1246_STD_ObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId, List<int> cardIds)
	{
		c2g.C_STD_ObtainMine.data form = new c2g.C_STD_ObtainMine.data();
		form.mineId = mineId;
		form.cardIds.AddRange(cardIds);
		NetworkPacket packet = new make_C1246_STD_ObtainMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x46;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_ObtainMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
