using System.Collections.Generic;
using core.ProtoEnum;
using core.Puzzle;

/// <summary>
/// The puzzle's state as the server sends it: links left and bought today, the score of each
/// colour and their sum, the treasure boxes, the rank list, the prize log and the last link's
/// prize, hit count and score.
/// </summary>
public class ThreeMatchPanlInfo
{
    public int times;
    public int boughtTimes;
    public int nowHitTimes;
    public int nowAddScore;
    public int allScore;
    public List<TreaureBox> boxList = new List<TreaureBox>();
    public Dictionary<PuzzleColor, int> scoreList = new Dictionary<PuzzleColor, int>
    {
        { PuzzleColor.Blue, 0 }, { PuzzleColor.Red, 0 }, { PuzzleColor.Purple, 0 }
    };
    public List<PuzzleRank> rankList = new List<PuzzleRank>();
    public List<PuzzlePrize> prizeLogList = new List<PuzzlePrize>();
    public PuzzlePrize linkPrize;

    public void SetScore(int _blue, int _red, int _purple)
    {
        scoreList[PuzzleColor.Blue] = _blue;
        scoreList[PuzzleColor.Red] = _red;
        scoreList[PuzzleColor.Purple] = _purple;
        allScore = _blue + _red + _purple;
    }

    public void SetRank(List<PuzzleRank> _ranks)
    {
        rankList = _ranks;
    }

    public void getLinkLogPrize(List<PuzzlePrize> _prizes)
    {
        prizeLogList = _prizes;
    }

    public void GetLinkPrzie(PuzzlePrize _prize)
    {
        linkPrize = _prize;
    }
}
