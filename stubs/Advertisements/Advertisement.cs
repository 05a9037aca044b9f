// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no ad network is reached. An ad
// is ready and a shown ad finishes at once, calling the result callback; a test may set the ad
// to not ready, or the result to skipped or failed.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool ready = true;
        public static ShowResult result = ShowResult.Finished;

        public static bool IsReady(string placementId)
        {
            return ready;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Ad shown: " + placementId + ", " + result);
            options.resultCallback?.Invoke(result);
        }
    }
}
