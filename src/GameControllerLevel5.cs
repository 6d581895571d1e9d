/*
 * Drives a find-the-object level in two places. On Awake, after the base setup, it can start an
 * asset check through the object tagged "AssetsController", depending on a setting for the current
 * level. After that, each call of EnableCollider unlocks one hidden object: it reads the first
 * name in the inherited hiddenObjectsDictionary, maps it through a fixed switch to a slot of
 * hiddenObjectsInThisGame, enables that object's Collider2D and removes the name. Calls therefore
 * proceed through the dictionary one entry at a time and stop having any effect once it is empty.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Class for handling all the functionalities for the:
/// Level 5 - Find Hidden Objects Game, in the second world Elementary Party.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
    /// <summary>
    /// Awake method
    /// </summary>
    protected override void Awake()
    {
        // The base class's Awake runs first, so whatever it sets up is in place before the asset
        // check below can start.
        base.Awake();

        // world2GameNumberInLevel is indexed by world2CurrentLevel, so that value must be a valid
        // index or this throws IndexOutOfRangeException. The && short-circuits, so the tag lookup
        // happens only when the entry equals 1. The object is looked up by tag twice, and the null
        // test on the first lookup covers the second because nothing runs between them.
        // GetComponent<AssetsController>() must find the component, or the call on its result
        // throws. The coroutine belongs to this component, so Unity stops it if this object is
        // disabled or destroyed.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null)
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false,
                Enums.TypeOfFilesForDownload.SCENE, 6));
    }

    /// <summary>
    /// The enable collider function, or rather the way to enable it dynamically.
    /// The order of enabling is header down.
    /// </summary>
    public override void EnableCollider()
    {
        // The count test keeps First() off an empty dictionary, where it would throw
        // InvalidOperationException, so surplus calls after the last unlock do nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The first key chooses the object to unlock. The unlock order is the dictionary's
            // enumeration order, which in practice is the order the entries were inserted.
            // Each name is tied to a fixed array slot: "Crown" is 0 and "Cactus" is 40, so
            // hiddenObjectsInThisGame must hold at least 41 objects in this order.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Crown":
                    // Worked case: if the dictionary begins "Crown", "Headphones", the first call
                    // enables slot 0 and the second enables slot 1. The object in every slot needs
                    // a Collider2D, since GetComponent returns null without one and setting
                    // enabled on null throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Headphones":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                // The apostrophe is part of the key. Matching is exact and case-sensitive, so a
                // key typed with a different quote character or with different capitals falls
                // through with no collider enabled.
                case "Ship's Wheel":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candlestick":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Giraffe":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Horseshoe":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Radio":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Double Bass":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cake":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Garlic":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trumpet":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Moustache":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Volleyball Ball":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Djembe":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chef's Hat":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Umbrella":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Owl":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Perfume":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lizard":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Milkshake":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Heart Box":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Briefcase":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chess Piece":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dart Board":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chocolate":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coffee":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Champagne":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Melon":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                // "Clock" is slot 28 here but slot 1 in the Level 4 table, so the mapping belongs
                // to this level's scene array alone.
                case "Clock":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lollipop":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Camera":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Butterfly":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bowling Pin":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bananas":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Heel Shoe":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Oranges":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Corkscrew":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Seashell":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lips":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                // Cactus is the last slot, 40. Names not in this table leave the switch without
                // any effect because no default case exists.
                case "Cactus":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Removal happens even when no case matched, so an unrecognized name is skipped
            // instead of blocking every later object. This First() sees the same key the switch
            // used, because the dictionary is untouched in between. Without this line, each call
            // would enable the same object again.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }//End of if count > 0
    }//End of enableCollider
}
