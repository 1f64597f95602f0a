/*
 * Shows a Unity Ads rewarded video when the object is clicked, after Start has initialized the
 * service with gameId. The outcome is only logged.
 */
using UnityEngine;
public class ShowAd : MonoBehaviour
{
    public string gameId;

    public void Start()
    {
        // The false argument turns test mode off.
        UnityEngine.Advertisements.Advertisement.Initialize (gameId, false);
    }

    /// <summary>
    /// Unity calls this only when the mouse is released over this object's collider.
    /// </summary>
    public void OnMouseUp()
    {
        ShowRewardedAd();
    }

    public void ShowRewardedAd ()
    {
        // If the placement is not ready, the click does nothing and is not retried.
        if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo")) {
            // HandleShowResult runs once the ad ends.
            var options = new UnityEngine.Advertisements.ShowOptions { resultCallback = HandleShowResult };
            UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleShowResult (UnityEngine.Advertisements.ShowResult result)
    {
        switch (result)
        {
            case UnityEngine.Advertisements.ShowResult.Finished:
                UnityEngine.Debug.Log("The ad was successfully shown.");
                break;
            case UnityEngine.Advertisements.ShowResult.Skipped:
                UnityEngine.Debug.Log("The ad was skipped before reaching the end.");
                break;
            case UnityEngine.Advertisements.ShowResult.Failed:
                UnityEngine.Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
