/*
 * Builds a request packet from one id and three lists. Each list's entries go into the form's own
 * collections, and the form is then described for debugging and serialized into the packet.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class make_C180a_StarLangLighten : NetworkPacket
{
	public make_C180a_StarLangLighten()
	{
	}
	
	public static NetworkPacket Make(long sid, List<long> sidList, List<core.UniformItem.data> itemList, List<long> equipSIdList)
	{
		c2g.C_StarLangLighten.data form = new c2g.C_StarLangLighten.data();
		form.sid = sid;
		// Entries are appended to the collections the form already holds, not assigned in their
		// place.
		form.sidList.AddRange(sidList);
		form.itemList.AddRange(itemList);
		form.equipSIdList.AddRange(equipSIdList);
        
		NetworkPacket packet = new make_C180a_StarLangLighten();
		packet.Opcode = 24;
		packet.Subcode = 10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_StarLangLighten.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
