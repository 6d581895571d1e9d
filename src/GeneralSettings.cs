using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's progress and the game's settings; world one has nine levels.
/// </summary>
public static class GeneralSettings
{
	public static int currentWorld;
	public static int currentLevel;
	public static int numberOfUnlockedLevelInWorldOne = 1;

	public static int[] points = new int[9];
	public static int[] starsWonInLevel = new int[9];
	public static float[] fillAmountForStarsByLevel = new float[9];
	public static int[] starsInWorld = new int[2];

	public static int[] pointsForFirstStarInLevel = Enumerable.Repeat (12000, 9).ToArray ();
	public static int[] pointsForSecondStarInLevel = Enumerable.Repeat (24000, 9).ToArray ();
	public static int[] pointsForThirdStarInLevel = Enumerable.Repeat (36000, 9).ToArray ();
	public static int[] pointsForFourthStarInLevel = Enumerable.Repeat (48000, 9).ToArray ();
	public static int[] pointsForFifthStarInLevel = Enumerable.Repeat (60000, 9).ToArray ();

	public static int remindMeLater;
	public static int rateUsOneShown;

	public static List<string> keysToRepeat = new List<string> ();

	public static int world2CurrentLevel;
	public static int[] world2GameNumberInLevel = Enumerable.Repeat (1, 9).ToArray ();

	// The saved unlock flag of each level index, as GameControllerMainMenu.SetPlayerPrefs names it.
	static readonly string[] levelUnlockedKeys = { null, "levelTwoUnlocked", "levelTwoTAUnlocked", "levelThreeUnlocked", "levelThreeTAUnlocked", "levelFourUnlocked", "levelFourTAUnlocked", "levelFiveUnlocked", "levelFiveTAUnlocked" };

	/// <summary>
	/// Reads the saved progress back from PlayerPrefs and derives the star fill of each level and
	/// the stars of world one.
	/// </summary>
	public static void LoadSavedProgress ()
	{
		numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt ("numberOfUnlockedLevelInWorldOne", 1);
		remindMeLater = PlayerPrefs.GetInt ("remindMeLater");
		rateUsOneShown = PlayerPrefs.GetInt ("rateUsOneShown");
		Variables.isCharacterMenuShown1x = PlayerPrefs.GetInt ("isCharacterMenuShown1x");
		Variables.isCharacterMenuShown2x = PlayerPrefs.GetInt ("isCharacterMenuShown2x");
		Variables.isCharacterMenuShown3x = PlayerPrefs.GetInt ("isCharacterMenuShown3x");

		for (int a = 1; a < levelUnlockedKeys.Length; a++)
		{
			Variables.isLevelUnlocked [a] = PlayerPrefs.GetInt (levelUnlockedKeys [a]);
		}

		starsInWorld [0] = 0;
		for (int a = 0; a < points.Length; a++)
		{
			points [a] = PlayerPrefs.GetInt ("points" + a);
			starsWonInLevel [a] = PlayerPrefs.GetInt ("starsWonInLevel" + a);
			fillAmountForStarsByLevel [a] = starsWonInLevel [a] / 5f;
			starsInWorld [0] += starsWonInLevel [a];
		}
	}
}
