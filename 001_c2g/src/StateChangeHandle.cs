/// <summary>
/// State change handling modes: none 0, immdediate 1, wait 2.
/// </summary>
public enum StateChangeHandle
{
	none,
	immdediate,
	wait
}
