/*
 * Builds the 0x23/0x03 request with one levelId. The value is placed in
 * c2g.C_ThirdAnniversaryEnter.data, and the packet is then tagged, described and serialized with
 * protobuf-net into its RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2303_ThirdAnniversaryEnter : NetworkPacket
{
    public static NetworkPacket Make(Int32 levelId)
    {
        c2g.C_ThirdAnniversaryEnter.data _send_data_ = new c2g.C_ThirdAnniversaryEnter.data() ;
        // This message spells the field levelId, unlike the levelID used by the SearchLevel
        // messages.
        _send_data_.levelId = levelId ;
        NetworkPacket packet = new make_C2303_ThirdAnniversaryEnter();
        packet.Opcode = 0x23 ;
        packet.Subcode = 0x03 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryEnter.data");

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
