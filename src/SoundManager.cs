using UnityEngine;

/// <summary>
/// Plays the menu's sounds; the one in the scene is reached through Instance.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	public AudioSource levelUnlockSound;
	public AudioSource clickPlaySound;

	void Awake ()
	{
		Instance = this;
	}

	public void SoundLevelUnlock ()
	{
		levelUnlockSound.Play ();
	}

	public void SoundClickPlay ()
	{
		clickPlaySound.Play ();
	}
}
