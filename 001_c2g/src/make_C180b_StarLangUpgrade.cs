/*
 * Builds a request packet that carries an id, a type and a times count. The values go into a form,
 * which is described for debugging and protobuf-serialized into the packet's raw stream.
 */
using System;
using CrystalNetClient;

public class make_C180b_StarLangUpgrade : NetworkPacket
{
	public make_C180b_StarLangUpgrade()
	{
	}
	
	public static NetworkPacket Make(long sid, int type, int times)
	{
		c2g.C_StarLangUpgrade.data form = new c2g.C_StarLangUpgrade.data();
		form.sid = sid;
		form.type = type;
		form.times = times;
        
		NetworkPacket packet = new make_C180b_StarLangUpgrade();
		packet.Opcode = 24;
		packet.Subcode = 11;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_StarLangUpgrade.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
