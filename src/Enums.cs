/// <summary>
/// The game's enumerations.
/// </summary>
public static class Enums
{
	public enum CharacterMenuPhases
	{
		SHOW_1,
		SHOW_2,
		SHOW_3
	}

	public enum TypeOfFilesForDownload
	{
		SCENE
	}

	/// <summary>
	/// The levels of the menu in their order, then those of the later scenes; each level after the
	/// first is followed by its time-attack variant.
	/// </summary>
	public enum WorldLevels
	{
		LEVEL_1,
		LEVEL_2,
		LEVEL_2_TA,
		LEVEL_3,
		LEVEL_3_TA,
		LEVEL_4,
		LEVEL_4_TA,
		LEVEL_5,
		LEVEL_5_TA,
		LEVEL_6,
		LEVEL_6_TA,
		LEVEL_7,
		LEVEL_7_TA,
		LEVEL_8,
		LEVEL_8_TA
	}
}
