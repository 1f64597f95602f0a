/*
 * Scrolls Wrapper vertically by dragging, with a fling on release, and clamps its world y between
 * TopMax and BotMax. Press records the pointer's world y and the wrapper's y. Each drag frame sets
 * the wrapper to its start y plus the pointer's travel, stops any tween, clamps, and records that
 * frame's movement. Release tweens on by ten times that movement over 0.5 s. Update clamps every
 * frame, so a fling that reaches a bound is killed there.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;

public class Dragger : MonoBehaviour
{
    /// <summary>
    /// Pointer world y at press; the drag moves the wrapper by the pointer's travel since this
    /// point.
    /// </summary>
    public float MouseY;
    public float StartDragY;
    /// <summary>
    /// Acts as the lowest allowed y: positions below it are raised to it, while BotMax is the
    /// highest.
    /// </summary>
    public float TopMax;
    public float BotMax;
    public Transform Wrapper;
    float LastSavedY;
    float DeltaYSpeed;
    void Start()
    {

    }
    void OnMouseDown()
    {
        MouseY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
        StartDragY = Wrapper.transform.position.y;
        LastSavedY = Wrapper.transform.position.y;

    }
    void OnMouseUp()
    {
        // The fling goes ten times the last frame's movement, e.g. 0.05 per frame sends it 0.5
        // further.
        Wrapper.DOLocalMoveY(Wrapper.transform.position.y + DeltaYSpeed*10, 0.5f);
        DeltaYSpeed = 0;
    }
    void OnMouseDrag()
    {
        // Stops a fling still running from the previous release so it does not fight the finger.
        Wrapper.DOKill();
        Wrapper.transform.position = new Vector3(Wrapper.transform.position.x, StartDragY + (-MouseY + Camera.main.ScreenToWorldPoint(Input.mousePosition).y), Wrapper.transform.position.z);

            if (Wrapper.transform.position.y<TopMax)
            {
                Wrapper.DOKill();
                Wrapper.transform.position = new Vector3(Wrapper.transform.position.x, TopMax, Wrapper.transform.position.z);
            }
            if(Wrapper.transform.position.y > BotMax)
        {
            Wrapper.DOKill();
            Wrapper.transform.position = new Vector3(Wrapper.transform.position.x, BotMax, Wrapper.transform.position.z);
        }

        // Per-frame movement used as release speed; the first drag frame measures from the y at
        // the press.
        DeltaYSpeed = Wrapper.transform.position.y - LastSavedY;
        LastSavedY = Wrapper.transform.position.y;
    }

    void Update()
    {
        // Checked every frame, including during the release tween, which is killed as soon as it
        // reaches a bound.
        if (Wrapper.transform.position.y <= TopMax)
        {
            Wrapper.DOKill();
            Wrapper.transform.position = new Vector3(Wrapper.transform.position.x, TopMax, Wrapper.transform.position.z);
        }
        if (Wrapper.transform.position.y >= BotMax)
        {
            Wrapper.DOKill();
            Wrapper.transform.position = new Vector3(Wrapper.transform.position.x, BotMax, Wrapper.transform.position.z);
        }
    }
}
