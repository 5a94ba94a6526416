using System;
using CrystalNetClient;

/// <summary>
/// Builds the PickUpAllMail request: an empty form, opcode 0x02 and subcode 0x34 as the class name gives them.
/// </summary>
public class make_C0234_PickUpAllMail : NetworkPacket
{
	public make_C0234_PickUpAllMail()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_PickUpAllMail.data form = new c2g.C_PickUpAllMail.data();
		NetworkPacket packet = new make_C0234_PickUpAllMail();
		packet.Opcode = 0x02;
		packet.Subcode = 0x34;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_PickUpAllMail.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
