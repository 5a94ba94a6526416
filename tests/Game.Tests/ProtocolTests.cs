/*
 * Checks the client's packet layer in two ways. A commit request built by its maker is written as
 * one wire frame, read back, and its body decoded, including the list of checks and each check's
 * list of cards. Handlers registered with ProtolHandler are dispatched only for their own opcode
 * and subcode pair. Handlers reached through PluginSingleton, Singleton and ProtolHandler.Instance
 * must all land in one registry, because one dispatch is expected to call them all.
 */
using System.Collections.Generic;
using System.IO;
using CrystalNetClient;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void BuilderRequestReadsBackWithItsNestedLists()
    {
        // One check holding one card gives the request a list inside a list, so the test covers
        // nested decoding and not only flat fields.
        core.FightCheck.data check = new core.FightCheck.data();
        check.checkTime = 12;
        core.CardCheck.data card = new core.CardCheck.data();
        card.sId = 7;
        card.maxHP = 900;
        check.cards.Add(card);

        // The arguments are the result, the checks, level 5, hp list {30, 0} and boss hp 40; the
        // zero entry checks that a zero value in a list is kept.
        NetworkPacket packet = make_C2304_ThirdAnniversaryCommit.Make(core.ProtoEnum.FightResult.FightResult_Win,
            new List<core.FightCheck.data> { check }, 5, new List<int> { 30, 0 }, 40);

        // Through the wire frame, as Session and the server stand-in pass it on.
        MemoryStream wire = new MemoryStream();
        packet.WriteFrame(wire);
        wire.Position = 0;
        // The frame's opcode and subcode come back as 0x23 and 0x04, the two halves of the maker's
        // number 2304.
        NetworkPacket received = NetworkPacket.ReadFrame(wire);
        Assert.Equal(0x23, received.Opcode);
        Assert.Equal(0x04, received.Subcode);
        // A second read on the exhausted stream returns null, which shows that exactly one frame
        // was written.
        Assert.Null(NetworkPacket.ReadFrame(wire));

        c2g.C_ThirdAnniversaryCommit.data data = received.GetPacketData<c2g.C_ThirdAnniversaryCommit.data>();
        Assert.Equal(core.ProtoEnum.FightResult.FightResult_Win, data.fightResult);
        Assert.Equal(5, data.levelId);
        Assert.Equal(new List<int> { 30, 0 }, data.hpList);
        Assert.Equal(40, data.bossHp);
        Assert.Equal(12, data.checks[0].checkTime);
        Assert.Equal(7, data.checks[0].cards[0].sId);
        Assert.Equal(900, data.checks[0].cards[0].maxHP);
        // A second handler of the same packet reads the same body again.
        Assert.Equal(5, received.GetPacketData<c2g.C_ThirdAnniversaryCommit.data>().levelId);
    }

    [Fact]
    public void HandlerGetsOnlyPacketsOfItsNumberUntilUnregistered()
    {
        List<string> calls = new List<string>();
        ProtolHandler.NetMessageHandler first = p => calls.Add("first");
        ProtolHandler.NetMessageHandler second = p => calls.Add("second");
        ProtolHandler.NetMessageHandler other = p => calls.Add("other");
        ProtolHandler.NetMessageHandler removed = p => calls.Add("removed");
        // The first three handlers are registered through three different access paths, and the
        // fourth with an explicit true flag; the final assert expects all of them in one shared
        // registry.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x7e, 1, first);
        Singleton<ProtolHandler>.Instance.RegisterHandler(0x7e, 1, second, false);
        ProtolHandler.Instance.RegisterHandler(0x7e, 2, other);
        ProtolHandler.Instance.RegisterHandler(0x7e, 1, removed, true);
        // The handler is removed before dispatch, so its name never appears in calls.
        ProtolHandler.Instance.UnregisterHandler(0x7e, 1, removed);

        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = 0x7e;
        packet.Subcode = 1;
        ProtolHandler.Instance.DispatchMessage(packet);

        // The subcode 2 handler is not called, and the two subcode 1 handlers run in the order
        // they were registered.
        Assert.Equal(new List<string> { "first", "second" }, calls);
        // The registry is a process-wide singleton, so the remaining handlers are removed here;
        // otherwise they could fire when other tests dispatch on opcode 0x7e.
        ProtolHandler.Instance.UnregisterHandler(0x7e, 1, first);
        ProtolHandler.Instance.UnregisterHandler(0x7e, 1, second);
        ProtolHandler.Instance.UnregisterHandler(0x7e, 2, other);
    }
}
