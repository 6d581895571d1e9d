/*
 * Unlocks the hidden objects of a find-the-object level one at a time by switching on their 2D
 * colliders. Each call of EnableCollider reads the first name left in the inherited
 * hiddenObjectsDictionary and maps it, through a fixed switch, to one slot of the inherited
 * hiddenObjectsInThisGame array. It then enables that slot's Collider2D and drops the name.
 * Repeated calls therefore walk through the dictionary one entry per call, and they do nothing
 * once the dictionary is empty.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Class for handling all the functionalities for the:
/// Level 3 - Find Hidden Objects Game, in the second world Elementary Party.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{
    /// <summary>
    /// The enable collider function, or rather the way to enable it dynamically.
    /// The order of enabling is header down.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty dictionary means the whole list has been handed out. The guard also keeps
        // First() from running on an empty sequence, where it throws InvalidOperationException, so
        // extra calls after the last unlock are harmless no-ops.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The first key decides which object unlocks next. This relies on First() following
            // insertion order, which Dictionary does in practice when no keys have been removed
            // and re-added, though the type does not promise it.
            // Each name maps to a fixed slot in hiddenObjectsInThisGame, so the scene's array
            // order must match this table: "Trophy" is slot 0, "Ribbon" is slot 41, so the array
            // needs at least 42 entries.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Trophy":
                    // Only the collider's enabled flag is changed. The object's other components
                    // and its active state are left as they are. For example, if the dictionary
                    // starts with Trophy and then Apples, the first call enables slot 0 and leaves
                    // Apples at the front, and the second call enables slot 1. GetComponent
                    // returns null when the object has no Collider2D, and setting enabled on that
                    // null throws, so every slot named here must carry one.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Apples":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pitcher":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                // String cases compare ordinally and case-sensitively, so a key must match
                // exactly, spaces included. "Body Brush" matches, but "Body brush" or "BodyBrush"
                // falls through the switch with nothing enabled.
                case "Body Brush":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Scissors":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Balloon":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Scarf":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clock":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lantern":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Butterfly":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Feather":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Smoke Alarm":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Laptop":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Juice":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cake":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pillow":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pearls":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Speaker":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Locomotive":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Champagne":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cigars":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Monkey":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Moka Pot":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trombone":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Giraffe":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hat":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candle":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Corkscrew":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sunflowers":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                // Slots run from 0 to 41 without gaps. Inserting a new object in the middle of the
                // scene array means renumbering every later case to keep names and objects paired.
                case "Polar Bear":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Violin":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Padlock":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rose":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pepper Mill":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cocktail":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Vase":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Purse":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Camera":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Nutcracker Toy":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cheese":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                // There is no default branch, so a key missing from this table reaches the end of
                // the switch without enabling any collider.
                case "Ribbon":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The removal happens whether or not a case matched, so an unknown name is skipped and
            // does not block the names behind it. First() is evaluated again here. Nothing has
            // changed the dictionary since the switch, so it yields the key that was just handled.
            // Without this removal, every call would re-enable the same object and never advance.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }//End of if count > 0
    }//End of enableCollider
}
