/*
 * Unlocks the next species in order when the player pays for it, and rebuilds the species panels
 * on load. animalUnlock reads the owned-species count from Stats as the index of the species to
 * buy. It checks cash and the previous species' population, then spends the money, reveals the
 * panel and enclosure, and sets the starting population. It then writes the new index into the
 * upgrade and UI components before calling them. Species 1 has its own branch, gated on 25 of
 * species 0 and carrying the tutorial steps, while other indices go through the general branch.
 * AnimalPanelsSetup restores panel visibility from the owned count alone.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class AnimalUnlock : MonoBehaviour
{
    /// <summary>
    /// Per-species data indexed by species number; animal[i] is the species being unlocked and
    /// animal[i - 1] is the one whose population gates it.
    /// </summary>
    public ItemManager[] animal;
    /// <summary>
    /// Scene objects indexed by species number like animal: the enclosure, the summary panel, and
    /// the cover that hides a panel until that species is bought.
    /// </summary>
    public GameObject[] animalObject;
    public GameObject[] animalPanel;
    public GameObject[] animalPanelCover;
    public Help help;
    public Visitors visitors;
    public Boosts boosts;
    public RareAnimals rareAnimals;
    public UIUpdates uiUpdates;
    public UIManager uiManager;
    public Challenge challenge;
    public Achievements achievements;
    public Stats stats;
    public UpgradeManager2 upgradeManager2;
    public GameObject animalSummaryBlankAnimalPanel;
    /// <summary>
    /// Population the previous species must reach, rewritten on each call: 30 for index 2, 40 for
    /// index 3, 50 for any other index.
    /// </summary>
    public int popRequirement;
    /// <summary>
    /// Result of the population check; it is left unchanged when the index is 1 or below, where the
    /// species-1 branch uses its own test instead.
    /// </summary>
    public bool popRequirementBool;
    /// <summary>
    /// Index of the species being unlocked, copied from Stats.speciesOwned at the start of each
    /// call and kept afterwards.
    /// </summary>
    public int i;

    /// <summary>
    /// Species are owned in order from 0, so the owned count is also the index of the next species
    /// to buy. When cash or population falls short, neither branch runs and nothing is bought.
    /// </summary>
    public void animalUnlock() //run when animal is unlocked.
    {
        i = Stats.speciesOwned;
        if (i == 2)
        {
            popRequirement = 30;
        }
        else if (i == 3)
        {
            popRequirement = 40;
        }
        else
        {
            popRequirement = 50;
        }

        if (i > 1)
        {
            // Example: buying index 3 needs animal[2].count of at least 40; a count of 38 sets the
            // flag false and the purchase does not go through.
            if (animal[i - 1].count >= popRequirement)
            {
                popRequirementBool = true;
            }
            else
            {
                popRequirementBool = false;
            }
        }
 
        // General branch for every index except 1, which is handled by the else-if below with its
        // own gate.
        if (Money.cash >= animal[i].unlockPrice && i != 1 && popRequirementBool)
        {
            Money.cash -= animal[i].unlockPrice;
            animalPanelCover[i].SetActive(false);
            // speciesOwned still equals i here because it is incremented later, so for i up to 38
            // the next panel i + 1 is shown, and at 39 the blank summary panel is shown instead.
            if(Stats.speciesOwned < 39)
            {
                animalPanel[i + 1].SetActive(true);
            }
            else
            {
                    animalSummaryBlankAnimalPanel.SetActive(true);
            }
            animalObject[i].SetActive(true);
            animal[i].StopBreeding();
            animal[i].StartBreeding();
            // The starting population comes from rare animal 9 when that one is unlocked, rounded
            // by Mathf.RoundToInt (a .5 goes to the even neighbour, so 2.5 gives 2); otherwise the
            // species starts at 0.
            if (rareAnimals.animalUnlockedBool[9])
            {
                animal[i].count = Mathf.RoundToInt(rareAnimals.currentBenefit[9]);
            }
            else
            {
                animal[i].count = 0;
            }

            // animalUnlockedOnce marks every index ever unlocked, so a repeat unlock of the same
            // index neither raises animalsUnlockedOnce nor resends its analytics event. Each event
            // carries the zoo age and its total hours.
            if (!stats.animalUnlockedOnce[i])
            {
                stats.animalsUnlockedOnce+=1;
                stats.animalUnlockedOnce[i] = true;
                if (i == 1)
                { Analytics.CustomEvent("Animal 1 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 2)
                { Analytics.CustomEvent("Animal 2 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 3)
                { Analytics.CustomEvent("Animal 3 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 4)
                { Analytics.CustomEvent("Animal 4 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 5)
                { Analytics.CustomEvent("Animal 5 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 6)
                { Analytics.CustomEvent("Animal 6 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 7)
                { Analytics.CustomEvent("Animal 7 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 8)
                { Analytics.CustomEvent("Animal 8 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 9)
                { Analytics.CustomEvent("Animal 9 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 10)
                { Analytics.CustomEvent("Animal 10 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 12)
                { Analytics.CustomEvent("Animal 12 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 14)
                { Analytics.CustomEvent("Animal 14 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 16)
                { Analytics.CustomEvent("Animal 16 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 18)
                { Analytics.CustomEvent("Animal 18 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 20)
                { Analytics.CustomEvent("Animal 20 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 22)
                { Analytics.CustomEvent("Animal 22 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 24)
                { Analytics.CustomEvent("Animal 24 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 26)
                { Analytics.CustomEvent("Animal 26 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 28)
                { Analytics.CustomEvent("Animal 28 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 30)
                { Analytics.CustomEvent("Animal 30 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 32)
                { Analytics.CustomEvent("Animal 32 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 34)
                { Analytics.CustomEvent("Animal 34 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 36)
                { Analytics.CustomEvent("Animal 36 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 38)
                { Analytics.CustomEvent("Animal 38 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
                else if (i == 39)
                { Analytics.CustomEvent("Animal 39 Unlocked", new Dictionary<string, object>{{"Total Game Time",stats.currentZooAge},{"Total Game Hours",stats.currentZooAge.TotalHours}}); }
            }

            // Both components read the species from their public i field, so the field must be set
            // before each call.
            upgradeManager2.i = i;
            upgradeManager2.CalculateAnimalUpgradePrices();
            uiUpdates.i = i;
            uiUpdates.EnclosureUpdateSingleAnimal();

            // At most one of these help prompts fires per unlock because they form one else-if
            // chain. The frog and notification prompts need zoosSold of 0, and buying index 2 that
            // way also recalculates the mating speed of species 0 and 1.
            if ((i == 2) && (Stats.zoosSold == 0))
            {
                help.HelpFrogStart();
                help.HelpCheck1Start();
                animal[0].MatingSpeedCalc();
                animal[1].MatingSpeedCalc();
            }
            else if (i == 15)
            {
                help.HelpMonkeyStart();
            }
            else if (i == 9)
            {
                help.RateUs1Start();
            }
            else if (i == 39)
            {
                help.UnlockHumanCommentStart();
            }
            else if (i == 36)
            {
                help.UnlockLionCommentStart();
            }
            else if (i == 25)
            {
                help.RateUs1Start();
            }
            else if (i == 3 && (Stats.zoosSold == 0) && (!help.notificationsBool))
            {
               help.NotificationMessageStart();
            }

            if(i == 4)
            {
                uiManager.rareIAPButtonPopUp();
            }

            // Incremented only after the panel check above, which needs the old count;
            // VisitorUIUpdate then sees the new total.
            Stats.speciesOwned++;
            visitors.VisitorUIUpdate();
            // The start-of-game mating speed bonus shrinks as more distinct species have ever been
            // unlocked: 1 gives 0.7, 2 gives 0.6, 3 gives 0.3, and from 4 on it is 0. At 0,
            // species 0 and 1 are recalculated against the new value.
            if (stats.animalsUnlockedOnce == 1)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.7f;  
            }
            else if (stats.animalsUnlockedOnce == 2)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.6f;
            }
            else if (stats.animalsUnlockedOnce == 3)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.3f;
            }
            else
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0;
                animal[0].MatingSpeedCalc();
                animal[1].MatingSpeedCalc();
            }

            animal[i].MatingSpeedCalc();
            // A zero bonus is raised to 1, so a newly unlocked species does not carry 0 here.
            if (animal[i].improvementSellPriceBonus == 0)
            {
                animal[i].improvementSellPriceBonus = 1;
            }

            achievements.SpeciesOwnedAchievementCheck();
            // Sacrifice state is refreshed after the unlock: first for this species when it has
            // sacrifice enabled, then again whenever cthulhuActive is set.
            if(animal[i].sacrificeEnabled)
            {
                stats.SacrificeToggleOnAnimalUnlock();
            }
            if(stats.cthulhuActive)
            { 
                stats.SacrificeToggleOnLoad();
            }

            animal[i].AnimalPriceUpdate();

            uiUpdates.AnimalBGButtonsFunction();
            //Challenge Adding things Start
            if (challenge.animalBadges[i] > 0)
            {
                // A species with at least one challenge badge shows its summary badge with the
                // benefit as a whole percent, e.g. an animalBadgeBenefit of 0.25 becomes "+25%".
                challenge.animalSummaryBadgeObject[i].SetActive(true);
                challenge.animalSummaryBadgeText[i].text = "+" + (challenge.animalBadgeBenefit[i] * 100).ToString("f0") + "%";
            }
            //Challenge Adding things End
        }
        else if (Money.cash >= animal[i].unlockPrice && i == 1 && animal[0].count >= 25)
        {
            // Species-1 branch: it needs 25 of species 0 instead of the scaled population rule,
            // always shows panel 2, and increments speciesOwned before the starting count is set.
            Money.cash -= animal[i].unlockPrice;
            animalPanelCover[i].SetActive(false);
            animalPanel[i + 1].SetActive(true);
            animalObject[i].SetActive(true);
            // Only StartBreeding is called here, whereas the general branch stops breeding first.
            animal[i].StartBreeding();
            Stats.speciesOwned++;
            visitors.VisitorUIUpdate();

            //Rare animal dohickey39
            if (rareAnimals.animalUnlockedBool[9])
            {
                animal[i].count = Mathf.RoundToInt(rareAnimals.currentBenefit[9]);
            }
            else
            {
                animal[i].count = 0;
            }

            if (!stats.animalUnlockedOnce[i])
            {
                stats.animalsUnlockedOnce += 1;
                stats.animalUnlockedOnce[i] = true;
                if (i == 1)
                    Analytics.CustomEvent("Animal 1 Unlocked", new Dictionary<string, object> { { "Total Game Time", stats.currentZooAge }, { "Total Game Hours", stats.currentZooAge.TotalHours } });
                
            }

            //Freeloading stuffs
            if (stats.animalsUnlockedOnce == 1)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.7f;
            }
            else if (stats.animalsUnlockedOnce == 2)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.6f;
            }
            else if (stats.animalsUnlockedOnce == 3)
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0.3f;
            }
            else
            {
                SaveLoad.matingSpeedBonusAtGameStart = 0;
            }
            animal[i].MatingSpeedCalc();
            if (animal[i].improvementSellPriceBonus == 0)
            {
                animal[i].improvementSellPriceBonus = 1;
            }
            achievements.SpeciesOwnedAchievementCheck();
            if (animal[i].sacrificeEnabled)
            {
                stats.SacrificeToggleOnAnimalUnlock();
            }
            if (stats.cthulhuActive)
            {
                stats.SacrificeToggleOnLoad();
            }

            animal[i].AnimalPriceUpdate();

            // On a first zoo (zoosSold of 0), buying species 1 starts the spider help and the end
            // of the tutorial, and the boost mating speed is recalculated.
            if (Stats.zoosSold == 0)
            {
                help.HelpSpiderStart();
                help.TutorialEndStart();
                boosts.MatingSpeedCalc();
            }
            upgradeManager2.i = i;
            upgradeManager2.CalculateAnimalUpgradePrices();
            uiUpdates.i = i;
            uiUpdates.EnclosureUpdateSingleAnimal();
            uiUpdates.AnimalBGButtonsFunction();

            //Challenge Adding things Start
            if (challenge.animalBadges[i] > 0)
            {
                challenge.animalSummaryBadgeObject[i].SetActive(true);
                challenge.animalSummaryBadgeText[i].text = "+" + (challenge.animalBadgeBenefit[i] * 100).ToString("f0") + "%";
            }
            //Challenge Adding things End
        }
    }
    //This is for when they they load the second ever time
    public void AnimalPanelsSetup()
    {
        // The loop runs to speciesOwned inclusive, the next species' panel, unless every species
        // is owned.
        for (int i = 0; i < Stats.speciesOwned+1 && i < animalPanel.Length; i++)
        {
            animalPanel[i].SetActive(true);
        }

       // Covers come off only for owned indices 0 to speciesOwned - 1; e.g. with 3 owned, panels 0
       // to 3 show and panel 3 keeps its cover as the next purchase.
       for (int i = 0; i < Stats.speciesOwned; i++)
        {
            animalPanelCover[i].SetActive(false);
        }
    }
}
