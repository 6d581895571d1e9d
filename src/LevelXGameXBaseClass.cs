using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared part of the level scene scripts: once a level has named its hidden objects, shows those
/// names to the player.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;
    public Enums.WorldLevels level;
    public Enums.WorldLevels levelTA;

    /// <summary>
    /// The HUD's list of the objects to find.
    /// </summary>
    public Text hiddenObjectsText;

    /// <summary>
    /// The shared start-up: writes each hidden object's translated name, one a line, in the scene's
    /// order.
    /// </summary>
    protected virtual void Start()
    {
        hiddenObjectsText.text = string.Join("\n", gameController.hiddenObjectsInThisGame.Select(o => o.GetComponent<HiddenObject>().translatedWord));
    }
}
