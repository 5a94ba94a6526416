using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the EquipBreak request: opcode 0x03 and subcode 0x1f as the class name gives them.
/// </summary>
public class make_C031f_EquipBreak : NetworkPacket
{
	public make_C031f_EquipBreak()
	{
	}

	public static NetworkPacket Make(List<int> _equips)
	{
		c2g.C_EquipBreak.data form = new c2g.C_EquipBreak.data();
		form.equipSIdList.AddRange(_equips);
		NetworkPacket packet = new make_C031f_EquipBreak();
		packet.Opcode = 0x03;
		packet.Subcode = 0x1f;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_EquipBreak.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
