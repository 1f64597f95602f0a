using UnityEngine;

/// <summary>
/// The item catalogue as parallel arrays set in the inspector; Sprites, Names and Descriptions are
/// indexed alike.
/// </summary>
public class ItemsData : MonoBehaviour
{
	public Sprite[] Sprites;
	public string[] Names;
	public string[] Descriptions;
}
