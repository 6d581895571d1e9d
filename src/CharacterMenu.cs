using UnityEngine;

/// <summary>
/// The character menu; its phase says which of its three prompts it shows.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
	public Enums.CharacterMenuPhases CharacterMenuPhases { get; set; }
}
