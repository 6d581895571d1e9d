/*
 * Controls one hidden-object level. Awake finishes the base setup, then starts the
 * AssetsController's asset-check coroutine, but only in the level's first game. EnableCollider
 * consumes the names in hiddenObjectsDictionary one per call. For each name it switches on the
 * Collider2D of the matching entry in hiddenObjectsInThisGame, then drops the name, so repeated
 * calls unlock objects in the order the dictionary yields them. Both collections are inherited, so
 * their contents are filled outside this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel7 : GameControllerBaseClass
{

    /// <summary>
    /// base.Awake() has to stay first so the base class still initialises under this override. The
    /// level-specific asset check follows it.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // Only game number 1 of the current world-2 level starts the check; any other number skips
        // it. world2CurrentLevel must be a valid index into world2GameNumberInLevel. If no object
        // is tagged AssetsController, no coroutine starts, and the coroutine that does start runs
        // on this component.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            //If you are in the first level of the game download them
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
        }
    }

    /// <summary>
    /// Each call handles exactly one dictionary entry: it enables one collider when the name is
    /// known, and nothing when it is not. In both cases it then removes the entry, so N calls empty
    /// an N-name dictionary.
    /// </summary>
    public override void EnableCollider()
    {
        // Guards First(), which would throw on an empty collection. Once every name is used,
        // further calls do nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The comparison is ordinal and case-sensitive, so stored names must match these
            // labels character for character.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Indices are specific to this level. "Butterfly" maps to 12 here, whereas
                // GameControllerLevel6 uses 35, so hiddenObjectsInThisGame must be ordered to
                // match this switch. Every object reached needs a Collider2D, because
                // GetComponent's result is not checked.
                case "Hand Fan":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boot":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dumbbell":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Boat":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Train":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cupcake":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spyglass":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Sign":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Party Flags":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hammer":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Crocodile":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dart Arrows":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Juice":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cap":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                // This label has a lower-case "umbrella", and under exact matching the stored key
                // must use the same casing.
                case "Oil Paper umbrella":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sushi":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloons":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Origami Crane":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trophy":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fork":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Owl":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anchor":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rose":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Monkey":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kendama":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Musical Note":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Katana":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Banana" (singular) takes index 41, the highest here, so the list needs at least
                // 42 entries.
                case "Banana":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // Removal is what moves the next call on to the following name. First() returns the
            // same key it returned for the switch, because nothing changed the collection in
            // between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
