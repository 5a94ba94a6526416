/// <summary>
/// Map view modes: None 0, Collect 1, Plunder 2.
/// </summary>
public enum TDMapViewType
{
	None,
	Collect,
	Plunder
}
