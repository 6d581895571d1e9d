/*
 * Checks the main menu scene against a saved game held in PlayerPrefs.txt as key=value lines.
 * StartMenu quits the previous run, writes the given lines, resets the current level, then builds
 * and plays the menu. SavedAfterQuit quits so the run's values land in the file and reads one key
 * back. Several tests restart from that file to show that one-time effects, such as the unlock
 * sound, analytics stats, character prompts and the rate-us menu, do not repeat. Test
 * parallelization is turned off because every test shares static settings and the same file.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    /// <summary>
    /// Prefix of the points-to-next-star text; tests append the remaining amount with thousands
    /// separators.
    /// </summary>
    const string PointsText = "Points to next star: ";

    /// <summary>Restarts the program with the given saved game and plays the menu scene.</summary>
    static MenuScene StartMenu(params string[] savedGame)
    {
        // Quit comes before the write, so whatever the earlier run saves on quitting is
        // overwritten by the given lines.
        Host.Quit();
        File.WriteAllLines("PlayerPrefs.txt", savedGame);
        // LoadLevel tests change currentLevel, so it is reset for each start.
        GeneralSettings.currentLevel = 0;
        var scene = MenuScene.Build();
        scene.Play();
        return scene;
    }

    /// <summary>Quits and returns what the file holds for the key, as the next start reads it.</summary>
    static int SavedAfterQuit(string key)
    {
        Host.Quit();
        // The read follows Quit so that values written during the run are included.
        return PlayerPrefs.GetInt(key);
    }

    [Fact]
    public void MenuStartShowsStarsPointsToNextStarAndStarFill()
    {
        var scene = StartMenu("numberOfUnlockedLevelInWorldOne=2", "levelTwoUnlocked=1",
            "starsWonInLevel0=4", "points0=50000", "starsWonInLevel1=2", "points1=61000");
        var menu = scene.mainMenu;

        // Points give stars at every 12,000 up to 60,000; level 1 has 61,000 points and shows 5/5
        // although 2 stars were saved, while level 0 keeps its saved 4.
        Assert.Equal(new[] { "4/5", "5/5", "0/5", "0/5", "0/5", "0/5", "0/5", "0/5", "0/5" }, menu.numberOfStars.Select(t => t.text));
        // 50,000 points sit past the fourth threshold of 48,000, so 60,000 minus 50,000 leaves
        // 10,000.
        Assert.Equal(PointsText + "10,000", menu.pointsToNextStarText[0].text);
        Assert.Equal(LanguageManager.youWonAllStars, menu.pointsToNextStarText[1].text);
        Assert.Equal("", menu.pointsToNextStarText[2].text);
        // Fill is stars over five: 4 / 5 = 0.8.
        Assert.Equal(0.8f, menu.mainMenuStarsInLevel[0].fillAmount);
        Assert.Equal(0f, menu.mainMenuStarsInLevel[2].fillAmount);
        Assert.Equal(new[] { 4, 5, 0 }, new[] { 0, 1, 2 }.Select(a => scene.BigStarsShown(a)));
    }

    [Theory]
    [InlineData(11999, PointsText + "1", 0)]
    [InlineData(12000, PointsText + "12,000", 0)]
    [InlineData(24000, PointsText + "12,000", 0)]
    [InlineData(36000, PointsText + "12,000", 0)]
    [InlineData(48000, PointsText + "12,000", 0)]
    [InlineData(59999, PointsText + "1", 0)]
    [InlineData(60000, "You won all stars!", 5)]
    public void EachStarThresholdStartsTheNextStar(int points, string expected, int stars)
    {
        var scene = StartMenu("points0=" + points);

        Assert.Equal(expected, scene.mainMenu.pointsToNextStarText[0].text);
        Assert.Equal(stars + "/5", scene.mainMenu.numberOfStars[0].text);
        Assert.Equal(stars, scene.BigStarsShown(0));
    }

    [Fact]
    public void ThreeStarsUnlockTheNextLevelOnce()
    {
        var scene = StartMenu("starsWonInLevel0=3", "points0=30000");
        var menu = scene.mainMenu;

        // Three stars on level 0 unlock index 1 during this start, so the scroll snap moves there
        // and the sound, lock animation, animator state and one stat all fire.
        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        Assert.Equal(scene.scrollSnap.PositionsLevels[1], scene.scrollSnap.ScreensContainer.localPosition);
        Assert.True(scene.soundManager.levelUnlockSound.isPlaying);
        Assert.True(menu.locks[0].GetComponent<Animation>().isPlaying);
        Assert.Equal(Animator.StringToHash("Base Layer.UnlockLevels"), menu.levels[1].GetComponentInChildren<Animator>().playedStateHash);
        Assert.True(menu.starsInfoCards[0].activeSelf && menu.nextStarInfoCards[0].activeSelf && menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        Assert.Equal(new[] { (1, 2) }, scene.analytics.sentStats);
        Assert.Equal(LanguageManager.locked, menu.unlockNextLevelText[2].text);
        Assert.Equal(1, SavedAfterQuit("levelTwoUnlocked"));
        Assert.Equal(2, SavedAfterQuit("numberOfUnlockedLevelInWorldOne"));

        // A restart from the saved file shows the level unlocked without replaying the sound or
        // resending the stat.
        scene = StartMenu(File.ReadAllLines("PlayerPrefs.txt"));

        Assert.Empty(scene.analytics.sentStats);
        Assert.False(scene.soundManager.levelUnlockSound.isPlaying);
        Assert.True(scene.mainMenu.playButtons[0].activeSelf);
        Assert.False(scene.mainMenu.locks[0].activeSelf);
    }

    [Theory]
    [InlineData(0, "Win 3 more stars to unlock")]
    [InlineData(1, "Win 2 more stars to unlock")]
    [InlineData(2, "Win 1 more star to unlock")]
    public void FewerThanThreeStarsGiveAHintAndLevelsBeyondAreLocked(int stars, string hint)
    {
        var scene = StartMenu("starsWonInLevel0=" + stars);

        // The hint counts the stars still missing out of three and uses the singular for one.
        Assert.Equal(hint, scene.mainMenu.unlockNextLevelText[0].text);
        Assert.All(scene.mainMenu.unlockNextLevelText.Skip(1), t => Assert.Equal(LanguageManager.locked, t.text));
        Assert.Equal(0, Variables.isLevelUnlocked[1]);
        Assert.True(scene.mainMenu.locks[0].activeSelf);
        Assert.Empty(scene.analytics.sentStats);
    }

    [Fact]
    public void AStoredCountOfTenOrMoreIsCappedAtNine()
    {
        var scene = StartMenu("numberOfUnlockedLevelInWorldOne=12");

        // A stored count of 12 becomes 9, and index 8 then shows the 12,000 needed from zero
        // points.
        Assert.Equal(9, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Equal(PointsText + "12,000", scene.mainMenu.pointsToNextStarText[8].text);
    }

    [Fact]
    public void CharacterPromptsForLevelIndexSevenThenEightAreShownOnce()
    {
        string[] unlockedToSix = { "numberOfUnlockedLevelInWorldOne=7", "levelTwoUnlocked=1", "levelTwoTAUnlocked=1",
            "levelThreeUnlocked=1", "levelThreeTAUnlocked=1", "levelFourUnlocked=1", "levelFourTAUnlocked=1", "starsWonInLevel6=3" };
        // Three stars on level 6 with seven levels unlocked bring up the first character prompt,
        // and its flag is saved.
        var scene = StartMenu(unlockedToSix);
        var characterMenu = scene.gameControllerMenu.menus.characterMenu;

        Assert.True(characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_1, characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.Equal(1, SavedAfterQuit("isCharacterMenuShown1x"));

        // Adding three stars on level 7 unlocks index 8 and brings up the second prompt; a third
        // start shows neither, since both flags are saved.
        scene = StartMenu(File.ReadAllLines("PlayerPrefs.txt").Append("starsWonInLevel7=3").ToArray());
        characterMenu = scene.gameControllerMenu.menus.characterMenu;

        Assert.Equal(1, Variables.isLevelUnlocked[8]);
        Assert.True(characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_2, characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.Equal(1, SavedAfterQuit("isCharacterMenuShown2x"));

        scene = StartMenu(File.ReadAllLines("PlayerPrefs.txt"));

        Assert.False(scene.gameControllerMenu.menus.characterMenu.activeSelf);
    }

    [Fact]
    public void ThirtyFiveStarsShowTheLastCharacterPromptOnce()
    {
        var saved = new[] { "numberOfUnlockedLevelInWorldOne=9", "levelTwoUnlocked=1", "levelTwoTAUnlocked=1", "levelThreeUnlocked=1",
            "levelThreeTAUnlocked=1", "levelFourUnlocked=1", "levelFourTAUnlocked=1", "levelFiveUnlocked=1", "levelFiveTAUnlocked=1" }
            .Concat(Enumerable.Range(0, 7).Select(a => "starsWonInLevel" + a + "=5")).ToArray();
        var scene = StartMenu(saved);
        var characterMenu = scene.gameControllerMenu.menus.characterMenu;

        Assert.Equal(35, GeneralSettings.starsInWorld[0]);
        Assert.True(characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.Equal(1, SavedAfterQuit("isCharacterMenuShown3x"));

        Assert.False(StartMenu(File.ReadAllLines("PlayerPrefs.txt")).gameControllerMenu.menus.characterMenu.activeSelf);
    }

    [Fact]
    public void RateUsIsShownOnceAfterRemindMeLater()
    {
        // With remindMeLater set, the first unlock shows the rate-us menu and saves
        // rateUsOneShown, so a later unlock does not show it again.
        var scene = StartMenu("remindMeLater=1", "starsWonInLevel0=3");

        Assert.True(scene.gameControllerMenu.menus.rateUsMenu.activeSelf);
        Assert.Equal(1, SavedAfterQuit("rateUsOneShown"));

        scene = StartMenu(File.ReadAllLines("PlayerPrefs.txt").Append("starsWonInLevel1=3").ToArray());

        Assert.Equal(1, Variables.isLevelUnlocked[2]);
        Assert.False(scene.gameControllerMenu.menus.rateUsMenu.activeSelf);
    }

    [Theory]
    [InlineData(0, "Win 3 more stars to unlock")]
    [InlineData(1, "Win 2 more stars to unlock")]
    [InlineData(2, "Win 1 more star to unlock")]
    [InlineData(3, "Win 3 more stars to unlock")]
    public void SetUnlockNextLevelTextRefreshesHintsWithoutUnlocking(int stars, string hint)
    {
        var scene = StartMenu();
        GeneralSettings.starsWonInLevel[0] = stars;

        // Called on its own, the method only rewrites hint texts: at 3 stars the first hint reads
        // as at 0, and no level, count or stat changes.
        scene.mainMenu.SetUnlockNextLevelText();

        Assert.Equal(hint, scene.mainMenu.unlockNextLevelText[0].text);
        Assert.Equal(LanguageManager.locked, scene.mainMenu.unlockNextLevelText[1].text);
        Assert.Equal(0, Variables.isLevelUnlocked[1]);
        Assert.Equal(1, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Empty(scene.analytics.sentStats);
    }

    [Fact]
    public void LoadLevelOfAnotherLevelClearsKeysToRepeatAndLoadsTheLoadingScene()
    {
        var scene = StartMenu();
        GeneralSettings.keysToRepeat.Add("Clock");
        // Clearing loadedScene first shows that LoadLevel is what sets it.
        SceneManager.loadedScene = null;

        // Level 1 differs from the current level 0, so keysToRepeat is emptied.
        scene.mainMenu.LoadLevel(1);

        Assert.Equal(1, GeneralSettings.currentLevel);
        Assert.Empty(GeneralSettings.keysToRepeat);
        Assert.True(scene.soundManager.clickPlaySound.isPlaying);
        Assert.Equal("Loading", SceneManager.loadedScene);
    }

    [Fact]
    public void LoadLevelOfTheSameLevelKeepsKeysToRepeat()
    {
        var scene = StartMenu();
        GeneralSettings.keysToRepeat.Add("Clock");

        // Loading the current level again keeps keysToRepeat.
        scene.mainMenu.LoadLevel(0);

        Assert.Equal(new[] { "Clock" }, GeneralSettings.keysToRepeat);
        // The list is static, so it is cleared to keep this entry out of later tests.
        GeneralSettings.keysToRepeat.Clear();
    }

    [Fact]
    public void ProgressAFinishedLevelSavedIsReadBackWhenTheMenuStarts()
    {
        var scene = StartMenu("numberOfUnlockedLevelInWorldOne=2", "levelTwoUnlocked=1", "starsWonInLevel0=3", "points0=36000",
            "starsWonInLevel1=2", "points1=25000", "remindMeLater=1");

        // 3 + 2 saved stars make 5 in world one, and 2 stars fill 0.4; 25,000 points sit past
        // 24,000, leaving 11,000 to 36,000.
        Assert.Equal(25000, GeneralSettings.points[1]);
        Assert.Equal(1, GeneralSettings.remindMeLater);
        Assert.Equal(5, GeneralSettings.starsInWorld[0]);
        Assert.Equal(0.4f, GeneralSettings.fillAmountForStarsByLevel[1]);
        Assert.Equal("2/5", scene.mainMenu.numberOfStars[1].text);
        Assert.Equal(PointsText + "11,000", scene.mainMenu.pointsToNextStarText[1].text);
        Assert.True(scene.mainMenu.playButtons[0].activeSelf);
    }
}
