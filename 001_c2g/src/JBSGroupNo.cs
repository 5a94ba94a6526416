/// <summary>
/// Seven groups after None 0: four 8to4 groups A to D, two 4to2 groups E and F, and final group G.
/// </summary>
public enum JBSGroupNo
{
	None,
	Group_8to4_A,
	Group_8to4_B,
	Group_8to4_C,
	Group_8to4_D,
	Group_4to2_E,
	Group_4to2_F,
	Group_Final_G
}
