/*
 * Builds the parameterless 0x23/0x01 request. After its debug string is set, an empty
 * c2g.C_ThirdAnniversaryInfo.data is serialized with protobuf-net into the packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2301_ThirdAnniversaryInfo : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_ThirdAnniversaryInfo.data _send_data_ = new c2g.C_ThirdAnniversaryInfo.data() ;
        NetworkPacket packet = new make_C2301_ThirdAnniversaryInfo();
        // Opcode 0x23 is shared by every ThirdAnniversary factory, and Subcode picks the action.
        packet.Opcode = 0x23 ;
        packet.Subcode = 0x01 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryInfo.data");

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
