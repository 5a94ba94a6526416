/*
 * Produces a request packet under opcode 25, subcode 8. Its form is created without values, turned
 * into debug text and then protobuf-serialized into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C1908_CrossPromotionReceiveIsConnect : NetworkPacket
{
	public make_C1908_CrossPromotionReceiveIsConnect()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionReceiveIsConnect.data form = new c2g.C_CrossPromotionReceiveIsConnect.data();

		NetworkPacket packet = new make_C1908_CrossPromotionReceiveIsConnect();
		packet.Opcode = 25;
		packet.Subcode = 8;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionReceiveIsConnect.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
