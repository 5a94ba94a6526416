using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_UpdateFightTimes request: an empty form, opcode 0x12 and subcode 0x31 as the class name gives them.
/// </summary>
public class make_C1231_STD_UpdateFightTimes : NetworkPacket
{
	public make_C1231_STD_UpdateFightTimes()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_STD_UpdateFightTimes.data form = new c2g.C_STD_UpdateFightTimes.data();
		NetworkPacket packet = new make_C1231_STD_UpdateFightTimes();
		packet.Opcode = 0x12;
		packet.Subcode = 0x31;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_UpdateFightTimes.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
