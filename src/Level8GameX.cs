/*
 * Sets up the hidden-object scene for the eighth world level when it starts. It records the level
 * and its TA counterpart, then assigns a LanguageManager word to the HiddenObject on each of 42
 * entries (indices 0 through 41) by list position, and only afterwards calls the base class's
 * Start. The scene's list must have at least 42 entries in the same order as these assignments, or
 * objects show the wrong word or Start fails.
 */
using UnityEngine;

public class Level8GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity runs Start once for an enabled component before its first Update. Here the per-level
    /// values are set and then the base class's Start is called explicitly.
    /// </summary>
    protected override void Start()
    {
        // Assigned before base.Start, so any use the base class makes of level or levelTA there
        // sees this level's values.
        level = Enums.WorldLevels.LEVEL_8;
        levelTA = Enums.WorldLevels.LEVEL_8_TA;

        // Each line replaces translatedWord on one entry's HiddenObject component. A missing
        // component makes GetComponent return null, and the assignment throws a
        // NullReferenceException. Start then stops, leaving later entries unset and base.Start
        // uncalled.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.securityCamera;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.vase;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.wateringCan;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.satelliteDish;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.parrot;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.speaker;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.sneaker;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.stopSign;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.clothespin;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.totem;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.RestaurantSignboard;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Teacup;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.cupcake;
        // Worked mapping: the sixteenth entry (index 15) receives LanguageManager.key. If a new
        // object is inserted before it in the scene's list, key lands on that new object's
        // neighbour instead, and the last object is left without a word from this code.
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.MineralWater;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.bicycle;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.SewagePipe;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.rooster;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.lantern;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.flag;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.flower;
        // trafficCone is also used in the seventh level at index 30, and crown below in the fifth
        // level at index 0. Changing the LanguageManager member alters the word in every such
        // level at once.
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.trafficCone;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.goldenFrame;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.candlestick;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.lemon;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.DriedHam;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.KeepLeftSign;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.airConditioner;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.angel;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.TVAntenna;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wardrobe;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.champagne;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdHouse;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.amphora;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.BeachUmbrella;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scooter;
        // Index 41 is the last written, so hiddenObjectsInThisGame must hold at least 42 entries,
        // or an out-of-range error ends Start before base.Start. Entries past index 41 keep
        // whatever translatedWord they already had.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.CoffeeVendingMachine;

        // Runs last so that the base Start sees this level's level, levelTA and all 42 translated
        // words already assigned.
        base.Start();
    }
}
