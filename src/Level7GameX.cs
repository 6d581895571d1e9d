/*
 * Prepares the hidden-object scene for the seventh world level as it starts. It stores the level
 * and its TA counterpart, then gives each of 42 entries in hiddenObjectsInThisGame (indices 0
 * through 41) its display word from LanguageManager, matched purely by list position, and calls
 * the base class's Start last. Unlike the fourth to sixth levels, this scene uses one entry more,
 * so its list must be at least one longer.
 */
using UnityEngine;

public class Level7GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Start is called once before the component's first Update. Level data is filled in here
    /// before the base class's shared Start logic is invoked.
    /// </summary>
    protected override void Start()
    {
        // The level and its TA counterpart are written to inherited fields ahead of base.Start, so
        // that call sees this level's values if it reads them.
        level = Enums.WorldLevels.LEVEL_7;
        levelTA = Enums.WorldLevels.LEVEL_7_TA;

        // The write relies on the entry carrying a HiddenObject component. GetComponent returns
        // null if it does not, which makes this line throw a NullReferenceException and abandons
        // the remaining assignments and base.Start.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.handFan;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.boot;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dumbbell;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.securityCamera;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubiksCube;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.speaker;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.paperBoat;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.mushrooms;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyTrain;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.cupcake;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.spyglass;
        // Worked mapping: the thirteenth entry (index 12) gets LanguageManager.butterfly.
        // Reordering the scene's list moves that word onto whatever object ends up at index 12.
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.trafficSign;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.PartyFlags;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.mask;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.guitar;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenCrocodile;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.sunflower;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.DartArrows;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.juice;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.cap;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.OilPaperUmbrella;
        // sushi and pineapple also appear in the sixth level, at indices 16 and 23 there. The
        // shared LanguageManager member supplies the same word wherever it is used, and each level
        // picks only the object that shows it.
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.sushi;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.pineapple;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloons;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.origamiCrane;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.trafficCone;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.fork;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.owl;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.monkey;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.kendama;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.MusicalNote;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.katana;
        // Index 41 is the highest used, so the list needs at least 42 entries. With 41, as in the
        // fourth to sixth levels, this line throws an out-of-range error and base.Start is never
        // reached. This entry uses banana, a different LanguageManager member from the bananas
        // used elsewhere.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.banana;

        // Called after all 42 words and both level values are in place, so the base Start works
        // with this level's final data.
        base.Start();
    }
}
