/*
 * Builds world one's main menu as a fixed object tree and wires it into the GameControllerMainMenu
 * fields. Each level gets a child under Level Menu holding its texts, star fill and five big
 * stars; levels after the first also get unlock text, cards, play button and lock. Build must run
 * before Play, which wakes and starts the scripts and then runs five seconds of frames. Describe
 * and BigStarsShown only read back what those scripts left on the objects. Host sends Awake and
 * Start in creation order, so the order of the constructions here is also the order in which the
 * scripts run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// The main menu scene of world one, built in code as Unity would load it from the scene file.
/// </summary>
public class MenuScene
{
    /// <summary>
    /// Nine matches the length of the per-level arrays in GeneralSettings; the arrays sized Levels
    /// - 1 hold parts that only levels 1 to 8 have.
    /// </summary>
    public const int Levels = 9;

    public GameControllerMainMenu mainMenu;
    public GameControllerMenu gameControllerMenu;
    public HorizontalScrollSnap scrollSnap;
    public SoundManager soundManager;
    public BannerAndInterstital analytics;

    /// <summary>Unloads the scene before and builds the menu scene's objects, not yet started.</summary>
    public static MenuScene Build()
    {
        Host.NewScene();
        var scene = new MenuScene();
        var levelMenu = new GameObject("Level Menu");
        var mainMenu = scene.mainMenu = new GameObject("Main Menu Controller").AddComponent<GameControllerMainMenu>();
        mainMenu.levelMenu = levelMenu;

        mainMenu.levels = new GameObject[Levels];
        mainMenu.numberOfStars = new Text[Levels];
        mainMenu.pointsToNextStarText = new Text[Levels];
        mainMenu.mainMenuStarsInLevel = new Image[Levels];
        mainMenu.mainMenuLevelOneBigStars = new GameObject[Levels];
        // Slot a - 1 belongs to level a, since level 0 has no unlock text, cards, play button or
        // lock; level 3's lock, for example, is locks[2].
        mainMenu.unlockNextLevelText = new Text[Levels - 1];
        mainMenu.starsInfoCards = new GameObject[Levels - 1];
        mainMenu.nextStarInfoCards = new GameObject[Levels - 1];
        mainMenu.playButtons = new GameObject[Levels - 1];
        mainMenu.locks = new GameObject[Levels - 1];
        for (int a = 0; a < Levels; a++)
        {
            var level = mainMenu.levels[a] = Child("Level " + a, levelMenu);
            Child("Level image", level).AddComponent<Animator>();
            mainMenu.numberOfStars[a] = Child("Stars text", level).AddComponent<Text>();
            mainMenu.pointsToNextStarText[a] = Child("Points to next star text", level).AddComponent<Text>();
            mainMenu.mainMenuStarsInLevel[a] = Child("Star fill", level).AddComponent<Image>();
            // Image starts with a fill of 1, so a level reads as empty only after this, until a
            // script sets its fill.
            mainMenu.mainMenuStarsInLevel[a].fillAmount = 0f;
            var bigStars = mainMenu.mainMenuLevelOneBigStars[a] = Child("Big stars", level);
            // The five big stars start inactive, so BigStarsShown gives 0 until a script turns
            // some on.
            for (int s = 0; s < 5; s++)
                Child("Big star " + s, bigStars, false);
            if (a == 0)
                continue;
            mainMenu.unlockNextLevelText[a - 1] = Child("Unlock text", level).AddComponent<Text>();
            // Cards and play button start hidden and the lock shown, which Describe reports as
            // locked until the scripts change them.
            mainMenu.starsInfoCards[a - 1] = Child("Stars card", level, false);
            mainMenu.nextStarInfoCards[a - 1] = Child("Next star card", level, false);
            mainMenu.playButtons[a - 1] = Child("Play button", level, false);
            mainMenu.locks[a - 1] = Child("Lock", level);
            mainMenu.locks[a - 1].AddComponent<Animation>();
        }

        scene.scrollSnap = mainMenu._horizontalScrollSnap = Child("Scroll", levelMenu).AddComponent<HorizontalScrollSnap>();
        scene.scrollSnap.ScreensContainer = Child("Screens", scene.scrollSnap.gameObject).transform;
        // Each level sits 1000 units further left than the one before, for example level 3 at x =
        // -3000.
        scene.scrollSnap.PositionsLevels = Enumerable.Range(0, Levels).Select(a => new Vector3(-1000f * a, 0f, 0f)).ToArray();

        mainMenu.menuManagerScript = new GameObject("Menu Manager").AddComponent<MenuManager>();
        scene.gameControllerMenu = mainMenu.gameControllerMenu = new GameObject("Game Controller Menu").AddComponent<GameControllerMenu>();
        scene.gameControllerMenu.menus = new GameControllerMenu.Menus
        {
            characterMenu = new GameObject("Character Menu"),
            settingsSubMenu = new GameObject("Settings Sub Menu"),
            rateUsMenu = new GameObject("Rate Us Menu"),
        };
        scene.gameControllerMenu.menus.characterMenu.AddComponent<CharacterMenu>();
        // The menus start hidden, so Describe lists a prompt only where a script opens one while
        // the scene plays.
        scene.gameControllerMenu.menus.characterMenu.SetActive(false);
        scene.gameControllerMenu.menus.settingsSubMenu.SetActive(false);
        scene.gameControllerMenu.menus.rateUsMenu.SetActive(false);

        var sound = new GameObject("Sound Manager");
        scene.soundManager = sound.AddComponent<SoundManager>();
        scene.soundManager.levelUnlockSound = Child("Level unlock", sound).AddComponent<AudioSource>();
        scene.soundManager.clickPlaySound = Child("Click play", sound).AddComponent<AudioSource>();
        scene.analytics = new GameObject("Banner And Interstitial").AddComponent<BannerAndInterstital>();
        return scene;
    }

    /// <summary>Starts the scene and runs its frames until the start and any unlock have played out.</summary>
    public void Play()
    {
        Host.StartScene();
        // Five seconds at the default 1/30 s frame is about 150 frames, enough for any coroutine
        // whose waits add up to less than that to run to its end.
        Host.Run(5f);
    }

    /// <summary>What a player sees: a line a level, then any prompt shown and the analytics events.</summary>
    public List<string> Describe()
    {
        var lines = new List<string>();
        for (int a = 0; a < Levels; a++)
        {
            string line = "Level " + a + ": " + mainMenu.numberOfStars[a].text + " | " + mainMenu.pointsToNextStarText[a].text;
            if (a > 0)
                line += " | " + mainMenu.unlockNextLevelText[a - 1].text + " | " + (mainMenu.playButtons[a - 1].activeSelf && !mainMenu.locks[a - 1].activeSelf ? "open" : "locked");
            lines.Add(line + " | fill " + mainMenu.mainMenuStarsInLevel[a].fillAmount + " | big stars " + BigStarsShown(a));
        }
        var menus = gameControllerMenu.menus;
        if (menus.characterMenu.activeSelf)
            lines.Add("Prompt: character menu " + menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        if (menus.rateUsMenu.activeSelf)
            lines.Add("Prompt: rate us");
        lines.AddRange(analytics.sentStats.Select(e => "Analytics: world " + e.world + ", level " + e.level));
        return lines;
    }

    /// <summary>How many of the level's big stars are shown.</summary>
    public int BigStarsShown(int level)
    {
        var bigStars = mainMenu.mainMenuLevelOneBigStars[level].transform;
        // Counts each big star's own activeSelf, so a star switched on under a hidden parent still
        // counts.
        return Enumerable.Range(0, bigStars.childCount).Count(s => bigStars.GetChild(s).gameObject.activeSelf);
    }

    static GameObject Child(string name, GameObject parent, bool active = true)
    {
        var child = new GameObject(name);
        // Setting parent through Transform also adds the child to the parent's list, which
        // activeInHierarchy, childCount and GetChild rely on.
        child.transform.parent = parent.transform;
        child.SetActive(active);
        return child;
    }
}
