/*
 * Builds a request packet with an empty form under opcode 25, subcode 3. Both the debug text and
 * the serialized payload come from that unfilled form.
 */
using System;
using CrystalNetClient;

public class make_C1903_CrossPromotionSendPanel : NetworkPacket
{
	public make_C1903_CrossPromotionSendPanel()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_CrossPromotionSendPanel.data form = new c2g.C_CrossPromotionSendPanel.data();

		NetworkPacket packet = new make_C1903_CrossPromotionSendPanel();
		packet.Opcode = 25;
		packet.Subcode = 3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CrossPromotionSendPanel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
