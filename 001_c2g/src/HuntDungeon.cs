/*
 * Scores a timed hunt battle with one mob as a limit. When the battle is checked, the remaining
 * time is compared against the current dungeon's time-limit conditions to award up to three stars,
 * and then either failure or victory handling runs.
 */
using System;
using System.Collections.Generic;

public class HuntDungeon : EndlessDungeon {
    public HuntDungeon(): base() {
        battleType = BattleType.Hunt;
        limitMobNum = 1;
    }

    protected override void CheckCondition() {
        // The cast truncates the elapsed time, so limitTime 120 and battleTime 70.4 leave 50
        // seconds.
        int _lastTime = limitTime - (int)battleTime;
        totalStar = 0;
        int _star2Time = 0;
        int _star3Time = 0;
        List<int> _times = new List<int>();
        foreach (DungeonCondition _condition in ((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).conditionList) {
            if (_condition.refCondition.Condition == LevelCondition.LimitTime) {
                _times.Add(int.Parse(_condition.refCondition.ArgumentList[0]));
            }
        }
        // Ascending order, so the smaller time-limit argument becomes the second-star threshold
        // and the larger one the third.
        _times.Sort(new Comparison<int>(this.Compare));
        // With no time conditions the thresholds fall back to 1 and 2. With one condition only the
        // third-star threshold falls back to 2.
        _star2Time = (_times.Count <= 0) ? 1 : _times[0];
        _star3Time = (_times.Count <= 1) ? 2 : _times[1];
        // Each threshold that the remaining time beats adds a star. For example, 50 left against
        // thresholds 30 and 60 gives 2 stars.
        if (_lastTime > 0) {
            totalStar++;
        }
        if (_lastTime > _star2Time) {
            totalStar++;
        }
        if (_lastTime > _star3Time) {
            totalStar++;
        }
        if (totalStar == 0) {
            FailHandle();
            return;
        }
        VictoryHandle();
    }

    private int Compare(int value1, int value2) {
        if (value1 > value2) {
            return 1;
        }
        return -1;
    }
}
