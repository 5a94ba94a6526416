/// <summary>
/// Mail actions: None 0, AddMail 1, DelMail 2, PickUpMail 3.
/// </summary>
public enum MailAction
{
	None,
	AddMail,
	DelMail,
	PickUpMail
}
