using UnityEngine;
using TMPro;

/// <summary>
/// The item screen: shows one item of ItemData.
/// </summary>
public class ItemCard : MonoBehaviour
{
    public ItemsData ItemData;
    public SpriteRenderer ItemPic;
    public TextMeshPro T_Name;
    public TextMeshPro T_Description;

    /// <summary>
    /// Takes the 1-based number that ExtraItemBtn stores, one above the array slot.
    /// </summary>
    public void FormScreen(int ind)
    {
        ItemPic.sprite = ItemData.Sprites[ind - 1];
        T_Name.text = ItemData.Names[ind - 1];
        T_Description.text = ItemData.Descriptions[ind - 1];
    }
}
