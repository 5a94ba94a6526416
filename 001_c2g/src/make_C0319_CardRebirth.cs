using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the CardRebirth request: opcode 0x03 and subcode 0x19 as the class name gives them.
/// </summary>
public class make_C0319_CardRebirth : NetworkPacket
{
	public make_C0319_CardRebirth()
	{
	}

	public static NetworkPacket Make(int _sId, int _gotTypes)
	{
		c2g.C_CardRebirth.data form = new c2g.C_CardRebirth.data();
		form.sId = _sId;
		form.gotTypes = _gotTypes;
		NetworkPacket packet = new make_C0319_CardRebirth();
		packet.Opcode = 0x03;
		packet.Subcode = 0x19;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CardRebirth.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
