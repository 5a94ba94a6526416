/*
 * Builds a request packet with nothing set on its form, marked with opcode 25 and subcode 1. The
 * empty form is still serialized into the packet's raw stream.
 */
using System;
using CrystalNetClient;

public class make_C1901_CrossPromotionPanel : NetworkPacket
{
	public make_C1901_CrossPromotionPanel()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionPanel.data form = new c2g.C_CrossPromotionPanel.data();

		NetworkPacket packet = new make_C1901_CrossPromotionPanel();
		packet.Opcode = 25;
		packet.Subcode = 1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionPanel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
