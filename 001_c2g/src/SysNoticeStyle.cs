/// <summary>
/// Notice styles: None 0, Lable 1, Img 2, Title 3.
/// </summary>
public enum SysNoticeStyle
{
	None,
	Lable,
	Img,
	Title
}
