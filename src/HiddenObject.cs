using UnityEngine;

/// <summary>
/// A hidden object of a level; clicking it, once its collider is enabled, finds it.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    /// <summary>
    /// The object's name in the player's language.
    /// </summary>
    public string translatedWord;

    void OnMouseDown()
    {
        FindObjectOfType<GameControllerBaseClass>().HiddenObjectFound(gameObject);
    }
}
