/*
 * Runs the world-one level-select screen. It waits until the level menu is shown, then works out
 * which levels are unlocked, what each card says, how many stars it shows and where the snap
 * scroller sits. Progress is read from the static GeneralSettings and Variables fields, and new
 * unlocks are written to PlayerPrefs at once. An unlock plays a timed sequence and may then open
 * the character menu or the rate-us menu, each once, guarded by flags saved in PlayerPrefs.
 * LoadLevel records the chosen level and switches to the Loading scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


using UnityEngine.UI.Extensions;

public class GameControllerMainMenu : MonoBehaviour
{
	public RectTransform scrollTransform;
	[Space (5)]

	public HorizontalScrollSnap _horizontalScrollSnap;
	public GameObject levelMenu;
	public MenuManager menuManagerScript;
	public GameControllerMenu gameControllerMenu;
	[Space (5)]

	public Text[] pointsToNextStarText;
	/// <summary>
	/// unlockNextLevelText, like starsInfoCards, nextStarInfoCards, playButtons and locks, is
	/// indexed by level minus one: entry 0 belongs to levels[1], so each needs at least
	/// levels.Length - 1 entries.
	/// </summary>
	public Text[] unlockNextLevelText;
	public Text[] numberOfStars;
	public Image[] mainMenuStarsInLevel;
	public GameObject[] mainMenuLevelOneBigStars;
	public GameObject[] levels;
	public GameObject[] starsInfoCards;
	public GameObject[] nextStarInfoCards;
	public GameObject[] playButtons;
	public GameObject[] locks;

	/// <summary>
	/// Full-path state hashes are computed once. Animator.Play with layer -1 and time 0 restarts
	/// that state from its beginning.
	/// </summary>
	static readonly int unlockLevelsStateHash = Animator.StringToHash ("Base Layer.UnlockLevels");
	static readonly int unlockedLevelStateHash = Animator.StringToHash ("Base Layer.UnlockedLevelAnimation");

	#region MonoBehaviourMethods

	void Start ()
	{
		StartCoroutine (CoroutineStart (levelMenu));
	}

	#endregion
	#region MyMethods

	IEnumerator CoroutineStart (GameObject levelMenu)
	{
		// Polls once per frame, so nothing below runs while the menu is hidden; if the menu never
		// becomes active, the coroutine keeps waiting.
		while (!levelMenu.activeInHierarchy)
		{
			yield return null;
		}
		Variables.mainMenuOn = true;
		Variables.settingsOn = false;

		// The order matters. UnlockNextLevel can raise numberOfUnlockedLevelInWorldOne, which
		// bounds the two loops after it. SetPointsToNextStars can set a level's stars to 5 before
		// FillStarsInMainMenu and the loop below read them.
		UnlockNextLevel ();
		SetPointsToNextStars ();
		FillStarsInMainMenu ();

		// Covers every entry, locked levels included, giving text such as "3/5".
		for (int a = 0; a < numberOfStars.Length; a++)
		{
			numberOfStars [a].text = GeneralSettings.starsWonInLevel [a] + "/5";
		}
	}

	public void SetPointsToNextStars ()
	{
		// Counts of 10 or more are capped at 9, so this loop and the one in FillStarsInMainMenu
		// touch at most entries 0 to 8.
		if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
		{
			GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
		}

		for (int a = 0; a < GeneralSettings.numberOfUnlockedLevelInWorldOne; a++)
		{
			// Shows the gap to the first threshold not yet reached. Example: 1,200 points with
			// thresholds 1,000 and 2,500 skips this branch and shows 1,300 from the next. Each
			// branch requires points below its threshold, so the gap is always positive.
			if (GeneralSettings.points [a] < GeneralSettings.pointsForFirstStarInLevel [a])
			{
				pointsToNextStarText [a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel [a] - GeneralSettings.points [a]).ToString ("##,#");
			}
			else if (GeneralSettings.points [a] < GeneralSettings.pointsForSecondStarInLevel [a])
			{
				pointsToNextStarText [a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel [a] - GeneralSettings.points [a]).ToString ("##,#");
			}
			else if (GeneralSettings.points [a] < GeneralSettings.pointsForThirdStarInLevel [a])
			{
				pointsToNextStarText [a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel [a] - GeneralSettings.points [a]).ToString ("##,#");
			}
			else if (GeneralSettings.points [a] < GeneralSettings.pointsForFourthStarInLevel [a])
			{
				pointsToNextStarText [a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel [a] - GeneralSettings.points [a]).ToString ("##,#");
			}
			else if (GeneralSettings.points [a] < GeneralSettings.pointsForFifthStarInLevel [a])
			{
				pointsToNextStarText [a].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel [a] - GeneralSettings.points [a]).ToString ("##,#");
			}
			else
			{
				// Passing the fifth threshold forces the star count to 5 in memory only; nothing
				// is saved here.
				pointsToNextStarText [a].text = LanguageManager.youWonAllStars;
				GeneralSettings.starsWonInLevel [a] = 5;
			}
		}
	}

	void FillStarsInMainMenu ()
	{
		for (int a = 0; a < GeneralSettings.numberOfUnlockedLevelInWorldOne; a++)
		{
			mainMenuStarsInLevel [a].fillAmount = GeneralSettings.fillAmountForStarsByLevel [a];
			// A count of n turns on children 0 to n-1 of that level's big-star object, which needs
			// five children; 0 or any other value turns on none. Children are never turned off
			// here, so ones already active stay active.
			switch (GeneralSettings.starsWonInLevel [a])
			{
			case 1:
				mainMenuLevelOneBigStars [a].transform.GetChild (0).gameObject.SetActive (true);
				break;
			case 2:
				mainMenuLevelOneBigStars [a].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (1).gameObject.SetActive (true);
				break;
			case 3:
				mainMenuLevelOneBigStars [a].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (2).gameObject.SetActive (true);
				break;
			case 4:
				mainMenuLevelOneBigStars [a].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (3).gameObject.SetActive (true);
				break;
			case 5:
				mainMenuLevelOneBigStars [a].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (3).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [a].transform.GetChild (4).gameObject.SetActive (true);
				break;
			}
		}
	}

	void UnlockNextLevel ()
	{
		// Level a is judged by the stars of level a-1, so level 0 is never handled here. A
		// still-locked level with 3 or more stars on its predecessor takes the unlock branch; an
		// unlocked level takes one of the last two branches.
		for (int a = 1; a < levels.Length; a++)
		{
			if (GeneralSettings.starsWonInLevel [a - 1] == 0 && Variables.isLevelUnlocked [a] == 0)
			{
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel;
			}
			else if (GeneralSettings.starsWonInLevel [a - 1] == 1 && Variables.isLevelUnlocked [a] == 0)
			{
				// Replace swaps every '3' character in the text for '2', not just the first.
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel.Replace ('3', '2');
			}
			else if (GeneralSettings.starsWonInLevel [a - 1] == 2 && Variables.isLevelUnlocked [a] == 0)
			{
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevelSingular;
			}
            else if (GeneralSettings.starsWonInLevel[a - 1] >= 3 && Variables.isLevelUnlocked[a] == 0)
			{
				// The flag and counter change before SetPlayerPrefs, so the new values are what
				// gets saved.
				Variables.isLevelUnlocked [a] = 1;
				GeneralSettings.numberOfUnlockedLevelInWorldOne++;
				SetPlayerPrefs (a);
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel;

				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[a];

				StartCoroutine (UnlockAnim (a, 0.55f));
				// Both values are sent one-based: for currentWorld 0 and a = 2 it sends 1 and 3.
				BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, a + 1);
			}
			else if (Variables.isLevelUnlocked[a] == 1 && GeneralSettings.currentLevel == a)
			{
                starsInfoCards[a - 1].SetActive(true);
				nextStarInfoCards [a - 1].SetActive (true);
				playButtons [a - 1].SetActive (true);
				locks [a - 1].SetActive (false);
				levels [a].transform.GetChild (0).GetComponentInChildren<Animator> ().Play (unlockedLevelStateHash, -1, 0f);
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels [a];
				Variables.isLevelImageLoaded = true;
				// Each unlocked level starts its own ShowCharacterMenu. They all wait the same
				// second, and once the first sets isCharacterMenuShown3x, the rest find the flag
				// set and do nothing.
				StartCoroutine (ShowCharacterMenu (1f));
			}
			else if (Variables.isLevelUnlocked [a] == 1 && GeneralSettings.currentLevel != a)
			{
				starsInfoCards[a - 1].SetActive (true);
				nextStarInfoCards [a - 1].SetActive (true);
				playButtons [a - 1].SetActive (true);
				locks [a - 1].SetActive (false);
				levels [a].transform.GetChild (0).GetComponentInChildren<Animator> ().Play (unlockedLevelStateHash, -1, 0f);
				// Every unlocked level writes the scroll position, so the last level handled in
				// the loop decides where the scroller ends up.
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels [GeneralSettings.currentLevel];
				Variables.isLevelImageLoaded = true;
				StartCoroutine (ShowCharacterMenu (1f));
			}
		}

		// Example: with 9 levels and 3 unlocked, a runs from 8 down to 4 and sets entries 7 to 3
		// to the locked text. This overrides what the loop above wrote.
		for (int a = levels.Length - 1; a > GeneralSettings.numberOfUnlockedLevelInWorldOne; a--)
		{
			unlockNextLevelText [a - 1].text = LanguageManager.locked;
		}
		HelperClass.AdjustThaiLanguageForAllTextComponents ();
	}

	public void SetUnlockNextLevelText ()
	{
		for (int a = 1; a < levels.Length; a++)
		{
			if (GeneralSettings.starsWonInLevel [a - 1] == 0 && Variables.isLevelUnlocked [a] == 0)
			{
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel;
			}
			else if (GeneralSettings.starsWonInLevel [a - 1] == 1 && Variables.isLevelUnlocked [a] == 0)
			{
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel.Replace ('3', '2');
			}
			else if (GeneralSettings.starsWonInLevel [a - 1] == 2 && Variables.isLevelUnlocked [a] == 0)
			{
				// Unlike UnlockNextLevel, this method only refreshes texts and never unlocks,
				// saves or animates.
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevelSingular;
			}
            else if (GeneralSettings.starsWonInLevel[a - 1] >= 3 && Variables.isLevelUnlocked[a] == 0)
			{
				// With 3 or more stars on a locked level, the text is the same as for 0 stars.
				unlockNextLevelText [a - 1].text = LanguageManager.unlockNextLevel;
			}
		}

		for (int a = levels.Length - 1; a > GeneralSettings.numberOfUnlockedLevelInWorldOne; a--)
		{
			unlockNextLevelText [a - 1].text = LanguageManager.locked;
		}
	}

	/// <summary>
	/// Timeline for unlocking level i: after the delay, the sound and both animations play; 1.3 s
	/// later the card appears and the lock hides; 0.2 s after that the one-time menus are checked.
	/// </summary>
	IEnumerator UnlockAnim (int i, float delay)
	{
		yield return new WaitForSeconds (delay);
		SoundManager.Instance.SoundLevelUnlock ();
		locks [i - 1].GetComponentInChildren<Animation> ().Play ();
		levels [i].transform.GetChild (0).GetComponentInChildren<Animator> ().Play (unlockLevelsStateHash, -1, 0f);
		yield return new WaitForSeconds (1.3f);
		starsInfoCards[i - 1].SetActive (true);
		nextStarInfoCards [i - 1].SetActive (true);
		playButtons [i - 1].SetActive (true);
		locks [i - 1].SetActive (false);
		yield return new WaitForSeconds (0.2f);
		// Only one branch runs per unlock, in this order. If entries 7 and 8 are both unlocked and
		// neither flag is set, only the first phase shows now. Each flag is saved before its menu
		// opens, so each phase shows once.
		if (Variables.isLevelUnlocked [7] == 1 && Variables.isCharacterMenuShown1x == 0)
		{
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			PlayerPrefs.Save ();
			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}
        else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
		{
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			PlayerPrefs.Save ();
			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}

		else
		{
			// The rate-us menu opens at most once, and only while remindMeLater is 1.
			if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
			{
				GeneralSettings.rateUsOneShown = 1;
				PlayerPrefs.SetInt ("rateUsOneShown", 1);
				PlayerPrefs.Save ();
				gameControllerMenu.ShowRateUsMenu ();
			}
			StartCoroutine (ShowCharacterMenu (0f));
		}
	}
    
	IEnumerator ShowCharacterMenu (float delay)
	{
		yield return new WaitForSeconds (delay);
		// Reaching 35 stars in world 0 sets and saves all three flags. From then on UnlockAnim
		// skips the first two phases, and this phase shows only once.
		if (GeneralSettings.starsInWorld [0] >= 35 && Variables.isCharacterMenuShown3x == 0)
		{
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			Variables.isCharacterMenuShown3x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
			PlayerPrefs.Save ();
			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}
	}

	void SetPlayerPrefs (int level)
	{
		// Levels 1 to 8 each have their own key; any other value saves only the unlocked-level
		// count below.
		switch (level)
		{
		case 1:
			PlayerPrefs.SetInt ("levelTwoUnlocked", Variables.isLevelUnlocked [level]);
			break;
        case 2:
            PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
            break;
		case 3:
			PlayerPrefs.SetInt ("levelThreeUnlocked", Variables.isLevelUnlocked [level]);
			break;
		case 4:
            PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 5:
			PlayerPrefs.SetInt ("levelFourUnlocked", Variables.isLevelUnlocked [level]);
			break;
		case 6:
            PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
        case 7:
            PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
            break;
        case 8:
            PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
            break;
		}
		PlayerPrefs.SetInt ("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
		PlayerPrefs.Save ();
	}

	public void LoadLevel (int currentLevel)
	{
		// The repeat keys are cleared only when a different level is picked; picking the current
		// level again keeps them.
		if (GeneralSettings.currentLevel != currentLevel)
		{
			GeneralSettings.keysToRepeat.Clear ();
		}

		GeneralSettings.currentLevel = currentLevel;
        SoundManager.Instance.SoundClickPlay();
		// LoadScene defaults to single mode, so the menu scene is replaced.
		SceneManager.LoadScene ("Loading");
	}

    void OnDisable()
    {
        // Forces a full garbage collection each time this component is disabled.
        System.GC.Collect();
    }

	#endregion
}
