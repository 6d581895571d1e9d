/// <summary>
/// State shared by the scenes while the game runs.
/// </summary>
public static class Variables
{
	public static bool mainMenuOn;
	public static bool settingsOn;
	public static bool isLevelImageLoaded;

	// 1 where the level of that index is unlocked; the first level always is.
	public static int[] isLevelUnlocked = { 1, 0, 0, 0, 0, 0, 0, 0, 0 };

	// 1 once the character menu of that phase has been shown.
	public static int isCharacterMenuShown1x;
	public static int isCharacterMenuShown2x;
	public static int isCharacterMenuShown3x;
}
