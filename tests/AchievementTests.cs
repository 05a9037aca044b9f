/*
 * Each test sets game state, clicks methods on named scene objects and waits game time, then
 * checks the static unlock flags and Achievements.achievementCount, the popup, the animal and goal
 * rows with their stars and bars, the rewards for every ten achievements, the panel resets and the
 * hidden achievements.
 */
using System;
using UnityEngine.UI;
using Xunit;

public class AchievementTests : ZooTest
{
    Achievements achievements
    {
        get { return Get<Achievements>("Achievements"); }
    }

    [Fact]
    public void BackgroundCheckUnlocksOncePopsUpAndHides()
    {
        Click("Animal0", "cheat");
        Click("Animal0", "UpgradeMenuOpen");
        Click("UpgradeManager2", "EnclosureUpgrade");
        for (int k = 0; k < 95; k++)
        {
            Click("Animal0", "Buy");
        }
        // The 100 tier comes from a check that runs in the background, so the test waits game time
        // instead of clicking a check.
        Wait(5);

        Assert.True(Achievements.achievementDungBeetleCount100);
        Assert.Equal(1, Achievements.achievementCount);
        Assert.Equal("Achievement", achievements.achievementTitleDisplay.text);
        Assert.Equal("Own 100 Dung Beetles", achievements.achievementDescriptionDisplay.text);
        Assert.Same(achievements.achievementSprite[0], Get<Image>("Achievements.achievementImage").sprite);
        Assert.True(achievements.achievementDisplayPanel.activeSelf);

        // After 6.5 more seconds the popup has closed, and the count staying at 1 shows that later
        // checks do not unlock the same tier again.
        Wait(6.5);
        Assert.False(achievements.achievementDisplayPanel.activeSelf);
        Assert.Equal(1, Achievements.achievementCount);
    }

    [Fact]
    public void CountChecksUnlockEveryTierReachedOnce()
    {
        (Action reach, string check, int sprite, string text)[] checks =
        {
            (() => Stats.upgradesPurchased = 1000, "UpgradeCountAchievementCheck", 138, "Purchase 1,000 Animal Upgrades"),
            (() => Stats.boostCount = 25, "BoostCountAchievementCheck", 152, "Use 25 Boosts"),
            (() => Stats.tradeCount = 25, "TradeCountAchievementCheck", 115, "25 Trades Complete"),
            (() => Stats.speciesOwned = 15, "SpeciesOwnedAchievementCheck", 122, "Own 15 Different Species"),
            (() => Stats.zoosSold = 3, "SellZooAchievementCheck", 180, "3 Zoos Sold"),
            (() => Get<RareAnimals>("RareAnimals").totalFossilsSpent = 500, "FossilsSpentAchievementCheck", 207, "500 Fossils Spent")
        };
        // Each reach value passes three tiers of its goal at once, so one click adds 3 to the
        // count and the repeated click must add nothing. The popup keeps the text and sprite of
        // that goal's tier named in the tuple, e.g. sprite 138 for 1,000 upgrades.
        foreach (var check in checks)
        {
            int count = Achievements.achievementCount;
            check.reach();
            Click("Achievements", check.check);
            Click("Achievements", check.check);
            Assert.Equal(count + 3, Achievements.achievementCount);
            Assert.Equal(check.text, achievements.achievementDescriptionDisplay.text);
            Assert.Same(achievements.achievementSprite[check.sprite], Get<Image>("Achievements.achievementImage").sprite);
        }
    }

    [Fact]
    public void HiddenAchievementIsRevealedInTheList()
    {
        // After cheat4, both the zoo-value flag and the hidden dung beetle flag are set, and
        // hidden entry 2 is revealed with its own sprite.
        Click("Animal0", "cheat4");
        Wait(5);

        Assert.True(Achievements.achievementZooValueMil);
        Assert.True(Achievements.achievementDungBeetleParadise);
        Assert.True(achievements.mysteryAchievementTitle[2].activeSelf);
        Assert.Same(achievements.mysteryAchievementSprite[2], achievements.mysteryAchievementImage[2].sprite);
        // A second wait unlocks nothing more: the count stays at 2, one for each flag.
        Wait(5);
        Assert.Equal(2, Achievements.achievementCount);
    }

    [Fact]
    public void AnimalRowShowsItsTier()
    {
        Achievements.achievementDungBeetleCount100 = true;
        Click("Achievements", "AchievementsMethod2Start");

        // With 10 dung beetles and the 100 tier done, the row aims at 1,000: the text reads 10 /
        // 1,000, the bar 10 / 1000 = 0.01, star[0] is bright and star[1] still dark.
        Assert.Equal("10 / 1,000", achievements.animalText[0].text);
        Assert.Same(achievements.achievementSprite[0], achievements.animalImage[0].sprite);
        Assert.Equal(0.01f, achievements.progressBarAnimal[0].value, 0.0001f);
        Assert.Same(achievements.starBright, achievements.star[0].sprite);
        Assert.NotSame(achievements.starBright, achievements.star[1].sprite);
        // Species 1 has never been unlocked, so its row is left as it is.
        Assert.Equal("", achievements.animalText[1].text);
    }

    [Fact]
    public void GoalRowsShowTheirTiers()
    {
        // Three boosts with the first boost tier done give a goal of 10; 60 zoos sold passes every
        // sell-zoo tier, which the check unlocks before the rows are redrawn.
        Stats.boostCount = 3;
        Achievements.achievementBoostCount1 = true;
        Stats.zoosSold = 60;
        Click("Achievements", "SellZooAchievementCheck");
        Click("Achievements", "AchievementsMethod3Start");

        // Row 5 reads 3 / 10 with a bar of 0.3. Stars 35 and 69 fit seven stars per row: 5 × 7 =
        // 35 is row 5's first, and 9 × 7 + 6 = 69 is row 9's last, lit once every tier is done.
        Assert.Equal("3 / 10", achievements.goalText[5].text);
        Assert.Same(achievements.achievementSprite[150], achievements.goalImage[5].sprite);
        Assert.Equal(0.3f, achievements.progressBarGoal[5].value, 0.0001f);
        Assert.Same(achievements.starBright, achievements.starGoals[35].sprite);
        Assert.NotSame(achievements.starBright, achievements.starGoals[36].sprite);

        Assert.Equal("Complete", achievements.goalText[9].text);
        Assert.Same(achievements.achievementSprite[184], achievements.goalImage[9].sprite);
        Assert.Same(achievements.starBright, achievements.starGoals[69].sprite);

        // A row with no tier reached keeps the unknown sprite; row 0 writes its goal in millions.
        Assert.Equal("1 / 5", achievements.goalText[2].text);
        Assert.Same(achievements.unknownAchievementSprite, achievements.goalImage[2].sprite);
        Assert.Equal("0 / 1.000 Mil", achievements.goalText[0].text);
    }

    [Fact]
    public void RewardIsShownAndClaimedForEveryTenAchievements()
    {
        // With 12 achievements one reward is due, one for each full ten, and the next comes at 20.
        Achievements.achievementCount = 12;
        Click("Achievements", "AchievementUIUpdateStart");
        Assert.Equal("Total Achievements: 12", achievements.achievementCountDisplay.text);
        Assert.Equal("Next Reward at 20 Achievements", achievements.achievementNextRewardDisplay.text);
        Assert.Equal("Rewards: 1", achievements.achievementRewardButtonDisplay.text);
        Assert.True(achievements.rewardButton.interactable);

        Click("Achievements", "AchievementRewardSetup");
        // With none claimed the reward is 3, paid in science, which the gem display shows; once it
        // is claimed none is due, so the button turns off.
        Assert.Equal(" x 3", achievements.achievementRewardPopupTextDisplay.text);
        Click("Achievements", "AchievementRewardClaim");
        Assert.Equal(3, Money.science);
        Assert.Equal("3", Get<Text>("Money.gemDisplay").text);
        Assert.Equal("Rewards: 0", achievements.achievementRewardButtonDisplay.text);
        Assert.False(achievements.rewardButton.interactable);
    }

    [Fact]
    public void RewardGrowsByOneUpToTen()
    {
        // The reward is 3 plus the rewards claimed, capped at 10: 6 gives 9, 7 gives 10, and 9
        // stays at 10.
        Achievements.rewardsClaimed = 6;
        Click("Achievements", "AchievementRewardSetup");
        Assert.Equal(9, achievements.achievementRewardValue);
        Achievements.rewardsClaimed = 7;
        Click("Achievements", "AchievementRewardSetup");
        Assert.Equal(10, achievements.achievementRewardValue);
        Achievements.rewardsClaimed = 9;
        Click("Achievements", "AchievementRewardSetup");
        Assert.Equal(10, achievements.achievementRewardValue);
    }

    [Fact]
    public void ResetsDarkenEveryStar()
    {
        foreach (UnityEngine.UI.Image star in achievements.star)
        {
            star.sprite = achievements.starBright;
        }
        foreach (UnityEngine.UI.Image star in achievements.starGoals)
        {
            star.sprite = achievements.starBright;
        }
        // An animal panel is opened too, to check that the reset hides it again.
        achievements.animalPanel[1].SetActive(true);

        Click("Achievements", "ResetAchievementPanels");
        Click("Achievements", "ResetGoalAchievements");

        Assert.All(achievements.star, star => Assert.Same(achievements.starDark, star.sprite));
        Assert.All(achievements.starGoals, star => Assert.Same(achievements.starDark, star.sprite));
        Assert.False(achievements.animalPanel[1].activeSelf);
        Assert.Same(achievements.unknownAchievementSprite, achievements.goalImage[12].sprite);
    }

    [Fact]
    public void MysterySetupRevealsSavedHiddenAchievements()
    {
        // Only the saved flag is set: setup reveals hidden entry 1 with its sprite, leaves entry 0
        // hidden and adds nothing to the count.
        Achievements.achievementConquerWorld = true;
        Click("Achievements", "MysteryAchievementSetup");

        Assert.True(achievements.mysteryAchievementTitle[1].activeSelf);
        Assert.True(achievements.mysteryAchievementDescription[1].activeSelf);
        Assert.Same(achievements.mysteryAchievementSprite[1], achievements.mysteryAchievementImage[1].sprite);
        Assert.False(achievements.mysteryAchievementTitle[0].activeSelf);
        Assert.Equal(0, Achievements.achievementCount);
    }
}
