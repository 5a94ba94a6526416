/// <summary>
/// The game's slider, as NGUI's.
/// </summary>
public class UISliderEx : UISlider
{
}
