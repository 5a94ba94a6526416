/*
 * Drives the protect-target health bar in endless dungeons of the Protect battle type.
 * InitEndlessCondition reads the ProtectHpMore conditions of the current dungeon, turns them into
 * percentage thresholds and places the two threshold bars and labels. Show subscribes OnChangeHp
 * to the HpChange message while the bar is visible. OnChangeHp fills the bar and lights each star
 * by comparing the protected unit's health percent with those thresholds. The thresholds are
 * shared fields, so InitEndlessCondition must run before health updates arrive, or the default
 * zeros are used.
 */
using UnityEngine;

//保护血量进度条脚本
public class EndlessHpProxy
{
    private GameObject go;
    private int levelTwo;                    //血量达到多少算二星，进度条上的表现
    private int levelThree;
    private UIProgressBar progress;    //进度条

    private UISprite sptHeadIcon;      //保护目标图片

    private UIWidget sptStarOne;       //一颗星
    private UIWidget sptStarTwo;
    private UIWidget sptStarThree;

    private UILabelEx lblLevelTwo;     //初始化时候的血量表现表达
    private UILabelEx lblLevelThree;
    private UISprite sptBarTwo;
    private UISprite sptBarThree;

    /// <summary>
    /// Pixel width that stands for 100 percent, so a threshold of 50 gives 737 * 50 / 100 = 368.
    /// </summary>
    private int maxLength = 737;        //进度条上单位100的长度

    public EndlessHpProxy(GameObject _go)
    {
        go = _go;
        progress = go.GetComponent<UIProgressBar>();
        sptHeadIcon = go.GetChildControl<UISprite>("Spt_HeadPicture");
        lblLevelTwo = go.GetChildControl<UILabelEx>("Lbl_Level2");
        lblLevelThree = go.GetChildControl<UILabelEx>("Lbl_Level3");
        sptStarOne = go.GetChildControl<UIWidget>("StarList1");
        sptStarTwo = go.GetChildControl<UIWidget>("StarList2");
        sptStarThree = go.GetChildControl<UIWidget>("StarList3");
        sptBarTwo = go.GetChildControl<UISprite>("bar2");
        sptBarThree = go.GetChildControl<UISprite>("bar3");
    }

    public void InitEndlessCondition()
    {
        // Returns early and leaves the previous thresholds in place unless the dungeon is endless
        // and of the Protect type.
        if (Singleton<DungeonMgr>.Instance.CurDungeon == null)
        {
            return;
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.Endless)
        {
            return;
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon.battleType != BattleType.Protect)
        {
            return;
        }

        progress.value = 1;
        levelTwo = 0;
        levelThree = 0;
        System.Collections.Generic.List<int> numList = new System.Collections.Generic.List<int>();
        foreach (var item in ((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).conditionList)
        {
            if (item.refCondition.Condition == LevelCondition.ProtectHpMore)        //护卫波
            {
                // The first argument is divided by 100 with integer division, so "5000" becomes 50
                // and "5050" also becomes 50.
                numList.Add(int.Parse(item.refCondition.ArgumentList[0]) / 100);
            }
        }
        numList.Sort(Compare);
        // After the ascending sort, the second and third values become the star-two and star-three
        // thresholds, and the smallest is not used: [30, 50, 70] gives 50 and 70. With fewer
        // conditions, the fallbacks are 2 and 3.
        levelTwo = numList.Count <= 1 ? 2 : numList[1];
        levelThree = numList.Count <= 2 ? 3 : numList[2];

        lblLevelTwo.text = (levelTwo) + "%";
        sptBarTwo.width = maxLength * levelTwo / 100;
        lblLevelThree.text = (levelThree) + "%";
        sptBarThree.width = maxLength * levelThree / 100;

        sptStarOne.gameObject.SetActive(true);
        sptStarTwo.gameObject.SetActive(true);
        sptStarThree.gameObject.SetActive(true);
        RefIcon.SetSprite(sptHeadIcon, ((ProtectDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).GetProtectId());
    }

    /// <summary>
    /// Gives ascending order by returning 1 only when the first value is larger, and -1 in every
    /// other case, including equal values.
    /// </summary>
    private int Compare(int value1, int value2)
    {
        if (value1 > value2)
        {
            return 1;
        }
        return -1;
    }

    /// <summary>
    /// Hiding unsubscribes, so a hidden bar no longer reacts to health changes.
    /// </summary>
    public void Show(bool isShow)
    {
        go.gameObject.SetActive(isShow);

        if (!isShow)
        {
            Send.UnregisterMsg(SendType.HpChange, OnChangeHp);
        }
        else
        {
            Send.RegisterMsg(SendType.HpChange, OnChangeHp);
        }
    }

    private void OnChangeHp(object[] _objs)
    {
        if (Singleton<DungeonMgr>.Instance.CurDungeon == null)
        {
            return;
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon.battleType != BattleType.Protect)
        {
            return;
        }

        if (((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).protectFightObj == null)
        {
            return;
        }

        int sid = (int) _objs[0];
        int unitHp = (int) _objs[1];
        int unitMaxHp = (int) _objs[2];
        // Only health changes of the protected unit move this bar. Other units' messages are
        // ignored.
        if (((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).protectFightObj.sid != sid)
        {
            return;
        }
        // Integer percent of health: 450 of 1000 gives 45, which lights star two when levelTwo is
        // below 45. Each star needs a value strictly greater than its threshold.
        int num = (unitHp * 100) / unitMaxHp;
        progress.value = (float)unitHp / unitMaxHp;
        sptStarOne.gameObject.SetActive(num > 0);
        sptStarTwo.gameObject.SetActive(num > levelTwo);
        sptStarThree.gameObject.SetActive(num > levelThree);
    }
}
