using System;
using UnityEngine;

/// <summary>
/// Starts the game with a new zoo, and sells the zoo for fossils, which puts it back to the same
/// new-zoo state.
/// </summary>
public class SaveLoad : MonoBehaviour
{
    public AnimalUnlock animalUnlock;
    public UpgradeManager2 upgradeManager2;
    public UIUpdates uiUpdates;
    public Visitors visitors;
    public AudioUnit audioUnit;
    public Challenge challenge;
    public Achievements achievements;
    public Stats stats;
    public Money money;

    public static float matingSpeedBonusAtGameStart;
    public static bool bottomPanelLargeActive;

    void Start()
    {
        // Species 0 is the first species ever unlocked, and the start-of-game mating bonus begins
        // at the step that AnimalUnlock lowers as more species are unlocked.
        stats.animalUnlockedOnce[0] = true;
        stats.animalsUnlockedOnce = 1;
        matingSpeedBonusAtGameStart = 0.7f;

        // Visitor multipliers start neutral, with a base income per visitor.
        Visitors.visitorsBoost = 1;
        Visitors.visitorsMultiplyBonus = 1;
        Visitors.visitorIncomeMultiplier = 1;
        Visitors.visitorIncome = 1;

        NewZoo();

        money.GemUpdate();
        money.PrestigePointUpdate();
        visitors.VisitorRestart();
        audioUnit.MusicStart();
        challenge.ZooChallengeCheckerStart();
    }

    public void SellZoo()
    {
        challenge.ChallengeSellZooCalc();
        Money.prestigePoints += stats.zooTotalSellPrice;
        money.PrestigePointUpdate();
        Stats.zoosSold++;

        // This zoo's births and sales stay counted for the achievements.
        for (int i = 0; i < Stats.speciesOwned; i++)
        {
            stats.accumulatedAnimalsBorn += animalUnlock.animal[i].animalsBorn;
            stats.accumulatedAnimalsSold += animalUnlock.animal[i].animalsSold;
        }

        NewZoo();
        achievements.SellZooAchievementCheck();
    }

    /// <summary>
    /// A new zoo: only species 0 is owned, with a few animals, breeding; every species is back at
    /// level 0 with its prices and enclosure worked out again.
    /// </summary>
    void NewZoo()
    {
        Stats.speciesOwned = 1;
        Stats.upgradeMoneySpent = 0;
        Money.cash = 50;
        stats.zooStart = DateTime.Now;

        for (int i = 0; i < animalUnlock.animal.Length; i++)
        {
            ItemManager animal = animalUnlock.animal[i];
            animal.StopBreeding();
            animal.count = i == 0 ? 10 : 0;
            animal.birthsDue = animal.deathsDue = 0;
            animal.animalsBought = animal.animalsSold = animal.animalsBorn = animal.animalsDead = 0;
            animal.brBoostLevel = animal.drBoostLevel = animal.spBoostLevel = animal.encBoostLevel = 0;

            animalUnlock.animalObject[i].SetActive(i == 0);
            animalUnlock.animalPanel[i].SetActive(false);
            animalUnlock.animalPanelCover[i].SetActive(true);

            upgradeManager2.i = i;
            upgradeManager2.CalculateAnimalUpgradePrices();
            uiUpdates.i = i;
            uiUpdates.EnclosureUpdateSingleAnimal();
            uiUpdates.BirthRateUpdateSingleAnimal();
            uiUpdates.DeathRateUpdateSingleAnimal();
            animal.MatingSpeedCalc();
            animal.AnimalPriceUpdate();
        }
        animalUnlock.animalSummaryBlankAnimalPanel.SetActive(false);
        animalUnlock.animal[0].StartBreeding();

        animalUnlock.AnimalPanelsSetup();
        uiUpdates.AnimalBGButtonsFunction();
        visitors.VisitorUIUpdate();
    }
}
