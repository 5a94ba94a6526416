using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the RefreshStoreGoods request: opcode 0x09 and subcode 0x11 as the class name gives them.
/// </summary>
public class make_C0911_RefreshStoreGoods : NetworkPacket
{
	public make_C0911_RefreshStoreGoods()
	{
	}

	public static NetworkPacket Make(int _storeType)
	{
		c2g.C_RefreshStoreGoods.data form = new c2g.C_RefreshStoreGoods.data();
		form.storeType = _storeType;
		NetworkPacket packet = new make_C0911_RefreshStoreGoods();
		packet.Opcode = 0x09;
		packet.Subcode = 0x11;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RefreshStoreGoods.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
