/*
 * Builds the 0x22/0x01 request for one card identified by cardSid. It follows the same create,
 * tag, describe and serialize sequence as the other factories, with protobuf-net writing
 * c2g.C_RedUpgrade_UpGrade.data into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2201_RedUpgrade_UpGrade : NetworkPacket
{
    public static NetworkPacket Make(Int32 cardSid)
    {
        c2g.C_RedUpgrade_UpGrade.data _send_data_ = new c2g.C_RedUpgrade_UpGrade.data() ;
        _send_data_.cardSid = cardSid ;
        NetworkPacket packet = new make_C2201_RedUpgrade_UpGrade();
        // Opcode 0x22 is shared by the three RedUpgrade factories; Subcode selects among UpGrade,
        // FastUpGrade and BeginUpGrade.
        packet.Opcode = 0x22 ;
        packet.Subcode = 0x01 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_RedUpgrade_UpGrade.data");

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
