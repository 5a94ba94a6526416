/*
 * Builds the 0x23/0x06 request with a single sceneID copied into
 * c2g.C_ThirdAnniversaryRestart.data. It then tags the packet, records its debug string and
 * serializes the message with protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2306_ThirdAnniversaryRestart : NetworkPacket
{
    public static NetworkPacket Make(Int32 sceneID)
    {
        c2g.C_ThirdAnniversaryRestart.data _send_data_ = new c2g.C_ThirdAnniversaryRestart.data() ;
        // sceneID is passed through as given; no check is made on its value here.
        _send_data_.sceneID = sceneID ;
        NetworkPacket packet = new make_C2306_ThirdAnniversaryRestart();
        packet.Opcode = 0x23 ;
        packet.Subcode = 0x06 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryRestart.data");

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
