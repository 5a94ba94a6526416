using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the CompositeItem request: opcode 0x03 and subcode 0x1b as the class name gives them.
/// </summary>
public class make_C031b_CompositeItem : NetworkPacket
{
	public make_C031b_CompositeItem()
	{
	}

	public static NetworkPacket Make(List<int> _runeIdList, List<int> _equipSidList)
	{
		c2g.C_CompositeItem.data form = new c2g.C_CompositeItem.data();
		form.runeSIdList.AddRange(_runeIdList);
		form.equipSIdList.AddRange(_equipSidList);
		NetworkPacket packet = new make_C031b_CompositeItem();
		packet.Opcode = 0x03;
		packet.Subcode = 0x1b;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CompositeItem.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
