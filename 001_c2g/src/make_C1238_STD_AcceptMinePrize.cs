using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_AcceptMinePrize request: fills ownerCid, mineId, opcode 0x12 and subcode 0x38 as the class name gives them.
/// </summary>
public class make_C1238_STD_AcceptMinePrize : NetworkPacket
{
	public make_C1238_STD_AcceptMinePrize()
	{
	}

	public static NetworkPacket Make(int ownerCid, int mineId)
	{
		c2g.C_STD_AcceptMinePrize.data form = new c2g.C_STD_AcceptMinePrize.data();
		form.ownerCid = ownerCid;
		form.mineId = mineId;
		NetworkPacket packet = new make_C1238_STD_AcceptMinePrize();
		packet.Opcode = 0x12;
		packet.Subcode = 0x38;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_AcceptMinePrize.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
