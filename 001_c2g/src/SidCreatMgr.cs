/*
 * Hands out increasing integer ids from two separate counters, each starting at 101.
 */
using UnityEngine;

public class SidCreatMgr : Singleton<SidCreatMgr>
{
    private int sidSeed = 100;
    private int dungeonSidSeed = 100;

    public int GetSid()
    {
        return ++sidSeed;
    }

    public int GetDungeonSid()
    {
        return ++dungeonSidSeed;
    }
}
