using System;
using CrystalNetClient;

/// <summary>
/// Builds the PickUpAchievePrize request: fills prizeSId, opcode 0x02 and subcode 0x4c as the class name gives them.
/// </summary>
public class make_C024c_PickUpAchievePrize : NetworkPacket
{
	public static NetworkPacket Make(long prizeSId)
	{
		c2g.C_PickUpAchievePrize.data form = new c2g.C_PickUpAchievePrize.data();
		form.prizeSId = prizeSId;
		NetworkPacket packet = new make_C024c_PickUpAchievePrize();
		packet.Opcode = 0x02;
		packet.Subcode = 0x4c;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_PickUpAchievePrize.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}
