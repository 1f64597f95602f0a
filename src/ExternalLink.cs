/*
 * Opens a fixed web address through Application.OpenURL when released, chosen by exact match of
 * the Type string.
 */
using UnityEngine;

public class ExternalLink : MonoBehaviour
{
    public string Type;
    // Start is called before the first frame update
    void Start()
    {

    }


    void OnMouseUp()
    {
        // Seven separate checks on distinct literals, so at most one page opens; a Type matching
        // none does nothing.
        if (Type == "Discord")
        {
            Application.OpenURL("https://discord.gg/QwVDaDS");
        }

        if (Type == "Portal Island")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.RALRANEX.PortalIslands42");
        }
        if (Type == "Dig Station")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.ralranex.DigStation42");
        }
        if (Type == "Advanced Tips Guide")
        {
            Application.OpenURL("https://www.reddit.com/r/AutoChess/comments/ai882c/advanced_tips_masterlist_live_updates_feel_free/");
        }
        if (Type == "Pubbing Guide")
        {
            Application.OpenURL("https://www.reddit.com/r/AutoChess/comments/an6fjs/guide_to_pubbing/");
        }
        if (Type == "Bishop Guide")
        {
            Application.OpenURL("https://www.reddit.com/r/AutoChess/comments/aopxxc/players_guide_to_reaching_bishop_rook/");
        }
        if (Type == "AutoChess")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.RALRANEX.AutoChessLite");
        }
    }
}
