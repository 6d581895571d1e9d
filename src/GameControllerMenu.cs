using UnityEngine;

/// <summary>
/// The menu scene's controller: loads the saved progress when the scene starts and holds the
/// scene's menus.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
	[System.Serializable]
	public class Menus
	{
		public GameObject characterMenu;
		public GameObject settingsSubMenu;
		public GameObject rateUsMenu;
	}

	public Menus menus;

	void Awake ()
	{
		GeneralSettings.LoadSavedProgress ();
	}

	public void ShowRateUsMenu ()
	{
		menus.rateUsMenu.SetActive (true);
	}
}
