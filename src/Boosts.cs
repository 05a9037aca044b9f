using System.Collections;
using UnityEngine;

/// <summary>
/// The mating boost that a rewarded ad gives, and the mating speed of every owned species with
/// its challenge badges.
/// </summary>
public class Boosts : MonoBehaviour
{
    public ItemManager[] animal;
    public Challenge challenge;
    public Achievements achievements;

    public Sprite[] animalSprite;

    public static bool matingBoostActive;

    public WaitForSeconds matingBoostTime = new WaitForSeconds(300f);

    public void MatingBoost()
    {
        Stats.boostCount++;
        achievements.BoostCountAchievementCheck();

        // A new boost starts the five minutes again.
        StopCoroutine("MatingBoostTimer");
        StartCoroutine("MatingBoostTimer");
    }

    public IEnumerator MatingBoostTimer()
    {
        matingBoostActive = true;
        MatingSpeedCalc();

        yield return matingBoostTime;

        matingBoostActive = false;
        MatingSpeedCalc();
    }

    public void MatingSpeedCalc()
    {
        // Each badge adds a tenth to its species' breeding.
        for (int i = 0; i < challenge.animalBadges.Length; i++)
        {
            challenge.animalBadgeBenefit[i] = challenge.animalBadges[i] * 0.1f;
        }

        for (int i = 0; i < Stats.speciesOwned; i++)
        {
            animal[i].MatingSpeedCalc();
        }
    }
}
