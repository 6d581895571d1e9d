using UnityEngine;

/// <summary>
/// Shows and hides the menus.
/// </summary>
public class MenuManager : MonoBehaviour
{
	public void DisableObject (GameObject objectToDisable)
	{
		objectToDisable.SetActive (false);
	}

	/// <summary>
	/// Shows the menu over the one that is open, which stays open below it.
	/// </summary>
	public void ShowMenuWithoutClosePreviousMenu (GameObject menu)
	{
		menu.SetActive (true);
	}
}
