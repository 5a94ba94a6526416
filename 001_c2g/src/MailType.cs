/// <summary>
/// Mail kinds numbered from None 0 through InviteFriend 5.
/// </summary>
public enum MailType
{
	None,
	Message,
	Prize,
	Custom,
	CustomReward,
	InviteFriend
}
