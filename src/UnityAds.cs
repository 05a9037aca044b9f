/*
 * Plays a rewarded video on the "rewardedVideo" placement. When the video finishes, it grants
 * either the free-gift reward or a mating boost and counts the completed ad. If no ad is ready, or
 * playback fails, it shows the no-internet panel instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAds : MonoBehaviour
{
    public GameObject noInternetPanel;
    public Boosts boosts;
    public Events events;

    /// <summary>
    /// Static, so every instance shares it; in this class only CheckIfAdIsReady writes it.
    /// </summary>
    public static bool adIsReady = false;
    
    void Start()
    {

    }
    
    public void CheckIfAdIsReady()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            adIsReady = true;
        }
        else
        {
            adIsReady = false;
        }
    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            noInternetPanel.SetActive(true);
            // Moving the panel to last sibling draws it above the other children of its parent.
            noInternetPanel.transform.SetAsLastSibling();
        }
    }
        
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // A finished ad pays exactly one reward: the free-gift reward when
                // events.freeGiftAd is set, otherwise a mating boost.
                if (events.freeGiftAd)
                {
                    events.freeGiftAdSignChange();
                }
                else
                {
                    boosts.MatingBoost();
                }
                Stats.adsCompleted++;
                break;
            case ShowResult.Skipped:
                break;
            case ShowResult.Failed:
                noInternetPanel.SetActive(true);
                break;
        }
    }
}
