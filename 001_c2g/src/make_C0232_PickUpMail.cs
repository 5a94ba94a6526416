using System;
using CrystalNetClient;

/// <summary>
/// Builds the PickUpMail request: fills sId, opcode 0x02 and subcode 0x32 as the class name gives them.
/// </summary>
public class make_C0232_PickUpMail : NetworkPacket
{
	public make_C0232_PickUpMail()
	{
	}

	public static NetworkPacket Make(long sId)
	{
		c2g.C_PickUpMail.data form = new c2g.C_PickUpMail.data();
		form.sId = sId;
		NetworkPacket packet = new make_C0232_PickUpMail();
		packet.Opcode = 0x02;
		packet.Subcode = 0x32;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_PickUpMail.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
