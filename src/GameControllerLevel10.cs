/*
 * Each call to EnableCollider looks at the first entry that hiddenObjectsDictionary enumerates,
 * maps its name through a switch to one of 42 slots in hiddenObjectsInThisGame, enables that
 * object's Collider2D and removes the entry. Calls thus consume the dictionary one name at a time
 * and stop changing anything once it is empty. The slot numbers here are specific to level 10 and
 * only line up if hiddenObjectsInThisGame stores this level's objects in the same order as the
 * cases.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Only the name-to-slot table is level-specific; the dictionary and object collection it reads are
/// inherited through GameControllerBaseClass rather than declared here.
/// </summary>
public class GameControllerLevel10 : GameControllerBaseClass
{
    /// <summary>
    /// Static, so one dictionary is shared by all GameControllerLevel10 objects and outlives any
    /// single controller rather than being rebuilt with each.
    /// </summary>
    static Dictionary<string, int> savingDictionaryInLevel10 = new Dictionary<string, int>();

    /// <summary>
    /// Enables at most one collider per call; callers that need several objects active must call it
    /// repeatedly, once per dictionary entry. The Count check is what keeps First from throwing on
    /// an empty dictionary.
    /// </summary>
    public override void EnableCollider()
    {

        //If anything in the dictionary
        if (hiddenObjectsDictionary.Count > 0)
        {

            // First is read here and again for the removal; the dictionary is not changed in
            // between, so both reads see the same key. Matching is ordinal and case-sensitive.
            // Example: with "Cheese" first, slot 5 is enabled and "Cheese" removed. A name with no
            // case falls through without enabling anything but is still removed, so it is dropped
            // without effect.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Accordion":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothes Iron":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cake":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Billiard Ball":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basketball Ball":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cheese":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Boots":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                // The name here is "Clew", singular, and the dictionary key must use that same
                // spelling for this slot to be reached.
                case "Clew":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true; ;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Double Bass":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garlic":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cutting Board":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Radio":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                // Names shared with other levels map to different slots here: "Belt" is slot 15 in
                // this level while GameControllerLevel1 uses slot 8, so the tables cannot be
                // copied between levels.
                case "Belt":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fire Extinguisher":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    // If slot 18 lacks a Collider2D, setting enabled throws before the removal
                    // runs, and the same key stays first for the next call.
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true; ;
                    break;
                case "Necktie":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Horseshoe":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburgers":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chef's Hat":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bell Peppers":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corkscrew":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corn":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lollipop":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watermelon":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lizard":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sausages":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pan Flute":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tennis Racket":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Purse":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Beer":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trumpet":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Axe":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jar of Honey":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Spoon":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rolling Pin":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fan":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    // Slot 41 is the highest index, so hiddenObjectsInThisGame must have at least
                    // 42 elements for every case to be reachable without an out-of-range
                    // exception.
                    break;

            }

            //And delete it from the dictionary
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }

    }
}
