/*
 * Runs the per-animal upgrade shop, with four tracks (birth rate, death rate, sell price,
 * enclosure size) paid from Money.cash for the animal chosen by AnimalUpgradeSelector.uP. Each
 * purchase method copies that selection into the shared field i, checks cash and any level cap,
 * pays, and raises the level. It then recalculates all four costs through
 * CalculateAnimalUpgradePrices and refreshes only its own labels. Finally it records the spend in
 * Stats and notifies achievements and uiUpdates. A coroutine, started and stopped by name, redraws
 * the whole panel once per second while it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeManager2 : MonoBehaviour
{
    /// <summary>
    /// Indexed by the selection index; position in this array picks the price growth tier in
    /// CalculateAnimalUpgradePrices.
    /// </summary>
    public ItemManager[] animal;
    public Achievements achievements;
    public UIUpdates uiUpdates;
    public RareAnimals rareAnimals;

    public Text animalNameDisplay;
    public Text brLevelDisplay;
    public Text drLevelDisplay;
    public Text spLevelDisplay;
    public Text encLevelDisplay;
    public Text brBoostDisplay;
    public Text drBoostDisplay;
    public Text spBoostDisplay;
    public Text encBoostDisplay;
    public Text brCostDisplay;
    public Text drCostDisplay;
    public Text spCostDisplay;
    public Text encCostDisplay;

    /// <summary>
    /// Shared selected index; CalculateAnimalUpgradePrices reads it, so every caller assigns it
    /// from AnimalUpgradeSelector.uP first.
    /// </summary>
    public int i;

    /// <summary>
    /// Endless loop; it ends only when UpdateUpgradePanelStop stops it by name or the GameObject is
    /// deactivated or destroyed.
    /// </summary>
    public IEnumerator UpdateUpgradePanelRefresh()
    {
        i = AnimalUpgradeSelector.uP;
        // Costs are computed once on entry; the loop below only reads them, and each purchase
        // recalculates them afterwards.
        CalculateAnimalUpgradePrices();

		while (true)
        {
		    // Re-read on each pass so the panel follows a change of selection within a second.
		    i = AnimalUpgradeSelector.uP;

            animalNameDisplay.text = "" + animal[i].animalName + " Upgrades";
            brLevelDisplay.text = "" + animal[i].brBoostLevel.ToString("f0");
            drLevelDisplay.text = "" + animal[i].drBoostLevel.ToString("f0");
            spLevelDisplay.text = "" + animal[i].spBoostLevel.ToString("f0");
            encLevelDisplay.text = "" + animal[i].encBoostLevel.ToString("f0");

            // Level 20 is the cap for the first three tracks, and the purchase methods refuse to
            // go past it, so the cost label shows Max instead.
            if (animal[i].brBoostLevel < 20)
            {
                brCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].brBoostCost, false, false);
            }
            else
            {
                brCostDisplay.text = "Max";
            }

            if (animal[i].drBoostLevel < 20)
            {
                drCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].drBoostCost, false, false);
            }
            else
            {
                drCostDisplay.text = "Max";
            }

            if (animal[i].spBoostLevel < 20)
            {
                spCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].spBoostCost, false, false);
            }
            else
            {
                spCostDisplay.text = "Max";
            }

            // The enclosure track has no level cap here or in EnclosureUpgrade, so its cost is
            // always shown.
            encCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].encBoostCost, false, false);

            // Only the label is clamped: a birth rate of 120 shows "100 %" while the stored value
            // stays 120.
            if (animal[i].birthRate <= 100f)
            {
                brBoostDisplay.text = (animal[i].birthRate).ToString("f2") + " %";
            }
            else
            {
                brBoostDisplay.text = "100 %";
            }

            // Likewise, a negative death rate shows "0 %" without changing the stored rate.
            if (animal[i].deathRate >= 0f)
            {
                drBoostDisplay.text = (animal[i].deathRate).ToString("f2") + " %";
            }
            else
            {
                drBoostDisplay.text = "0 %";
            }

            spBoostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].sellPriceWithoutMult, false, false);
            // maxCount is the enclosure capacity set in EnclosureUpgrade.
            encBoostDisplay.text = "" + animal[i].maxCount.ToString("#,###0");

            // Purchases update their own labels at once, so this one-second pass only has to catch
            // other changes.
            yield return new WaitForSeconds(1f);
        }
    }
    
    public void UpdateUpgradePanelStart()
    {
        // Started by string name so that UpdateUpgradePanelStop can stop it by the same name.
        StartCoroutine("UpdateUpgradePanelRefresh");
    }

    public void UpdateUpgradePanelStop()
    {
        StopCoroutine("UpdateUpgradePanelRefresh");
    }

    /// <summary>
    /// Buys one birth-rate level when cash covers the current cost and the level is below 20;
    /// otherwise it does nothing.
    /// </summary>
    public void BirthRateUpgrade()
    {
        i = AnimalUpgradeSelector.uP;

        if (Money.cash >= animal[i].brBoostCost && animal[i].brBoostLevel < 20)
        {
            // Captured before recalculation, because CalculateAnimalUpgradePrices replaces
            // brBoostCost with the next level's price, and Stats must record what was actually
            // paid.
            var paidCost = animal[i].brBoostCost;
            Money.cash -= animal[i].brBoostCost;
            animal[i].brBoostLevel += 1;

            // uiUpdates gets the index before its single-animal update is called, so the birth
            // rate shown below is read after that update.
            uiUpdates.i = i;
            uiUpdates.BirthRateUpdateSingleAnimal();
            // Must follow the level increment so the new cost reflects the new level.
            CalculateAnimalUpgradePrices();

            if (animal[i].birthRate <= 100f)
            {
                brBoostDisplay.text = (animal[i].birthRate).ToString("f2") + " %";
            }
            else
            {
                brBoostDisplay.text = "100 %";
            }

            brCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].brBoostCost, false, false);
            brLevelDisplay.text = "" + animal[i].brBoostLevel.ToString("f0");

            Stats.upgradeMoneySpent += paidCost;
            Stats.upgradesPurchased += 1;
            achievements.UpgradeCountAchievementCheck();
            uiUpdates.UpgradeButtonChangerSingleCheck();
        }
    }

    /// <summary>
    /// Same flow as BirthRateUpgrade, for the death-rate track with its own cap of 20.
    /// </summary>
    public void DeathRateUpgrade()
    {
        i = AnimalUpgradeSelector.uP;

        if (Money.cash >= animal[i].drBoostCost && animal[i].drBoostLevel < 20)
        {
            var paidCost = animal[i].drBoostCost;
            Money.cash -= animal[i].drBoostCost;
            animal[i].drBoostLevel += 1;

            uiUpdates.i = i;
            uiUpdates.DeathRateUpdateSingleAnimal();
            CalculateAnimalUpgradePrices();

            if (animal[i].deathRate >= 0f)
            {
                drBoostDisplay.text = (animal[i].deathRate).ToString("f2") + " %";
            }
            else
            {
                drBoostDisplay.text = "0 %";
            }

            drCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].drBoostCost, false, false);
            drLevelDisplay.text = "" + animal[i].drBoostLevel.ToString("f0");

            Stats.upgradeMoneySpent += paidCost;
            Stats.upgradesPurchased += 1;
            achievements.UpgradeCountAchievementCheck();
            uiUpdates.UpgradeButtonChangerSingleCheck();
        }
    }

    /// <summary>
    /// Same flow for sell price, except there is no index hand-off to uiUpdates and the price
    /// update is called on the animal itself.
    /// </summary>
    public void SellPriceUpgrade()
    {
        i = AnimalUpgradeSelector.uP;

        if (Money.cash >= animal[i].spBoostCost && animal[i].spBoostLevel < 20)
        {
            var paidCost = animal[i].spBoostCost;
            Money.cash -= animal[i].spBoostCost;
            animal[i].spBoostLevel += 1;

            CalculateAnimalUpgradePrices();
            // Runs after the level change, so the sell-price label below is read after this
            // update.
            animal[i].AnimalPriceUpdate();

            spBoostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].sellPriceWithoutMult, false, false);
            spCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].spBoostCost, false, false);
            spLevelDisplay.text = "" + animal[i].spBoostLevel.ToString("f0");

            Stats.upgradeMoneySpent += paidCost;
            Stats.upgradesPurchased += 1;
            achievements.UpgradeCountAchievementCheck();
            uiUpdates.UpgradeButtonChangerSingleCheck();
        }
    }

    /// <summary>
    /// Enclosure track: only cash is checked, so the level can rise without limit.
    /// </summary>
    public void EnclosureUpgrade()
    {
        i = AnimalUpgradeSelector.uP;

        if (Money.cash >= animal[i].encBoostCost)
        {
            var paidCost = animal[i].encBoostCost;
            Money.cash -= animal[i].encBoostCost;
            animal[i].encBoostLevel += 1;

            // Capacity grows as a triangular series of the level L: ((L+1)·L/2·100 + 100), scaled
            // by currentBenefit[10]. For L = 3 and a benefit of 1 this gives 4·3/2·100 + 100 =
            // 700. (L+1)·L is even for any whole L, so the halving is exact.
            animal[i].maxCount = Mathf.RoundToInt(((animal[i].encBoostLevel + 1) * animal[i].encBoostLevel / 2 * 100 + 100) * rareAnimals.currentBenefit[10]);

            CalculateAnimalUpgradePrices();

            // The animal's own count label is refreshed too, because its capacity changed.
            animal[i].countDisplay.text = animal[i].count.ToString("#,###0") + " / " + animal[i].maxCount.ToString("#,###0");
            encCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].encBoostCost, false, false);
            encBoostDisplay.text = "" + animal[i].maxCount.ToString("#,###0");
            encLevelDisplay.text = "" + animal[i].encBoostLevel.ToString("f0");

            Stats.upgradeMoneySpent += paidCost;
            Stats.upgradesPurchased += 1;
            achievements.UpgradeCountAchievementCheck();
            uiUpdates.UpgradeButtonChangerSingleCheck();
        }
    }

    /// <summary>
    /// Sets all four costs for animal[i] only, using the field i, so callers must assign i first.
    /// </summary>
    public void CalculateAnimalUpgradePrices()
    {
        // Index tiers 0–3, 4–7, 8–10, 11–14, 15–18, 19–23, 24–28, 29–33 and 34 upward pick a
        // growth base from 1.5 up to 1.75; a negative i falls into the first tier. Each cost is
        // then reduced by the fraction currentBenefit[4].
        if (i < 4)
        {
            // Example: i = 5, baseCost 100, level 2 and benefit 0.1 give 100 × 1.53² × 0.9 ≈
            // 210.68.
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.5f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 4 && i < 8)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.53f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 8 && i < 11)
        {
			animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.55f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 11 && i < 15)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.58f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 15 && i < 19)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.62f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 19 && i < 24)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.65f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 24 && i < 29)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.68f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 29 && i < 34)
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.71f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else
        {
            animal[i].brBoostCost = animal[i].baseCost * Mathf.Pow(1.75f, animal[i].brBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }

        // Death-rate costs use the same tiers and bases as birth rate, so equal levels cost the
        // same.
        if (i < 4)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.5f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 4 && i < 8)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.53f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 8 && i < 11)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.55f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 11 && i < 15)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.58f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 15 && i < 19)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.62f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 19 && i < 24)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.65f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 24 && i < 29)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.68f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 29 && i < 34)
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.71f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else
        {
            animal[i].drBoostCost = animal[i].baseCost * Mathf.Pow(1.75f, animal[i].drBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }

        // Sell-price costs repeat the same tiers and bases again.
        if (i < 4)
		{
            animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.5f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
		}
        else if (i >= 4 && i < 8)
		{			
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.53f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 8 && i < 11)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.55f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 11 && i < 15)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.58f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 15 && i < 19)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.62f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 19 && i < 24)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.65f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 24 && i < 29)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.68f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 29 && i < 34)
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.71f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else
        {
			animal[i].spBoostCost = animal[i].baseCost * Mathf.Pow(1.75f, animal[i].spBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        
        // Enclosure costs start at ten times baseCost, and each tier's base is 0.1 higher than the
        // other tracks, from 1.6 to 1.85. Example: i = 0, baseCost 100, level 1 and no discount
        // give 100 × 10 × 1.6 = 1600.
        if (i < 4)
		{
            animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.6f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
		}
        else if (i >= 4 && i < 8)
		{			
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.63f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 8 && i < 11)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.65f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 11 && i < 15)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.68f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 15 && i < 19)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.72f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 19 && i < 24)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.75f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 24 && i < 29)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.78f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else if (i >= 29 && i < 34)
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.81f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
        else
        {
			animal[i].encBoostCost = animal[i].baseCost * 10 * Mathf.Pow(1.85f, animal[i].encBoostLevel) * (1 - rareAnimals.currentBenefit[4]);
        }
    }
}
