using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The zoo's totals. Statics are read and raised all over the game; the instance fields belong to
/// this scene's Stats object.
/// </summary>
public class Stats : MonoBehaviour
{
    public ItemManager[] animal;

    public GameObject sacrificeToggleObject;
    public Text weightDisplay;

    public static int speciesOwned;
    public static int zoosSold;
    public static int tradeCount;
    public static int boostCount;
    public static int adsCompleted;
    public static int upgradesPurchased;
    public static int improvementsPurchased;
    public static int animalsBought;
    public static int animalsSold;

    public static float upgradeMoneySpent;
    public static float improvementMoneySpent;
    public static float visitorsTotalIncome;
    public static float totalAnimalValue;
    public static double totalZooValue;

    /// <summary>The fossils that selling this zoo pays, before the T-Rex bonus.</summary>
    public static int zooSellPrice;

    public static float weight;
    public static bool sacrificeToggleOn;

    public bool[] animalUnlockedOnce;
    public int animalsUnlockedOnce;
    public float accumulatedAnimalsBorn;
    public float accumulatedAnimalsSold;
    public bool cthulhuActive;

    public int tRexBonusAmount;
    public int zooTotalSellPrice;

    public DateTime zooStart;
    public TimeSpan zooAge;

    /// <summary>Age of this zoo, from its start to now.</summary>
    public TimeSpan currentZooAge
    {
        get { return DateTime.Now - zooStart; }
    }

    public void TotalZooValueCalc()
    {
        // Each owned species is worth its count at the sell price of one animal.
        totalAnimalValue = 0;
        for (int i = 0; i < speciesOwned; i++)
        {
            totalAnimalValue += animal[i].count * animal[i].sellPriceWithoutMult;
        }

        // The zoo value formula of Achievements.AchievementsMethod.
        totalZooValue = totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent;
    }

    public void BaseFossilValueCalc()
    {
        // Nothing below $1 Mil. From there the fourth root of the value in millions: 1 fossil at
        // $1 Mil, 10 at $10 Bil, 100 at $100 Tri.
        if (totalZooValue < 1000000)
        {
            zooSellPrice = 0;
        }
        else
        {
            zooSellPrice = (int)Math.Pow(totalZooValue / 1000000, 0.25);
        }
    }

    public void WeightUpdateSummary()
    {
        weightDisplay.text = weight.ToString("#,###0.##") + " kg";
    }

    /// <summary>The toggle that sacrifices sold animals instead of selling them.</summary>
    public void SacrificeToggleChange()
    {
        sacrificeToggleOn = !sacrificeToggleOn;
    }

    public void SacrificeToggleOnAnimalUnlock()
    {
        sacrificeToggleObject.SetActive(true);
    }

    public void SacrificeToggleOnLoad()
    {
        sacrificeToggleObject.SetActive(true);
    }
}
