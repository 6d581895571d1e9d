using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Helpers shared by the scenes.
/// </summary>
public static class HelperClass
{
	/// <summary>
	/// Thai script needs more room between lines: when Thai is the current language, every Text in
	/// the scene gets the larger line spacing; any other language changes nothing.
	/// </summary>
	public static void AdjustThaiLanguageForAllTextComponents ()
	{
		if (LanguageManager.currentLanguage != "Thai")
		{
			return;
		}

		foreach (Text text in Object.FindObjectsOfType<Text> ())
		{
			text.lineSpacing = 1.3f;
		}
	}
}
