using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_BuyFightTimes request: fills times, opcode 0x12 and subcode 0x32 as the class name gives them.
/// </summary>
public class make_C1232_STD_BuyFightTimes : NetworkPacket
{
	public make_C1232_STD_BuyFightTimes()
	{
	}

	public static NetworkPacket Make(int times)
	{
		c2g.C_STD_BuyFightTimes.data form = new c2g.C_STD_BuyFightTimes.data();
		form.times = times;
		NetworkPacket packet = new make_C1232_STD_BuyFightTimes();
		packet.Opcode = 0x12;
		packet.Subcode = 0x32;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_BuyFightTimes.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
