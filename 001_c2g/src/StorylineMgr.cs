/// <summary>
/// The player's progress through the story dialogues, as the client data stored on the server
/// gives it (GameSettingMgr's eGS_storyData).
/// </summary>
public class StorylineMgr : Singleton<StorylineMgr>
{
	public int storyData;

	public void SetStoryData(int _value)
	{
		storyData = _value;
	}
}
