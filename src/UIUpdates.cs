using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps one species' rates and enclosure, and the species and upgrade buttons, up to date. The
/// single-animal updates act on animal[i], so callers set i first.
/// </summary>
public class UIUpdates : MonoBehaviour
{
    public ItemManager[] animal;
    public RareAnimals rareAnimals;

    public GameObject[] animalBGButtons;

    public Button brUpgradeButton;
    public Button drUpgradeButton;
    public Button spUpgradeButton;

    public int i;

    public void BirthRateUpdateSingleAnimal()
    {
        // Every animal adds its base rate, and each level raises it by a tenth. A large species
        // passes 100 %.
        animal[i].birthRate = animal[i].baseBirthRate * animal[i].count * (1 + 0.1f * animal[i].brBoostLevel);
    }

    public void DeathRateUpdateSingleAnimal()
    {
        // Each level takes 6 % of the base rate off, so from level 17 the rate is below 0.
        animal[i].deathRate = animal[i].baseDeathRate * animal[i].count * (1 - 0.06f * animal[i].drBoostLevel);
    }

    public void EnclosureUpdateSingleAnimal()
    {
        // The same capacity as UpgradeManager2.EnclosureUpgrade gives: 100 at level 0.
        animal[i].maxCount = Mathf.RoundToInt(((animal[i].encBoostLevel + 1) * animal[i].encBoostLevel / 2 * 100 + 100) * rareAnimals.currentBenefit[10]);
    }

    public void AnimalBGButtonsFunction()
    {
        for (int k = 0; k < animalBGButtons.Length; k++)
        {
            animalBGButtons[k].SetActive(k < Stats.speciesOwned);
        }
    }

    /// <summary>
    /// Checks the species whose upgrade panel is open: an upgrade can be bought when its price is
    /// affordable and its level is under 20.
    /// </summary>
    public void UpgradeButtonChangerSingleCheck()
    {
        ItemManager selected = animal[AnimalUpgradeSelector.uP];

        brUpgradeButton.interactable = Money.cash >= selected.brBoostCost && selected.brBoostLevel < 20;
        drUpgradeButton.interactable = Money.cash >= selected.drBoostCost && selected.drBoostLevel < 20;
        spUpgradeButton.interactable = Money.cash >= selected.spBoostCost && selected.spBoostLevel < 20;
    }
}
