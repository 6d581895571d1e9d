/*
 * Each call to EnableCollider takes the first entry that hiddenObjectsDictionary enumerates,
 * switches on that entry's name to pick a slot in hiddenObjectsInThisGame, turns on the Collider2D
 * of the object in that slot, and then removes the entry. Repeated calls therefore work through
 * the dictionary one name per call until it is empty, after which calls do nothing. The 40 names
 * in the switch map to slots 0 to 39, so the table is correct only while hiddenObjectsInThisGame
 * holds the level's objects in exactly that order.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



/// <summary>
/// Level 1 differs from the other level controllers only in its name-to-slot table;
/// hiddenObjectsDictionary and hiddenObjectsInThisGame are not declared here and are reached
/// through GameControllerBaseClass.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass
{
    /// <summary>
    /// Being static, a single dictionary is shared by every GameControllerLevel1 instance and is
    /// created once, not again for each new controller.
    /// </summary>
    static Dictionary<string, int> savingDictionaryInLevel1 = new Dictionary<string, int>();

    /// <summary>
    /// Overrides the base hook to enable at most one collider per call. The Count check guards the
    /// First calls below, which throw on an empty sequence; with the dictionary empty the method
    /// returns without touching any object.
    /// </summary>
    public override void EnableCollider()
    {

        //If anything in the dictionary
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is matched with exact, case-sensitive string comparison, so spelling, spaces
            // and capitals must match the keys in hiddenObjectsDictionary. For example, if the
            // first key is "Books", slot 4 gets its collider enabled and "Books" is then removed,
            // so the next call acts on the entry that follows. A key that matches no case enables
            // nothing, yet it is still removed after the switch.
            switch (hiddenObjectsDictionary.First().Key)
            {
                //And first in the dictionary is Owl
                case "Owl":
                    // Slot 0 must hold an object carrying a Collider2D; if it has none,
                    // GetComponent yields null and setting enabled throws, which also skips the
                    // removal below so the same key comes up again on the next call.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Maracas":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Octopus":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Accordion":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Double Bass":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                // The name contains a straight apostrophe, and a key written with any other
                // apostrophe character would not match this case.
                case "Women's Shoes":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Belt":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jump Rope":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Synthesizer":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Umbrella":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Camera":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lollipop":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bag":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trumpet":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sailing Ship":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ship's Wheel":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Milkshake":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piggy Bank":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Top Hat":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Laptop":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Disco Ball":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Train":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candlestick":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ski Goggles":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corkscrew":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Crown":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lobster":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Balloons":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pineapple":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Football Ball":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bananas":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chess Set":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    // This is the highest slot used, so hiddenObjectsInThisGame needs at least 40
                    // elements; a shorter collection throws when a name mapped past its end is
                    // reached.
                    break;
            }

            //And delete it from the dictionary
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);        
        }       

    }
}
