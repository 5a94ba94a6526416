/// <summary>
/// Game stages numbered from Launch 1 to Test 7, so zero names no stage.
/// </summary>
public enum GameStage
{
	Launch = 1,
	Login,
	CharacterCreation,
	City,
	Guild,
	Dungeon,
	Test
}
