using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the EquipRebirth request: opcode 0x03 and subcode 0x1e as the class name gives them.
/// </summary>
public class make_C031e_EquipRebirth : NetworkPacket
{
	public make_C031e_EquipRebirth()
	{
	}

	public static NetworkPacket Make(int _sId)
	{
		c2g.C_EquipRebirth.data form = new c2g.C_EquipRebirth.data();
		form.sId = _sId;
		NetworkPacket packet = new make_C031e_EquipRebirth();
		packet.Opcode = 0x03;
		packet.Subcode = 0x1e;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_EquipRebirth.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
