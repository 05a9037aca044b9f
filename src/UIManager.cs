using UnityEngine;

/// <summary>
/// Opens and closes the challenge panels and the rare animal popup.
/// </summary>
public class UIManager : MonoBehaviour
{
    public Challenge challenge;

    public GameObject challengeStartPanel;
    public GameObject challengeStartAreYouSurePanel;
    public GameObject challengeProgressPanel;
    public GameObject challengeBadgePanel;
    public GameObject rareIAPPopUp;

    public static bool challengeProgressPanelOpen;
    public static bool statsOpen;

    public void ChallengeStartPanelClose()
    {
        challengeStartPanel.SetActive(false);
    }

    public void ChallengeStartAreYouSureClose()
    {
        challengeStartAreYouSurePanel.SetActive(false);
    }

    public void ChallengeProgressPanelOpen()
    {
        challengeProgressPanel.SetActive(true);
        challengeProgressPanelOpen = true;
        challenge.ChallengeProgressPanelUpdateStart();
    }

    public void ChallengeProgressPanelClose()
    {
        challengeProgressPanel.SetActive(false);
        challengeProgressPanelOpen = false;
        challenge.ChallengeProgressPanelUpdateStop();
    }

    public void ChallengeBadgePanelOpen()
    {
        challengeBadgePanel.SetActive(true);
        challenge.BadgeUIUpdate();
    }

    public void rareIAPButtonPopUp()
    {
        rareIAPPopUp.SetActive(true);
    }
}
