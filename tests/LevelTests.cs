/*
 * Checks a hidden-object level scene built from the names in data/levelN.txt, one per line. Each
 * test goes through StartLevel, which resets the shared world-two settings, builds the scene and
 * plays it. The tests then check the order in which objects become clickable, how a name with no
 * matching object is skipped, the translated names and HUD text, and which scene downloads the
 * first game requests.
 */
using System.IO;
using System.Linq;
using Xunit;

public class LevelTests
{
    /// <summary>The level's hidden objects in the scene's order, one a line of data/levelN.txt.</summary>
    static string[] Names(int level) => File.ReadAllLines("data/level" + level + ".txt");

    /// <summary>
    /// Both static settings are written before Build because they outlive each test; gameNumber 1
    /// is the only game number for which the tests expect scene requests.
    /// </summary>
    static LevelScene StartLevel(int level, string[] names, bool withAssetsController = true, int gameNumber = 1)
    {
        GeneralSettings.world2CurrentLevel = 0;
        GeneralSettings.world2GameNumberInLevel[0] = gameNumber;
        var scene = LevelScene.Build(level, names, withAssetsController);
        scene.Play();
        return scene;
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    public void HiddenObjectsBecomeClickableOneByOneInTheLevelsOrder(int level)
    {
        var names = Names(level);
        var scene = StartLevel(level, names);

        foreach (var name in names)
        {
            // The null-conditional turns a missing clickable object into a failed comparison
            // instead of an exception.
            Assert.Equal(name, scene.Clickable?.name);
            Assert.True(scene.Click(name));
            // Single also fails if two objects share the name; a found object ends up inactive.
            Assert.False(scene.hiddenObjects.Single(o => o.name == name).activeSelf);
        }
        Assert.Null(scene.Clickable);
    }

    [Fact]
    public void AnObjectIsNotFoundBeforeItsTurn()
    {
        var scene = StartLevel(4, Names(4));

        // An out-of-turn click returns false, leaves the object active and keeps the first name
        // clickable.
        Assert.False(scene.Click("Clock"));
        Assert.True(scene.hiddenObjects[1].activeSelf);
        Assert.Equal("Hand Fan", scene.Clickable.name);
    }

    [Fact]
    public void ANameWithNoCaseIsSkippedAndNeverBecomesClickable()
    {
        var names = Names(4);
        // Index 40 gets a name that matches no object; the later null check holds only if this is
        // the file's last line, and the controller's dictionary ends empty.
        names[40] = "Mystery Box";
        var scene = StartLevel(4, names);

        foreach (var name in names.Take(40))
            Assert.True(scene.Click(name));

        Assert.Null(scene.Clickable);
        Assert.False(scene.Click("Mystery Box"));
        Assert.Empty(scene.controller.hiddenObjectsDictionary);
    }

    [Theory]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    public void EveryObjectGetsItsPlayerLanguageNameAndTheHudShowsThem(int level)
    {
        var names = Names(level);
        var scene = StartLevel(level, names);

        Assert.Equal(names, scene.hiddenObjects.Select(o => o.GetComponent<HiddenObject>().translatedWord));
        Assert.Equal(string.Join("\n", names), scene.hud.text);
        Assert.Equal("LEVEL_" + level, scene.sceneScript.level.ToString());
        Assert.Equal("LEVEL_" + level + "_TA", scene.sceneScript.levelTA.ToString());
    }

    [Theory]
    [InlineData(1, new int[0])]
    [InlineData(4, new int[0])]
    [InlineData(5, new[] { 6 })]
    [InlineData(6, new[] { 7 })]
    [InlineData(7, new[] { 8 })]
    [InlineData(8, new[] { 9 })]
    [InlineData(9, new[] { 10 })]
    [InlineData(10, new int[0])]
    public void TheFirstGameAsksForTheNextScene(int level, int[] scenes)
    {
        var scene = StartLevel(level, Names(level));

        // Per the data rows, levels 5 to 9 each request the scene numbered one higher, and levels
        // 1, 4 and 10 request none.
        Assert.Equal(scenes, scene.assetsController.requests.Select(r => r.number));
        Assert.All(scene.assetsController.requests, r => Assert.Equal(Enums.TypeOfFilesForDownload.SCENE, r.type));
    }

    [Theory]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    public void NoSceneIsAskedForOnALaterGameOrWithoutAnAssetsController(int level)
    {
        Assert.Empty(StartLevel(level, Names(level), gameNumber: 2).assetsController.requests);

        // Without an assets controller the level still starts, with the first name clickable.
        var scene = StartLevel(level, Names(level), withAssetsController: false);

        Assert.Equal(Names(level)[0], scene.Clickable.name);
    }
}
