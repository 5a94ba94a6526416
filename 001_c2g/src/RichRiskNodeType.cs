/// <summary>
/// Names the node kinds, with NodeType_None first as value 0.
/// </summary>
public enum RichRiskNodeType
{
	NodeType_None,
	NodeType_StartPoint,
	NodeType_EndPoint,
	NodeType_Empty,
	NodeType_Event,
	NodeType_Hero,
	NodeType_LuckyDice,
	NodeType_Prize,
	NodeType_Store,
	NodeType_Teleport
}
