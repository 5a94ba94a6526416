using System;
using CrystalNetClient;

/// <summary>
/// Builds the PickUpTaskPrize request: fills taskId, opcode 0x02 and subcode 0x48 as the class name gives them.
/// </summary>
public class make_C0248_PickUpTaskPrize : NetworkPacket
{
	public make_C0248_PickUpTaskPrize()
	{
	}

	public static NetworkPacket Make(int taskId)
	{
		c2g.C_PickUpTaskPrize.data form = new c2g.C_PickUpTaskPrize.data();
		form.taskId = taskId;
		NetworkPacket packet = new make_C0248_PickUpTaskPrize();
		packet.Opcode = 0x02;
		packet.Subcode = 0x48;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_PickUpTaskPrize.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
