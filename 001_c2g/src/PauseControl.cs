using UnityEngine;

/// <summary>
/// Pauses the fight behind the pause window and sets its speed; the speed chosen is kept while
/// paused and comes back on resume.
/// </summary>
public static class PauseControl
{
	private static float gameSpeed = 1f;

	public static void PauseGame()
	{
		Time.timeScale = 0f;
		BaseWindowWrapper<PauseWindow>.Open();
	}

	public static void ResumeGame()
	{
		Time.timeScale = gameSpeed;
	}

	public static void ChangeGameSpeed(float _speed)
	{
		gameSpeed = _speed;
		Time.timeScale = _speed;
	}
}
