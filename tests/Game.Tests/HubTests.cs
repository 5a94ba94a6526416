/*
 * Runs the achievement manager on replies that are built as packets and dispatched straight to the
 * protocol handler. The constructor finishes the database load before each test, so Init finds the
 * loaded rows. Each test then calls Init, sends replies through Reply and checks the manager's
 * dictionaries. Clear in the finally block empties the shared singleton for the next test.
 */
using System.Collections;
using CrystalNetClient;
using Xunit;

public class HubTests
{
    public HubTests()
    {
        // Stepping the enumerator to its end runs the whole load synchronously. xUnit builds the
        // class anew for every test, so the load runs before each one.
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
    }

    /// <summary>
    /// A reply as Session hands it to the handlers.
    /// </summary>
    static void Reply(int opcode, int subcode, object message)
    {
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = opcode;
        packet.Subcode = subcode;
        // The message is serialized by its runtime type, so one helper serves every message class.
        ProtoBuf.Serializer.NonGeneric.Serialize(packet.RawDataStream, message);
        PluginSingleton<ProtolHandler>.Instance.DispatchMessage(packet);
    }

    [Fact]
    public void AnAchievementUpdateIsKeptWithItsRowAndAnUnconfiguredOneIsDropped()
    {
        AchivementMgr mgr = PluginSingleton<AchivementMgr>.Instance;
        mgr.Init();
        try
        {
            c2g.S_UpdateAchieve.data update = new c2g.S_UpdateAchieve.data();
            update.achieveInfo = new core.AchieveInfo.data();
            update.achieveInfo.achieveId = 201;
            update.achieveInfo.completeCount = 7;
            // Achievement 201 is updated with 7, then with 12, and only 12 is kept. 999 has no
            // loaded row, so it is dropped.
            Reply(2, 74, update);
            update.achieveInfo.completeCount = 12;
            Reply(2, 74, update);
            update.achieveInfo.achieveId = 999;
            Reply(2, 74, update);

            Assert.False(mgr.achieves.ContainsKey(999));
            Assert.Equal(TaskType.Achievement, mgr.achieves[201].refData.TaskType);
            Assert.Equal(new System.Collections.Generic.List<int> { 5, 10, 20 }, mgr.achieves[201].refData.Process);
            Assert.Equal(12, mgr.achieves[201].data.completeCount);
        }
        finally
        {
            mgr.Clear();
        }
    }

    [Fact]
    public void APickedUpPrizeStopsWaitingAndAFailedPickUpKeepsIt()
    {
        AchivementMgr mgr = PluginSingleton<AchivementMgr>.Instance;
        mgr.Init();
        try
        {
            mgr.achievePrizes[5] = new core.AchievementPrize.data { sId = 5, achieveId = 201, achieveCount = 1 };
            mgr.achievePrizes[6] = new core.AchievementPrize.data { sId = 6, achieveId = 201, achieveCount = 2 };
            // Prize 6 fails and stays; prize 5 succeeds and goes, so only key 6 is left.
            Reply(2, 76, new c2g.S_PickUpAchievePrize.data { prizeSId = 6, success = false });
            Reply(2, 76, new c2g.S_PickUpAchievePrize.data { prizeSId = 5, success = true });

            Assert.Equal(new[] { 6L }, mgr.achievePrizes.Keys);
        }
        finally
        {
            mgr.Clear();
        }
    }
}
