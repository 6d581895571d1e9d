/*
 * Sets up one level scene on top of the shared base controller, and hands out hidden objects one
 * at a time. Awake may start an asset check. Each EnableCollider call takes the entry First
 * returns from hiddenObjectsDictionary, turns on the collider in the fixed slot of
 * hiddenObjectsInThisGame that goes with that name, and removes the entry. The name-to-slot table
 * below must match the order of objects in hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class GameControllerLevel9 : GameControllerBaseClass
{

	static Dictionary<string, int> savingDictionaryInLevel9;

    protected override void Awake()
    {
        // The base setup runs first. The asset check then starts only when the value stored for
        // the current world-2 level is 1 and an object tagged AssetsController exists; otherwise
        // Awake does nothing more.
        base.Awake();
        // world2CurrentLevel must be a valid index into world2GameNumberInLevel, or this line
        // throws. The tag lookup is repeated on the next line, so this null check is what stops
        // GetComponent from running on a missing object.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
        {
            // The check runs as a coroutine on this controller, so it stops if this object is
            // deactivated or destroyed.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
        }
    }

	#region MonoInside

	/// <summary>
	/// With an empty dictionary nothing happens. For example, if First returns "Soda", slot 2 gets
	/// its collider enabled and "Soda" is removed, so the next call works on whatever First returns
	/// after that.
	/// </summary>
	public override void EnableCollider ()
	{
		if (hiddenObjectsDictionary.Count > 0) {
			// A key that matches no case enables no collider but is still removed below.
			// hiddenObjectsInThisGame needs at least 42 entries (slots 0 to 41), each with a
			// Collider2D, or the matching case throws.
			switch (hiddenObjectsDictionary.First ().Key) {
			case "Pizza":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Handcuffs":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Soda":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ceiling Fan":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gramophone Records":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flag":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Trumpet":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Route Number":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Melon":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Milkshake":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Strawberries":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rocket":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Croissant":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hot Dogs":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Toy Car":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Life Ring":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "House of Cards":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Camera":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ice Cream":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flamingo":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "French Fries":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rugby Ball":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Blender":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Beer":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cocktail":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chef's Hat":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sheriff Hat":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Juice":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Barrel":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Laptop":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rifle":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Piggy Bank":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Disco Ball":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottle of Wine":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pie":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Yo Yo":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Boots":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hamburger":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Donuts":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baseball Glove":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lipstick":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baseball Bat":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// First is called again here; nothing changed the dictionary in between, so it returns
			// the key that was just handled.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key);
		}
	}
		
	#endregion
}
