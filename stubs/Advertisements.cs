// Stand-in for the engine's ad service (UnityEngine.Advertisements). No ad network is reached and no
// ad is shown: an ad is ready once Initialize has had a non-empty game id, and Show reports Result.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        /// <summary>How the next shown ad ends; only a test sets another result.</summary>
        public static ShowResult Result = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) => initialized = !string.IsNullOrEmpty(gameId);

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId, ShowOptions showOptions) => showOptions?.resultCallback?.Invoke(Result);
    }
}
