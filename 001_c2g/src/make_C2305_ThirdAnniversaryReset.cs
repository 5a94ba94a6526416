/*
 * Builds the parameterless 0x23/0x05 request. An empty c2g.C_ThirdAnniversaryReset.data is given a
 * debug string and serialized with protobuf-net into the new packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2305_ThirdAnniversaryReset : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_ThirdAnniversaryReset.data _send_data_ = new c2g.C_ThirdAnniversaryReset.data() ;
        NetworkPacket packet = new make_C2305_ThirdAnniversaryReset();
        packet.Opcode = 0x23 ;
        // This request is distinct from the 0x23/0x06 restart request, which carries a sceneID.
        packet.Subcode = 0x05 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryReset.data");

        try
        {
            Serializer.Serialize(packet.RawDataStream, _send_data_);
        }
        catch(Exception e)
        {
        }

        return packet;
    }
}
