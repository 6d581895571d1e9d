/*
 * Hands out a level's hidden objects one by one by enabling the Collider2D of the next object in
 * line. EnableCollider takes the first key still in the inherited hiddenObjectsDictionary and
 * looks up its fixed slot in the inherited hiddenObjectsInThisGame array through a switch. It
 * turns that collider on and then removes the key, so the next call moves on to the following
 * entry. The table below is specific to this level, and slot numbers do not carry over to the
 * other levels.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Class for handling all the functionalities for the:
/// Level 4 - Find Hidden Objects Game, in the second world Elementary Party.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
    /// <summary>
    /// The enable collider function, or rather the way to enable it dynamically.
    /// The order of enabling is header down.
    /// </summary>
    public override void EnableCollider()
    {
        // The check matters because First() throws InvalidOperationException on an empty sequence.
        // With it, calls made after every name has been consumed simply return.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The next object to unlock is always the current first key. The order therefore
            // depends on the order the dictionary was filled in and on First() returning entries
            // in that order.
            // Slot numbers must match the order of hiddenObjectsInThisGame in this level's scene:
            // "Hand Fan" is slot 0 and "Pancakes" is slot 40, so the array needs at least 41
            // entries.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Hand Fan":
                    // Worked case: with "Hand Fan" then "Clock" at the front, call one enables
                    // slot 0 and call two enables slot 1. The object in each slot must have a
                    // Collider2D, because GetComponent returns null otherwise and the assignment
                    // would throw.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                // "Clock" maps to slot 1 in this table but to slot 7 in the Level 3 table, and
                // "Cocktail", "Violin", "Cake" and "Hat" also differ between the levels. A name's
                // slot must therefore be checked against this level's array, not copied from
                // another level.
                case "Clock":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Scooter":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Telescope":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Swimfins":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                // Keys are matched exactly and case-sensitively, so a longer name like this one
                // must agree with the dictionary's key letter for letter, including spaces and
                // capitals. Otherwise no case matches.
                case "Message in a Bottle":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Paper Boat":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Suitcase":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cocktail":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baby Stroller":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hourglass":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Globe":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clew":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Telephone":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Head Statue":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Star Ornament":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dice":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Beach Ball":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lipstick":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Accordion":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Surfboard":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Spider":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Blue Cheese":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mask":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pegasus":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Anchor":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Gramophone":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tea Kettle":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ice Cream":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rubber Duck":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Typewriter":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "French Fries":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Violin":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cake":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pizza":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bottle of Wine":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fig":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fishing Rod":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hat":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Plasma Globe":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                // This is the last slot, 40. Any key that matches none of these cases leaves the
                // switch without enabling anything, because no default branch exists.
                case "Pancakes":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The key is dropped even when no case matched, which lets a misspelled or unknown
            // name be skipped rather than stall the sequence. The second First() call returns the
            // same key as the switch did, since the dictionary was not modified in between.
            // Leaving out this line would make every call enable the same object again.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }//End of if count > 0
    }//End of enableCollider
}
