/*
 * Drives the three-star progress bar for endless dungeons of every type but Combination: kill
 * counts for Curse, time limits for Hunt and Gender, and protect health for Protect.
 * InitEndlessCondition collects the first argument of each condition that fits the battle type and
 * sorts the values into three thresholds plus a maximum. It then sets segment widths, labels and
 * draw depths for Curse, Hunt and Gender. Curse fills from zero upward, while Hunt and Gender are
 * laid out mirrored, as a countdown. Show subscribes OnChangeBattleTime and OnChangeKillNum while
 * visible, and both handlers read the thresholds and maxValue set during initialization.
 */
using UnityEngine;

//终极挑战进度条脚本
public class EndlessStarProxy
{
    private GameObject go;
    private int maxValue;
    private int levelOne;
    private int levelTwo;
    private int levelThree;     //三个评星评价的值
    private UIProgressBar progress; 
    private UISprite sptStarOne;    //一颗星
    private UISprite sptStarTwo;
    private UISprite sptStarThree;
    private UIWidget sptGetOne;
    private UIWidget sptGetTwo;
    private UIWidget sptGetThree;
    private UILabelEx lblStart;     //左侧数字表达
    private UILabelEx lblStarOne;   //三个评星事件细化
    private UILabelEx lblStarTwo;
    private UILabelEx lblStarThree;

    /// <summary>
    /// Full bar width in pixels. Segment widths are fractions of it, scaled by levelThree.
    /// </summary>
    private int maxLength = 713;        //进度条上单位100的长度
    /// <summary>
    /// Sprite depths decide draw order, and the higher depth draws on top. Each layout gives 12 to
    /// its narrowest segment so the shorter segments stay visible over the longer ones.
    /// </summary>
    private int depthOne = 12;
    private int depthTwo = 11;
    private int depthThree = 10;

    public EndlessStarProxy(GameObject _go)
    {
        go = _go;
        progress = go.GetComponent<UIProgressBar>();
        // Star one is bound to the child Spt_LevelTwo and star two to Spt_LevelOne, while star
        // three is the sprite on the root object itself.
        sptStarOne = go.GetChildControl<UISprite>("Spt_LevelTwo");
        sptStarTwo = go.GetChildControl<UISprite>("Spt_LevelOne");
        sptStarThree = go.GetComponent<UISprite>();
        sptGetOne = go.GetChildControl<UIWidget>("Spt_LevelTwo/StarList");
        sptGetTwo = go.GetChildControl<UIWidget>("Spt_LevelOne/StarList");
        sptGetThree = go.GetChildControl<UIWidget>("StarList");
        lblStarOne = go.GetChildControl<UILabelEx>("Spt_LevelTwo/Lbl_Content");
        lblStarTwo = go.GetChildControl<UILabelEx>("Spt_LevelOne/Lbl_Content");
        lblStarThree = go.GetChildControl<UILabelEx>("Lbl_Content");
        lblStart = go.GetChildControl<UILabelEx>("Lbl_Start");
    }

    public void Show(bool isShow)
    {
        go.gameObject.SetActive(isShow);
        if (!isShow)
        {
            ClearMsg();
        }
        else
        {
            InitMsg();
        }
    }

    /// <summary>
    /// InitMsg and ClearMsg register and remove the same two handlers, and Show keeps them paired.
    /// </summary>
    private void InitMsg()
    {
        Send.RegisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.RegisterMsg(SendType.ChangeKillNum, OnChangeKillNum);
    }

    private void ClearMsg()
    {
        Send.UnregisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.UnregisterMsg(SendType.ChangeKillNum, OnChangeKillNum);
    }

    /// <summary>
    /// 初始化pve进度条信息
    /// </summary>
    public void InitEndlessCondition()
    {
        if (Singleton<DungeonMgr>.Instance.CurDungeon == null)
        {
            return;
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.Endless)
        {
            return;
        }

        if (Singleton<DungeonMgr>.Instance.CurDungeon.battleType == BattleType.Combination)
        {
            return;
        }

        progress.value = 0;
        levelOne = 0;
        levelTwo = 0;
        levelThree = 0;
        
        System.Collections.Generic.List<int> numList = new System.Collections.Generic.List<int>();
        foreach (var item in ((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).conditionList)
        {
            // The battle type picks which condition counts. Curse takes Kill, Hunt and Gender take
            // LimitTime, and Protect takes ProtectHpMore divided by 100. Any other type collects
            // nothing.
            switch (Singleton<DungeonMgr>.Instance.CurDungeon.battleType)
            {
                case BattleType.Curse:
                    if (item.refCondition.Condition == LevelCondition.Kill)          //剿灭
                    {
                        numList.Add(int.Parse(item.refCondition.ArgumentList[0]));
                    }
                    break;
                case BattleType.Hunt:
                    if (item.refCondition.Condition == LevelCondition.LimitTime)     //追杀
                    {
                        numList.Add(int.Parse(item.refCondition.ArgumentList[0]));
                    }
                    break;
                case BattleType.Protect:
                    if (item.refCondition.Condition == LevelCondition.ProtectHpMore) //护卫
                    {
                        numList.Add(int.Parse(item.refCondition.ArgumentList[0]) / 100);
                    }
                    break;
                case BattleType.Gender:
                    if (item.refCondition.Condition == LevelCondition.LimitTime)     //誓死扛住
                    {
                        numList.Add(int.Parse(item.refCondition.ArgumentList[0]));
                    }
                    break;
            }
            
        }
        numList.Sort(Compare);
        // Thresholds are the three smallest values, with fallbacks of 1, 2 and 3. [10, 20, 30]
        // gives 10, 20 and 30 with maxValue 30, while [5, 10, 20, 40] gives 5, 10 and 20 with
        // maxValue 40.
        levelOne = numList.Count <= 0 ? 1 : numList[0];
        levelTwo = numList.Count <= 1 ? 2 : numList[1];
        levelThree = numList.Count <= 2 ? 3 : numList[2];
        // If no condition matched, the list is empty and the top fallback is used.
        maxValue = numList.Count <= 0 ? levelThree : numList[numList.Count - 1];

        switch (Singleton<DungeonMgr>.Instance.CurDungeon.battleType)
        {
            //剿灭
            case BattleType.Curse:
                lblStart.text = "0";
                lblStarOne.text = levelOne.ToString();
                lblStarTwo.text = levelTwo.ToString();
                lblStarThree.text = levelThree.ToString();
                sptGetOne.gameObject.SetActive(false);
                sptGetTwo.gameObject.SetActive(false);
                sptGetThree.gameObject.SetActive(false);

                // Curse widths scale with levelThree. For levels 10, 20 and 30, star one is 713 *
                // 10 / 30 = 237 and star two is 475, while star three takes the full width. Each
                // star marker starts hidden and is earned by kills.
                sptStarOne.width = maxLength * levelOne / levelThree;
                sptStarTwo.width = maxLength * levelTwo / levelThree;
                sptStarThree.width = maxLength;
                sptStarOne.depth = depthOne;
                sptStarTwo.depth = depthTwo;
                sptStarThree.depth = depthThree;
                break;
            //追杀
            case BattleType.Hunt:
                // Hunt mirrors the labels, with zero at the far end and levelThree at the start.
                // All markers start shown because stars are lost as time runs down. For levels 10,
                // 20 and 30, star two is 713 - 237 = 476 and star three is 713 - 475 = 238.
                lblStarOne.text = "0";
                lblStart.text = levelThree.ToString();
                lblStarThree.text = levelTwo.ToString();
                lblStarTwo.text = levelOne.ToString();
                sptGetOne.gameObject.SetActive(true);
                sptGetTwo.gameObject.SetActive(true);
                sptGetThree.gameObject.SetActive(true);

                sptStarOne.width = maxLength;
                sptStarTwo.width = maxLength - maxLength * levelOne / levelThree;
                sptStarThree.width = maxLength - maxLength * levelTwo / levelThree;
                sptStarOne.depth = depthThree;
                sptStarTwo.depth = depthTwo;
                sptStarThree.depth = depthOne;
                break;
            //誓死扛住
            case BattleType.Gender:
                // Uses the same mirrored layout as Hunt.
                lblStarOne.text = "0";
                lblStart.text = levelThree.ToString();
                lblStarThree.text = levelTwo.ToString();
                lblStarTwo.text = levelOne.ToString();
                sptGetOne.gameObject.SetActive(true);
                sptGetTwo.gameObject.SetActive(true);
                sptGetThree.gameObject.SetActive(true);

                sptStarOne.width = maxLength;
                sptStarTwo.width = maxLength - maxLength*levelOne/levelThree;
                sptStarThree.width = maxLength - maxLength*levelTwo/levelThree;
                sptStarOne.depth = depthThree;
                sptStarTwo.depth = depthTwo;
                sptStarThree.depth = depthOne;
                break;
        }
    }

    //排序
    private int Compare(int value1, int value2)
    {
        if (value1 > value2)
        {
            return 1;
        }
        return -1;
    }

    /// <summary>
    /// Acts only in Curse dungeons. The kill count is clamped to maxValue, so with maxValue 30 a
    /// count of 45 shows 30 on a full bar. Stars are earned at a count equal to or above each
    /// threshold.
    /// </summary>
    private void OnChangeKillNum(object[] _objs)
    {
        int num = (int)_objs[0];
        BattleType battleType = Singleton<DungeonMgr>.Instance.CurDungeon.battleType;
        if (battleType != BattleType.Curse)
        {
            return;
        }
        num = Mathf.Min(num, maxValue);
        progress.value = (float) num/maxValue;
        sptGetOne.gameObject.SetActive(num >= levelOne);
        sptGetTwo.gameObject.SetActive(num >= levelTwo);
        sptGetThree.gameObject.SetActive(num >= levelThree);
        lblStart.text = num.ToString();
    }

    //时间改变
    private void OnChangeBattleTime(object[] _objs)
    {

        int time = (int)_objs[0];

        switch (Singleton<DungeonMgr>.Instance.CurDungeon.battleType)
        {
            //追杀
            case BattleType.Hunt:
                // The progress value uses the unclamped time, and the clamps below only feed the
                // star checks. With maxValue 30 and levels 10 and 20, time 12 gives progress 0.6,
                // keeps star two (12 > 10) and hides star three (12 is not above 20).
                progress.value = 1 - (float)time/maxValue;
                time = Mathf.Min(time, maxValue);
                time = Mathf.Max(time, 0);
                sptGetOne.gameObject.SetActive(time > 0);
                sptGetTwo.gameObject.SetActive(time > levelOne);
                sptGetThree.gameObject.SetActive(time > levelTwo);
                break;
            //誓死扛住
            case BattleType.Gender:
                // Applies the same countdown rule as Hunt.
                progress.value = 1 - (float)time / maxValue;
                time = Mathf.Min(time, maxValue);
                time = Mathf.Max(time, 0);
                sptGetOne.gameObject.SetActive(time > 0);
                sptGetTwo.gameObject.SetActive(time > levelOne);
                sptGetThree.gameObject.SetActive(time > levelTwo);
                break;
        }
    }
}
