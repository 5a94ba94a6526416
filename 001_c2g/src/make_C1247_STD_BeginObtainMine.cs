using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_BeginObtainMine request: fills mineId, opcode 0x12 and subcode 0x47 as the class name gives them.
/// </summary>
public class make_C1247_STD_BeginObtainMine : NetworkPacket
{
	public make_C1247_STD_BeginObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		c2g.C_STD_BeginObtainMine.data form = new c2g.C_STD_BeginObtainMine.data();
		form.mineId = mineId;
		NetworkPacket packet = new make_C1247_STD_BeginObtainMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x47;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_BeginObtainMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
