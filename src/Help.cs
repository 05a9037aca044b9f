using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows short messages in the help panel, one after another, each for a few seconds. helpActive
/// is true while one is shown, so achievement popups wait for it.
/// </summary>
public class Help : MonoBehaviour
{
    public GameObject helpPanel;
    public Text helpText;
    public GameObject largeBuyMultiplierPanel;

    public static bool helpActive;
    public bool notificationsBool;

    public WaitForSeconds helpTime = new WaitForSeconds(4f);

    public IEnumerator HelpDisplay(string message)
    {
        // A message that comes while another is shown waits for its turn.
        while (helpActive)
        {
            yield return helpTime;
        }
        helpActive = true;
        helpText.text = message;
        helpPanel.SetActive(true);

        yield return helpTime;

        helpPanel.SetActive(false);
        helpActive = false;
    }

    public void HelpSpiderStart()
    {
        StartCoroutine(HelpDisplay("Spiders! Buy a few so they can start breeding."));
    }

    public void TutorialEndStart()
    {
        StartCoroutine(HelpDisplay("That's the basics. Breed, sell and unlock your way to the biggest zoo!"));
    }

    public void HelpFrogStart()
    {
        StartCoroutine(HelpDisplay("Frogs! Upgrades make a species breed faster and sell for more."));
    }

    public void HelpCheck1Start()
    {
        StartCoroutine(HelpDisplay("Each new species needs enough of the one before it."));
    }

    public void NotificationMessageStart()
    {
        notificationsBool = true;
        StartCoroutine(HelpDisplay("We'll let you know when your zoo needs you."));
    }

    public void HelpMonkeyStart()
    {
        StartCoroutine(HelpDisplay("Monkeys! Keep them away from the robots."));
    }

    public void RateUs1Start()
    {
        StartCoroutine(HelpDisplay("Enjoying your zoo? Please rate us!"));
    }

    public void UnlockLionCommentStart()
    {
        StartCoroutine(HelpDisplay("You can hear the big cats roaring nearby."));
    }

    public void UnlockHumanCommentStart()
    {
        StartCoroutine(HelpDisplay("Humans? Now the visitors are the animals."));
    }

    public void ActivateLargeBuyMultiplier()
    {
        largeBuyMultiplierPanel.SetActive(true);
    }
}
