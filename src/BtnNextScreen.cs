/*
 * Implements a navigation button that shrinks while pressed and, on release, plays the screen
 * transition chosen by the exact Type string. Each transition slides screen containers along local
 * x with DOTween over 0.3 s, using 10 for parked right, 0 for shown and -10 for parked left, and
 * usually fades the background sprite. Leaving a screen disables the FiguresEnabler colliders at
 * once, while entering certain screens re-enables them only in the tween's OnComplete callback,
 * after the slide has finished. Start must run before any press so that StartScale holds the
 * resting size.
 */
using UnityEngine;
using DG.Tweening;

public class BtnNextScreen : MonoBehaviour {

    public Transform MenuWrapper;
    public Transform HeroesWrapper;
    public Transform CardWrapper;
    public Transform ExtraWrapper;
    public Transform ItemsWrapper;
    public Transform ItemScreenWrapper;
    public Transform CreepsWrapper; 
    public Transform CreepDetailsWrapper;
    public SpriteRenderer Bg;
    /// <summary>
    /// Resting x scale read in Start; both mouse handlers scale from it, so release always restores
    /// the same size however long the press lasted.
    /// </summary>
    float StartScale;
    public Transform HerWrapper;
    public Transform NeuWrapper; 
    public Transform GuidesWrapper;
    public FiguresEnabler Enabler;
    /// <summary>
    /// Compared case-sensitively against literals in OnMouseUp; a value matching none of them makes
    /// release only restore the scale.
    /// </summary>
    public string Type;
    // Start is called before the first frame update
    void Start()
    {
        StartScale = transform.localScale.x;
    }

    public void OnMouseDown()
    {
        // The pressed look is 95% of the resting scale on every axis, e.g. 1.0 becomes 0.95.
        transform.localScale = new Vector3(StartScale * 0.95f, StartScale * 0.95f, StartScale * 0.95f);
    }
    public void OnMouseUp()
    {
        transform.localScale = new Vector3(StartScale, StartScale, StartScale);

        // The checks are separate ifs rather than else-ifs, but the literals are distinct, so at
        // most one branch runs per release.
        if (Type == "BackToMenu")
        {
            HeroesWrapper.DOLocalMoveX(10, 0.3f);
            ExtraWrapper.DOLocalMoveX(10, 0.3f);
            MenuWrapper.DOLocalMoveX(0, 0.3f);
            // White leaves the background untinted; every screen away from the menu dims it to 0.4
            // grey.
            Bg.DOColor(new Color(1, 1, 1), 0.3f);
            Enabler.DisableBoxes();
        }

        if (Type == "BackToCards")
        {
            CardWrapper.DOLocalMoveX(10, 0.3f);
            // Colliders come back only when the slide completes, so nothing on the incoming screen
            // reacts while it is still moving.
            HeroesWrapper.DOLocalMoveX(0, 0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type == "ToCards")
        {
            
            MenuWrapper.DOLocalMoveX(-10, 0.3f);
            HeroesWrapper.DOLocalMoveX(0, 0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);

            // HerWrapper is snapped to y 6 before tweening to 4, so the list drops in from the
            // same height every time this screen opens.
            HerWrapper.localPosition = new Vector3(HerWrapper.localPosition.x, 6, HerWrapper.localPosition.z);
            HerWrapper.DOLocalMoveY(4, 1f).SetEase(Ease.OutQuad);
        }

        if (Type == "ToDetails")
        {
            CardWrapper.DOLocalMoveX(0, 0.3f);
            HeroesWrapper.DOLocalMoveX(-10, 0.3f);
            // Unlike ToCards, this tween starts from wherever HerWrapper currently sits and does
            // not snap it first.
            HerWrapper.DOLocalMoveY(4, 1f).SetEase(Ease.OutQuad);
            Enabler.DisableBoxes();
        }

        if (Type == "ToExtra")
        {
            MenuWrapper.DOLocalMoveX(-10, 0.3f);
            ExtraWrapper.DOLocalMoveX(0, 0.3f);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type == "ToGuides")
        {
            MenuWrapper.DOLocalMoveX(-10, 0.3f);
            GuidesWrapper.DOLocalMoveX(0, 0.3f);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type == "FromGuidesToMenu")
        {
            MenuWrapper.DOLocalMoveX(0, 0.3f);
            GuidesWrapper.DOLocalMoveX(10, 0.3f);
            Bg.DOColor(new Color(1, 1, 1), 0.3f);
        }
        if (Type =="ToItems")
        {
            MenuWrapper.DOLocalMoveX(-10, 0.3f);
            ItemsWrapper.DOLocalMoveX(0, 0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type=="ToNeutrals")
        {
            // Same drop-in as ToCards, from y 6 down to 4.2 over one second.
            NeuWrapper.localPosition = new Vector3(NeuWrapper.localPosition.x, 6, NeuWrapper.localPosition.z);
            NeuWrapper.DOLocalMoveY(4.2f, 1f).SetEase(Ease.OutQuad);
            MenuWrapper.DOLocalMoveX(-10, 0.3f);
            CreepsWrapper.DOLocalMoveX(0, 0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type=="BackToNeutrals")
        {
            CreepDetailsWrapper.DOLocalMoveX(10, 0.3f);
            CreepsWrapper.DOLocalMoveX(0,0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type=="BackToItems")
        {
            ItemScreenWrapper.DOLocalMoveX(10, 0.3f);
            ItemsWrapper.DOLocalMoveX(0, 0.3f).OnComplete(EnableBoxes);
            Bg.DOColor(new Color(0.4f, 0.4f, 0.4f), 0.3f);
        }
        if (Type=="ToItemDetails")
        {
            ItemsWrapper.DOLocalMoveX(-10, 0.3f);
            ItemScreenWrapper.DOLocalMoveX(0, 0.3f);
            Enabler.DisableBoxes();
        }
    }
    /// <summary>
    /// Wraps the enabler call in a parameterless void method so it can be passed to OnComplete as a
    /// callback.
    /// </summary>
    public void EnableBoxes()
    {
        Enabler.EnableBoxes();
    }
}
