/*
 * Runs one level's hidden-object scene. On startup it does the base class's setup and, only for
 * the first game of the current world-2 level, starts the AssetsController's asset check. After
 * that, each call to EnableCollider takes the first name left in hiddenObjectsDictionary, turns on
 * the Collider2D of the scene object that name maps to, and removes the name. Successive calls
 * therefore walk through the dictionary one entry at a time. The dictionary and
 * hiddenObjectsInThisGame are not declared here, so they come from the base class and are shared
 * with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel6 : GameControllerBaseClass
{
    /// <summary>
    /// Calls base.Awake() before the level-specific step so that the base class's Awake work still
    /// runs even though this method overrides it. Without that call the base setup would be skipped
    /// entirely.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The asset check starts only when the current game number within the current world-2
        // level equals 1, so later games in the same level skip it. The tag lookup runs twice,
        // once for the null test and once for the call, and nothing starts when no object carries
        // the tag. The coroutine is started on this controller.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            //If you are in the first level of the game download them
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
        }
    }

    /// <summary>
    /// Enables at most one collider per call. The dictionary's first entry chooses which object
    /// becomes clickable, and that entry is then consumed, so the order First() yields sets the
    /// order in which objects are unlocked.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty dictionary makes this a no-op, which keeps First() from throwing once every
        // name has been consumed.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys are matched by exact, case-sensitive string comparison, apostrophes included. A
            // key that matches no case enables nothing but is still removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Each name maps to a fixed position in hiddenObjectsInThisGame, so the list's
                // order must match these indices. For example, a first key of "Camera" enables the
                // collider on element 7. Each object needs a Collider2D because GetComponent's
                // result is used unchecked.
                case "Trumpet":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sailing Ship":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Top Hat":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cocktail":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Double Bass":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Peach":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "House of Cards":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Melon":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pizza":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mint":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donuts":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Red Bell Pepper":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sushi":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Set":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piggy Bank":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Map":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Croissant":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beer":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Egg":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Synthesizer":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Diving Helmet":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Strawberries":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gold Coins":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lemon":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Disco Ball":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jump Rope":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laptop":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipop":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Necklace":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bananas":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snail's Shell":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ship's Wheel":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shark":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // 40 is the highest index used here, so hiddenObjectsInThisGame must hold at least
                // 41 entries for this level.
                case "Binoculars":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // Removing the first key is what advances the sequence to the next name. First() is
            // evaluated again here but yields the same key, because nothing touched the collection
            // after the switch.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
