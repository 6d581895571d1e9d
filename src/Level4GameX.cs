/*
 * Prepares the hidden-object scene for one world level when it starts. It stores the level and its
 * TA counterpart, then gives the HiddenObject on each of 41 entries (indices 0 through 40) its
 * display word from LanguageManager, and only then runs the base class's Start. Position in
 * hiddenObjectsInThisGame is the only link between a scene object and its word, so the scene's
 * list order must match the order of these assignments.
 */
using UnityEngine;

public class Level4GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls Start once for an enabled component before its first Update. Overriding it lets
    /// this level fill in its own data before the shared base setup runs.
    /// </summary>
    protected override void Start()
    {
        // level and levelTA are inherited fields. Both are set before base.Start, so the base
        // class sees this level's values if it reads them there.
        level = Enums.WorldLevels.LEVEL_4;
        levelTA = Enums.WorldLevels.LEVEL_4_TA;

        // Each line takes the HiddenObject component from one entry and overwrites its
        // translatedWord. GetComponent returns null when the entry has no HiddenObject, and the
        // assignment then throws a NullReferenceException. That stops the rest of Start, including
        // base.Start; a null gameController has the same effect.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.handFan;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scooter;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.telescope;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.swimfins;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.MessageinaBottle;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.paperBoat;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.cocktail;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.babyStroller;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.hourglass;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
        // As an example of the mapping, the thirteenth entry (index 12) receives
        // LanguageManager.Clew. If two objects swap places in the scene's list without these lines
        // being swapped, each object shows the other's word.
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clew;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.telephone;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.headStatue;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.StarOrnament;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.dice;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.beachBall;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.accordion;
        // The words are read from LanguageManager only at this moment. If LanguageManager later
        // holds different values, this code does not run again to pick them up.
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.surfboard;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.spider;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.blueCheese;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.mask;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.pegasus;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.gramophone;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.TeaKettle;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.rubberDuck;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Typewriter;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.FrenchFries;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.violin;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.cake;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.pizza;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottleOfWine;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fig;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.fishingRod;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlasmaGlobe;
        // Index 40 is the highest one used, so the list needs at least 41 entries. With fewer, an
        // assignment throws an out-of-range error before base.Start is reached. Any entries past
        // index 40 keep whatever translatedWord they already had.
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.pancakes;

        // The base Start runs last, after every assignment above, so any use it makes of level,
        // levelTA or the translated words sees this level's values.
        base.Start();
    }
}
