/// <summary>
/// The game's input, as NGUI's.
/// </summary>
public class UIInputEx : UIInput
{
}
