/*
 * Drives species panels and the shared managers through simulated clicks and simulated time, then
 * checks counts, cash, stats and displayed text. Each test starts from the fresh game ZooTest
 * builds, where species 0 has 10 animals and only one species is owned. Most tests press the cash
 * cheat first, so that prices do not limit them. Assertions read the game's statics directly, so
 * each step sees the state the previous click left.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Xunit;

public class SpeciesTests : ZooTest
{
    /// <summary>
    /// Clicks the Buy button of one species the given number of times; a refused purchase still
    /// counts as one of the clicks.
    /// </summary>
    static void Buy(int species, int times)
    {
        for (int k = 0; k < times; k++)
        {
            Click("Animal" + species, "Buy");
        }
    }

    [Fact]
    public void BuyAndSellMoveCountAndCash()
    {
        Click("Animal0", "cheat");
        float cash = Money.cash;

        Click("Animal0", "Buy");
        Assert.Equal(11, Animal(0).count);
        Assert.Equal(cash - 10, Money.cash);
        Assert.Equal(1, Stats.animalsBought);
        Assert.Equal(33f, Animal(0).birthRate, 3);

        Click("Animal0", "Sell");
        Assert.Equal(10, Animal(0).count);
        // Buying costs 10 and selling returns 7.5, so one buy and one sell together leave cash 2.5
        // lower.
        Assert.Equal(cash - 2.5f, Money.cash);
        Assert.Equal(1, Animal(0).animalsSold);
    }

    [Fact]
    public void BuyIsRefusedPastMaxCountOrWithoutCash()
    {
        Click("Animal0", "cheat");
        float cash = Money.cash;
        // From 10 animals, 90 buys reach the cap of 100 and the 91st is refused, so only 90 × 10 =
        // 900 is spent.
        Buy(0, 91);
        Assert.Equal(100, Animal(0).count);
        Assert.Equal(cash - 900, Money.cash);

        Click("Animal0", "Sell");
        // Selling leaves 99 animals, so there is room again; only the cash of 5, below the price
        // of 10, refuses the next buy.
        Money.cash = 5;
        Buy(0, 1);
        Assert.Equal(99, Animal(0).count);
        Assert.Equal(5, Money.cash);
    }

    [Fact]
    public void SacrificeAddsWeightInsteadOfCash()
    {
        Click("Animal0", "cheat");
        Buy(1, 2);
        // With the toggle on, selling species 1 removes an animal and adds 0.01 kg to the weight
        // instead of paying cash.
        Click("Stats", "SacrificeToggleChange");
        float cash = Money.cash;

        Click("Animal1", "Sell");
        Assert.Equal(1, Animal(1).count);
        Assert.Equal(cash, Money.cash);
        Assert.Equal(0.01f, Stats.weight, 5);
        Assert.Equal("0.01 kg", Get<Text>("Stats.weightDisplay").text);

        // Species 0 cannot be sacrificed: it is sold for cash.
        Click("Animal0", "Sell");
        Assert.Equal(cash + 7.5f, Money.cash);
    }

    [Fact]
    public void DebugButtonsGiveCashAndGemsOnce()
    {
        float cash = Money.cash;
        Click("Animal0", "cheat");
        Assert.Equal(cash + 100000, Money.cash);
        Click("Animal0", "cheat2");
        // The two gem clicks together raise science from 5 to 55, and the gem display shows that
        // same value.
        Assert.Equal(5, Money.science);
        Click("Animal0", "cheat250Gems");
        Click("Animal0", "cheat250Gems");
        Assert.Equal(55, Money.science);
        Assert.Equal("55", Get<Text>("Money.gemDisplay").text);
    }

    [Fact]
    public void UnlockNeedsCashAndPopulation()
    {
        AnimalUnlock unlock = Get<AnimalUnlock>("AnimalUnlock");
        // The first unlock is tried without the cheat cash and the second without enough species 0
        // animals; neither raises the species count.
        Click("AnimalUnlock", "animalUnlock");
        Click("Animal0", "cheat");
        Click("AnimalUnlock", "animalUnlock");
        Assert.Equal(1, Stats.speciesOwned);

        // Fifteen more make 25 animals of species 0, enough for the next try to unlock species 1
        // for 700.
        Buy(0, 15);
        float cash = Money.cash;
        Click("AnimalUnlock", "animalUnlock");

        Assert.Equal(2, Stats.speciesOwned);
        Assert.Equal(cash - 700, Money.cash);
        Assert.False(unlock.animalPanelCover[1].activeSelf);
        Assert.True(unlock.animalPanel[2].activeSelf);
        Assert.True(Get<Stats>("Stats").sacrificeToggleObject.activeSelf);
        Assert.Equal(100, Animal(1).maxCount);
        Assert.Equal("Animal 1 Unlocked", Analytics.events[0].Key);
        // With two species owned the start-of-game mating bonus is 0.6; the next test sees it fall
        // to 0.3 with three.
        Assert.Equal(0.6f, SaveLoad.matingSpeedBonusAtGameStart);

        // The new species breeds once it has animals.
        Buy(1, 10);
        Wait(10);
        Assert.True(Animal(1).count > 10);
    }

    [Fact]
    public void LaterSpeciesNeedTheirPopulationRequirement()
    {
        Click("Animal0", "cheat5");
        Buy(0, 15);
        Click("AnimalUnlock", "animalUnlock");
        // Species 1 starts with no animals, so 29 purchases leave it one short of the population
        // that unlocks species 2; the 30th lets the unlock through.
        Buy(1, 29);
        Click("AnimalUnlock", "animalUnlock");
        Assert.Equal(2, Stats.speciesOwned);

        Buy(1, 1);
        Click("AnimalUnlock", "animalUnlock");
        Assert.Equal(3, Stats.speciesOwned);
        Assert.True(Get<AnimalUnlock>("AnimalUnlock").animalPanel[3].activeSelf);
        Assert.True(Get<UIUpdates>("UIUpdates").animalBGButtons[2].activeSelf);
        Assert.Equal(0.3f, SaveLoad.matingSpeedBonusAtGameStart);
    }

    [Fact]
    public void EachUpgradeRaisesItsLevelAndPrice()
    {
        UpgradeManager2 upgrades = Get<UpgradeManager2>("UpgradeManager2");
        Click("Animal0", "UpgradeMenuOpen");
        Click("Animal0", "cheat");
        float cash = Money.cash;

        // The four first-level upgrades cost 650 together; afterwards the next birth-rate level is
        // priced at 75.
        Click("UpgradeManager2", "BirthRateUpgrade");
        Click("UpgradeManager2", "DeathRateUpgrade");
        Click("UpgradeManager2", "SellPriceUpgrade");
        Click("UpgradeManager2", "EnclosureUpgrade");

        ItemManager beetles = Animal(0);
        Assert.Equal(cash - 650, Money.cash);
        Assert.Equal(650, Stats.upgradeMoneySpent);
        Assert.Equal(4, Stats.upgradesPurchased);
        Assert.Equal(75f, beetles.brBoostCost, 3);
        Assert.Equal("$ 75", upgrades.brCostDisplay.text);
        Assert.Equal("33.00 %", upgrades.brBoostDisplay.text);
        // Death rate falls from 7.5 to 7.05, sell price rises from 7.5 to 9.375 (7.5 × 1.25), and
        // the enclosure upgrade doubles the cap from 100 to 200.
        Assert.Equal(7.05f, beetles.deathRate, 3);
        Assert.Equal(9.375f, beetles.sellPriceWithoutMult, 3);
        Assert.Equal(200, beetles.maxCount);
        Assert.Equal(800f, beetles.encBoostCost, 3);
        Assert.Equal("10 / 200", beetles.countDisplay.text);

        // The panel opened for another species prices that species' levels.
        Animal(1).brBoostLevel = 2;
        Click("Animal1", "UpgradeMenuOpen");
        // The level is written directly, so the panel is refreshed with UpdateUpgradePanelStart
        // before its price text is read.
        Click("UpgradeManager2", "UpdateUpgradePanelStart");
        Assert.Equal("$ 405", upgrades.brCostDisplay.text);
    }

    [Fact]
    public void UpgradesStopAtLevelTwenty()
    {
        UpgradeManager2 upgrades = Get<UpgradeManager2>("UpgradeManager2");
        Click("Animal0", "UpgradeMenuOpen");
        Click("Animal0", "cheat5");
        // The cheat5 cash pays for all forty purchases, so both upgrades reach level 20.
        for (int k = 0; k < 20; k++)
        {
            Click("UpgradeManager2", "BirthRateUpgrade");
            Click("UpgradeManager2", "DeathRateUpgrade");
        }
        float cash = Money.cash;
        // The 21st birth-rate click is refused: the level stays 20, cash is unchanged and the
        // button is disabled, while the untouched sell-price button stays enabled.
        Click("UpgradeManager2", "BirthRateUpgrade");

        Assert.Equal(20, Animal(0).brBoostLevel);
        Assert.Equal(cash, Money.cash);
        Assert.False(Get<UIUpdates>("UIUpdates").brUpgradeButton.interactable);
        Assert.True(Get<UIUpdates>("UIUpdates").spUpgradeButton.interactable);

        Buy(0, 30);
        Click("UpgradeManager2", "UpdateUpgradePanelStart");
        Assert.Equal("Max", upgrades.brCostDisplay.text);
        Assert.Equal("Max", upgrades.drCostDisplay.text);
        Assert.Equal("100 %", upgrades.brBoostDisplay.text);
        Assert.Equal("0 %", upgrades.drBoostDisplay.text);
    }

    [Fact]
    public void ToolTipShowsTheSpeciesStats()
    {
        AnimalToolTips toolTips = Get<AnimalToolTips>("AnimalToolTips");
        // The selector picks species 0 before AnimalStats fills the tooltip.
        Click("Animal0", "ToolTipSelector");
        Click("AnimalToolTips", "AnimalStats");

        Assert.True(toolTips.toolTip.activeSelf);
        Assert.Equal("Bought: 0", toolTips.statDisplay[0].text);
        // Pop / Sec is 0.51 births less 0.1275 deaths per second, 0.3825, shown as 0.38; Value is
        // 10 animals × 7.5 = $75, and 0.3825 × 7.5 ≈ 2.87 is shown as $3.
        Assert.Equal("Pop / Sec: 0.38", toolTips.statDisplay[4].text);
        Assert.Equal("Val / Sec: $3", toolTips.statDisplay[5].text);
        Assert.Equal("Value: $75", toolTips.statDisplay[6].text);
        Assert.False(toolTips.shinigamiTextObject.activeSelf);

        Wait(3);
        // After a few seconds of breeding, the Born line must follow the species' own animalsBorn
        // counter.
        Assert.Equal("Born: " + Animal(0).animalsBorn, toolTips.statDisplay[2].text);
        Click("AnimalToolTips", "ToolTipClose");
        Assert.False(toolTips.toolTip.activeSelf);
    }

    [Fact]
    public void BreedingFollowsPopPerSec()
    {
        // 30 % births less 7.5 % deaths, 1.7 times as fast with the start-of-game bonus.
        Wait(1);
        // After one second the due births are 0.3 × 1.7 = 0.51 and the due deaths 0.075 × 1.7 =
        // 0.1275, held as fractions.
        Assert.Equal(0.51f, Animal(0).birthsDue, 0.001f);
        Assert.Equal(0.1275f, Animal(0).deathsDue, 0.001f);
        Wait(1);
        // After two seconds the births due pass 1 (1.02), so exactly one animal is born and the
        // count goes from 10 to 11.
        Assert.Equal(11, Animal(0).count);
        Assert.Equal(1, Animal(0).animalsBorn);

        // A full enclosure takes no more births.
        Click("Animal0", "cheat");
        // The 89 purchases take the 11 animals to the cap of 100; the next second adds no birth,
        // and the count falls below 100.
        Buy(0, 89);
        Wait(1);
        Assert.Equal(1, Animal(0).animalsBorn);
        Assert.True(Animal(0).count < 100);
    }

    [Fact]
    public void VisitorsPayIncomeEveryTenthOfASecond()
    {
        Stats.speciesOwned = 10;
        // With 10 species owned, the visitor count shows 339 and the income shows $339 per second.
        Click("Visitors", "VisitorUIUpdate");
        Assert.Equal("339", Get<Text>("Visitors.VisitorsDisplay").text);
        Assert.Equal("$339 /sec", Get<Text>("Visitors.VisitorsDisplay2").text);

        float cash = Money.cash;
        // Over ten seconds the per-tenth payments add up to 10 × 339 = 3390; the extra 0.05 s
        // makes sure the payment at the 10 s mark has happened.
        Wait(10.05);
        Assert.Equal(cash + 3390, Money.cash, 0);

        Visitors.visitorsMultiplyBonus = 10000;
        Click("Visitors", "VisitorUIUpdate");
        // A large multiplier switches both displays to the Mil format.
        Assert.Equal("3.388 Mil", Get<Text>("Visitors.VisitorsDisplay").text);
        Assert.Equal("$3.388 Mil /sec", Get<Text>("Visitors.VisitorsDisplay2").text);
    }

    [Fact]
    public void BirthsAndDeathsFlashThePopulationText()
    {
        TextColorChanger flash = Get<TextColorChanger>("TextColorChanger");
        // The first birth falls at two seconds, as the breeding test shows, so the text shows the
        // born color and returns to standard within half a second.
        Wait(2);
        Assert.Equal(flash.born, flash.popText.color);
        Wait(0.5);
        Assert.Equal(flash.standard, flash.popText.color);

        // A full enclosure: the next second has a death and no birth.
        Click("Animal0", "cheat");
        Buy(0, 89);
        Wait(0.5);
        Assert.Equal(flash.dead, flash.popText.color);

        // Marking rare animal 8 as unlocked makes the next flash use the shinigami color.
        Get<RareAnimals>("RareAnimals").animalUnlockedBool[8] = true;
        Wait(1);
        Assert.Equal(flash.shinigami, flash.popText.color);
    }
}
