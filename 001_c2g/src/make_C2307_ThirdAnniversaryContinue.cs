/*
 * Builds the parameterless 0x23/0x07 request. After the debug string is attached, an empty
 * c2g.C_ThirdAnniversaryContinue.data is encoded with protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2307_ThirdAnniversaryContinue : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_ThirdAnniversaryContinue.data _send_data_ = new c2g.C_ThirdAnniversaryContinue.data() ;
        NetworkPacket packet = new make_C2307_ThirdAnniversaryContinue();
        packet.Opcode = 0x23 ;
        // Subcode 0x07 with Opcode 0x23 matches the 2307 in the class name.
        packet.Subcode = 0x07 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryContinue.data");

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
