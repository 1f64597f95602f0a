/*
 * Item thumbnail button: SwitchPic shows an item sprite and stores its one-based number, and
 * release asks ItemCard to build that item's screen.
 */
using UnityEngine;

public class ExtraItemBtn : MonoBehaviour
{
    public int Index;
    public ItemsData ItemData;
    float StartScale;
    public ItemCard ItemScreen;
    // Start is called before the first frame update
    void Start()
    {
        StartScale = transform.localScale.x;
    }

    public void SwitchPic(int ind)
    {
        // Index is one-based: ind 0 gives Index 1 and sprite 0, and FormScreen receives the
        // one-based value.
        Index = ind + 1;
        GetComponent<SpriteRenderer>().sprite = ItemData.Sprites[Index - 1];
    }

    public void OnMouseDown()
    {
        // Shrinks by a fixed 0.05 rather than by a fraction of the resting scale.
        transform.localScale = new Vector3(StartScale - 0.05f, StartScale - 0.05f, StartScale - 0.05f);
    }

    public void OnMouseUp()
    {
        transform.localScale = new Vector3(StartScale, StartScale, StartScale);
        ItemScreen.FormScreen(Index);

    }


}
