using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChangePlayerIcon request: fills refCardID, opcode 0x0b and subcode 0x02 as the class name gives them.
/// </summary>
public class make_C0b02_ChangePlayerIcon : NetworkPacket
{
	public make_C0b02_ChangePlayerIcon()
	{
	}

	public static NetworkPacket Make(int refCardID)
	{
		c2g.C_ChangePlayerIcon.data form = new c2g.C_ChangePlayerIcon.data();
		form.refCardID = refCardID;
		NetworkPacket packet = new make_C0b02_ChangePlayerIcon();
		packet.Opcode = 0x0b;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChangePlayerIcon.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
