using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One species: its count and limit, prices, rates and upgrade levels, and the breeding coroutine
/// that changes the count once a second. The species data (name, base prices and rates, weight)
/// comes from the scene.
/// </summary>
public class ItemManager : MonoBehaviour
{
    public UIUpdates uiUpdates;
    public Challenge challenge;
    public TextColorChanger textColorChanger;

    public Text countDisplay;

    public string animalName;
    public int animalNumber;

    public int count;
    public int maxCount;

    public float basePrice;
    public float baseSellPrice;
    public float baseBirthRate;
    public float baseDeathRate;
    public float unlockPrice;
    public float animalWeight;
    public bool sacrificeEnabled;

    public float cost;
    public float sellPrice;
    public float sellPriceWithoutMult;
    public float improvementSellPriceBonus = 1;

    /// <summary>
    /// Rates are in per cent of an animal per second for the whole species, so they grow with the
    /// count. matingSpeedVisible below 1 speeds breeding up.
    /// </summary>
    public float birthRate;
    public float deathRate;
    public float matingSpeedVisible = 1;

    public float baseCost;
    public int brBoostLevel;
    public int drBoostLevel;
    public int spBoostLevel;
    public int encBoostLevel;
    public float brBoostCost;
    public float drBoostCost;
    public float spBoostCost;
    public float encBoostCost;

    public int animalsBought;
    public int animalsSold;
    public int animalsBorn;
    public int animalsDead;

    /// <summary>
    /// The parts of an animal that have been born or have died but are not counted yet; they
    /// carry over to the next second.
    /// </summary>
    public float birthsDue;
    public float deathsDue;

    public WaitForSeconds breedingTime = new WaitForSeconds(1f);

    public void StartBreeding()
    {
        // Started and stopped by name, so StopBreeding can stop it.
        StartCoroutine("Breeding");
    }

    public void StopBreeding()
    {
        StopCoroutine("Breeding");
    }

    public IEnumerator Breeding()
    {
        while (true)
        {
            yield return breedingTime;

            // Births less deaths make the Pop / Sec that AnimalToolTips shows. A death rate below
            // 0 (shown as 0 %) adds births.
            float speed = (1 + (1 - matingSpeedVisible)) * (1 + challenge.animalBadgeBenefit[animalNumber]);
            birthsDue += (birthRate - Mathf.Min(deathRate, 0)) / 100f * speed;
            deathsDue += Mathf.Max(deathRate, 0) / 100f * speed;

            // Whole animals only: births up to maxCount, then deaths down to 0.
            int births = Mathf.Clamp((int)birthsDue, 0, maxCount - count);
            birthsDue -= (int)birthsDue;
            count += births;
            int deaths = Mathf.Clamp((int)deathsDue, 0, count);
            deathsDue -= (int)deathsDue;
            count -= deaths;

            animalsBorn += births;
            animalsDead += deaths;
            if (births > 0)
            {
                textColorChanger.StartCoroutine("textColorChangerBorn");
            }
            if (deaths > 0)
            {
                textColorChanger.StartCoroutine("textColorChangerDead");
            }

            // The rates follow the count.
            uiUpdates.i = animalNumber;
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();

            countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
        }
    }

    public void MatingSpeedCalc()
    {
        // Lower is faster: the start-of-game bonus and, while it lasts, the ad's mating boost of
        // 0.5 are taken off 1.
        matingSpeedVisible = 1 - SaveLoad.matingSpeedBonusAtGameStart - (Boosts.matingBoostActive ? 0.5f : 0f);
    }

    public void AnimalPriceUpdate()
    {
        // Each sell price level adds a quarter of the base price.
        sellPriceWithoutMult = baseSellPrice * (1 + 0.25f * spBoostLevel) * improvementSellPriceBonus;
        sellPrice = sellPriceWithoutMult * BuyMultiplier.buyMultiplier;
        cost = basePrice * BuyMultiplier.buyMultiplier;
    }
}
