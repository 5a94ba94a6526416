/*
 * Builds a request packet under opcode 25 and subcode 5 with no values set on its form. The form
 * is described for debugging and serialized into the packet's raw stream.
 */
using System;
using CrystalNetClient;

public class make_C1905_CrossPromotionReceivePanel : NetworkPacket
{
	public make_C1905_CrossPromotionReceivePanel()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionReceivePanel.data form = new c2g.C_CrossPromotionReceivePanel.data();

		NetworkPacket packet = new make_C1905_CrossPromotionReceivePanel();
		packet.Opcode = 25;
		packet.Subcode = 5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionReceivePanel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
