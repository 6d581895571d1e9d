using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared part of the level controllers: the hidden objects of the scene, and the names still to
/// unlock, one at a time, through the level's own EnableCollider.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    public GameObject[] hiddenObjectsInThisGame;

    /// <summary>
    /// Each hidden object's name to its slot, in the scene's order; EnableCollider takes the first.
    /// </summary>
    public Dictionary<string, int> hiddenObjectsDictionary = new Dictionary<string, int>();

    protected virtual void Awake()
    {
        for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
            hiddenObjectsDictionary.Add(hiddenObjectsInThisGame[i].name, i);
        }
    }

    void Start()
    {
        EnableCollider();
    }

    /// <summary>
    /// Makes the next hidden object clickable.
    /// </summary>
    public abstract void EnableCollider();

    /// <summary>
    /// Called by a hidden object the player found: hides it and makes the next one clickable.
    /// </summary>
    public void HiddenObjectFound(GameObject hiddenObject)
    {
        hiddenObject.SetActive(false);
        EnableCollider();
    }
}
