using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the StoreGoodsList request: opcode 0x09 and subcode 0x10 as the class name gives them.
/// </summary>
public class make_C0910_StoreGoodsList : NetworkPacket
{
	public make_C0910_StoreGoodsList()
	{
	}

	public static NetworkPacket Make(int _storeType)
	{
		c2g.C_StoreGoodsList.data form = new c2g.C_StoreGoodsList.data();
		form.storeType = _storeType;
		NetworkPacket packet = new make_C0910_StoreGoodsList();
		packet.Opcode = 0x09;
		packet.Subcode = 0x10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_StoreGoodsList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
