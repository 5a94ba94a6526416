/// <summary>
/// Load colours: None 0, then Green, Yellow and Red numbered 1 to 3.
/// </summary>
public enum ServerLoadState
{
	None,
	Green,
	Yellow,
	Red
}
