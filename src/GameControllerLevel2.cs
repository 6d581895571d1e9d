/*
 * Each call to EnableCollider takes the name of the first entry hiddenObjectsDictionary
 * enumerates, finds that name's slot among 42 fixed cases, switches on the Collider2D of the
 * matching object in hiddenObjectsInThisGame and then deletes the entry. Successive calls enable
 * one object each in dictionary order and do nothing once the dictionary is empty. The case order
 * is the contract with hiddenObjectsInThisGame: reordering either side without the other enables
 * the wrong object's collider.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Holds only level 2's name-to-slot table; the dictionary and object collection come from
/// GameControllerBaseClass, since neither is declared in this class.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
 {

     /// <summary>
     /// One static dictionary is shared by all GameControllerLevel2 instances and is initialised
     /// once when the type is first used, not per controller.
     /// </summary>
     static Dictionary<string, int> savingDictionaryInLevel2 = new Dictionary<string, int>();

     /// <summary>
     /// Override of the base hook; each call enables at most one collider and removes at most one
     /// entry. Without the Count check the First calls would throw on an empty dictionary.
     /// </summary>
     public override void EnableCollider()
     {

         //If anything in the dictionary
         if (hiddenObjectsDictionary.Count > 0)
         {

             // The switch compares strings exactly, so "Apples" and "apples" are different keys.
             // Traced example: if "Teddy Bear" comes first, slot 2 is enabled and that key is then
             // removed. An unknown name leaves every collider as it was, yet the removal still
             // runs, so that name is consumed without effect.
             switch (hiddenObjectsDictionary.First().Key)
             {
                 // Slot 0 must be the object this name stands for and must have a Collider2D; a
                 // missing component makes setting enabled throw, and the key then stays in the
                 // dictionary because the removal is never reached.
                 case "Clef":
                     hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Apples":
                     hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Teddy Bear":
                     hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Balloons":
                     hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Sunglasses":
                     hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Avocado":
                     hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Hamburger":
                     hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Bell":
                     hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Roses":
                     hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Tea Kettle":
                     hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Wrench":
                     hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Hat":
                     hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Traffic Sign":
                     hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Video Camera":
                     hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Present":
                     hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                     break;
                 // The key here is "Clews", while GameControllerLevel10 uses "Clew"; each level's
                 // dictionary keys must use the spelling of its own table.
                 case "Clews":
                     hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Fork":
                     hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Mushroom":
                     hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Jar of Honey":
                     hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                     break;
                 // Likewise "Billiard Balls" is plural here but singular in GameControllerLevel10,
                 // and "Hamburger" above is singular where level 10 has "Hamburgers".
                 case "Billiard Balls":
                     hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Mask":
                     hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "High Heel Clog":
                     hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Gloves":
                     hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Cocktail":
                     hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Guitar":
                     hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Fire Extinguisher":
                     hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Gramophone":
                     hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                     break;
                 // Multi-word names elsewhere in this table are matched including their inner
                 // spaces, so a key with a doubled or trailing space reaches no case.
                 case "Champagne":
                     hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Sunflowers":
                     hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Elephant":
                     hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Pitcher":
                     hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Hand Fan":
                     hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Watermelon":
                     hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Cake":
                     hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Ice Cream":
                     hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Pancakes":
                     hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Purse":
                     hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Grapes":
                     hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Padlock":
                     hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Stapler":
                     hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Extension Cord":
                     hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                     break;
                 case "Lipstick":
                     hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                     // Slot 41 is the last one used, so hiddenObjectsInThisGame needs at least 42
                     // elements; with fewer, reaching a high-slot name throws an index exception
                     // and skips the removal.
                     break;
             }

             //And delete it from the dictionary
             hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
         }

     }
 }
