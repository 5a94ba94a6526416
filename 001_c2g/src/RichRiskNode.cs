using System.Collections.Generic;

/// <summary>
/// A square of the board game's map: where it is, what kind it is and its event (a building,
/// prize, buff...), the rival who guards it (a hero square), and the goods of a store square.
/// </summary>
public class RichRiskNode
{
    /// <summary>
    /// A rival on a hero square: the player, the card shown, whether still standing, and the score
    /// beating it gives.
    /// </summary>
    public class NodeAvatar
    {
        public int cid;
        public int refid;
        public bool isAlive;
        public int score;
    }

    public int x;
    public int y;
    public RichRiskNodeType eventType;
    public RefRichRiskEvent nodeEvent;
    public NodeAvatar avatar;
    public List<RichRiskExchange> goods = new List<RichRiskExchange>();
}
