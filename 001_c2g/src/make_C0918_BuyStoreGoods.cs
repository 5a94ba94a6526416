using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the BuyStoreGoods request: opcode 0x09 and subcode 0x18 as the class name gives them.
/// </summary>
public class make_C0918_BuyStoreGoods : NetworkPacket
{
	public make_C0918_BuyStoreGoods()
	{
	}

	public static NetworkPacket Make(int _storeType, int _goodsIdx, int _goodsCount, int _uniqueId)
	{
		c2g.C_BuyStoreGoods.data form = new c2g.C_BuyStoreGoods.data();
		form.storeType = _storeType;
		form.goodsIdx = _goodsIdx;
		form.goodsCount = _goodsCount;
		form.uniqueId = _uniqueId;
		NetworkPacket packet = new make_C0918_BuyStoreGoods();
		packet.Opcode = 0x09;
		packet.Subcode = 0x18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_BuyStoreGoods.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
