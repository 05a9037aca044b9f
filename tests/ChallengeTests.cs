/*
 * Drives Challenge, UnityAds and the help panel through the ZooTest helpers: a challenge sells the
 * zoo unless double fossils is on, counts down a day, turns the new zoo's value into a tier with
 * badges and fossils and pays the badges out one by one. The ad tests steer the Advertisement
 * stub's ready flag and result.
 */
using System.Linq;
using UnityEngine.Advertisements;
using Xunit;

public class ChallengeTests : ZooTest
{
    [Fact]
    public void ChallengeSellsTheZooCountsDownAndPaysBadges()
    {
        Challenge challenge = Get<Challenge>("Challenge");
        Click("Animal0", "cheat4");
        Click("Challenge", "StartChallenge");

        // Starting sells the zoo: one zoo sold, 3 prestige points, and cash and dung beetles back
        // to 50 and 10.
        Assert.Equal(1, Stats.zoosSold);
        Assert.Equal(3, Money.prestigePoints);
        Assert.Equal("3", Get<UnityEngine.UI.Text>("Money.prestigePointDisplay").text);
        Assert.Equal(50, Money.cash, 0);
        Assert.Equal(10, Animal(0).count);
        Assert.True(challenge.challengeActiveBool);
        Assert.True(Get<UIManager>("UIManager").challengeProgressPanel.activeSelf);
        Wait(1);
        // One second in, the countdown reads 23:59:, so the challenge lasts a day.
        Assert.StartsWith("23:59:", challenge.progressTimeRemainingText.text);

        // The new zoo reaches $100 Mil before the day is over: tier 3.
        // No challenge has finished yet, so moving that time back past the first DateTime fails
        // once the end time has moved.
        Click("Animal0", "cheat4");
        Assert.StartsWith("error:", Commands.Run("click Challenge MoveForward24Hours"));
        Wait(1);
        Assert.True(challenge.challengeRewardReady);
        Assert.True(challenge.challengeRewardClaimButtonObject.activeSelf);
        Assert.Equal(3, challenge.currentChallengeTier);
        // A richer zoo once the reward is ready leaves the tier at 3.
        Click("Animal0", "cheat5");
        Click("Challenge", "CalculateChallengeReward");
        Assert.Equal(3, challenge.currentChallengeTier);

        Click("Challenge", "RewardCollect");
        // Collecting adds tier 3's 5 fossils, 3 + 5 = 8.
        Assert.Equal(8, Money.prestigePoints);
        Assert.False(UIManager.challengeProgressPanelOpen);
        Assert.True(Get<UIManager>("UIManager").challengeBadgePanel.activeSelf);
        // The two badges are paid out one at a time: 1.5 s and then 1.25 s bring the counter to
        // 1/2 and 0/2, and each badge adds 0.1 to species 0's benefit.
        Assert.Equal("You earned 2 badges\n2/2", challenge.badgePanelRewardText.text);
        Wait(1.5);
        Assert.Equal("You earned 2 badges\n1/2", challenge.badgePanelRewardText.text);
        Wait(1.25);
        Assert.Equal("You earned 2 badges\n0/2", challenge.badgePanelRewardText.text);
        Assert.Equal(2, challenge.animalBadges[0]);
        Assert.Equal(0.2f, challenge.animalBadgeBenefit[0], 0.001f);
    }

    [Fact]
    public void DoubleFossilsStartKeepsTheZoo()
    {
        Challenge challenge = Get<Challenge>("Challenge");
        challenge.doubleFossilsBool = true;
        Click("Animal0", "cheat4");
        Click("Challenge", "StartChallenge");

        // With double fossils on, nothing is sold, the cash stays above $100 Mil and the option is
        // used up.
        Assert.Equal(0, Stats.zoosSold);
        Assert.True(Money.cash > 1e8f);
        Assert.False(challenge.doubleFossilsBool);
        Assert.True(challenge.challengeActiveBool);
    }

    [Fact]
    public void RewardTierFollowsZooValueEdges()
    {
        Challenge challenge = Get<Challenge>("Challenge");
        Animal(0).count = 0;
        (float cash, int tier, int badges, int fossils)[] edges =
        {
            (999999f, 0, 0, 0), (1000000f, 1, 1, 0), (9.9e7f, 2, 1, 5), (1e8f, 3, 2, 5), (9.9e23f, 18, 9, 70), (1e24f, 19, 10, 75)
        };
        // Each pair sits at a tier edge: just under $1 Mil is tier 0, $1 Mil tier 1, $99 Mil tier
        // 2, $100 Mil tier 3; $1e24 is the top, tier 19 with 10 badges and 75 fossils, labelled
        // (Max).
        foreach (var edge in edges)
        {
            Money.cash = edge.cash;
            Click("Challenge", "CalculateChallengeReward");
            Assert.Equal((edge.tier, edge.badges, edge.fossils), (challenge.currentChallengeTier, challenge.badgeRewardCount, challenge.fossilRewardCount));
        }
        Assert.Equal("$ 1 S (Max)", challenge.currentTierZooValueString);
    }

    [Fact]
    public void CheckerOffersTheNextChallengeByItsRules()
    {
        Challenge challenge = Get<Challenge>("Challenge");
        Stats.zoosSold = 1;
        Wait(5);
        Assert.False(challenge.challengeStartUpperButtonObject.activeSelf);
        // With one zoo sold, the offer appears only after the reward has been worked out for a
        // $200 Mil zoo; each Wait(5) lets the checker run.
        Money.cash = 2e8f;
        Click("Challenge", "CalculateChallengeReward");
        Wait(5);
        Assert.True(challenge.challengeStartUpperButtonObject.activeSelf);

        // After more zoo sales, three days must pass since the last challenge.
        challenge.challengeStartUpperButtonObject.SetActive(false);
        Stats.zoosSold = 2;
        // 71 hours is short of three days, 72 hours, and 73 hours is past them.
        challenge.lastChallengeFinishedTime = System.DateTime.Now.AddHours(-71);
        Wait(5);
        Assert.False(challenge.challengeStartUpperButtonObject.activeSelf);
        challenge.lastChallengeFinishedTime = System.DateTime.Now.AddHours(-73);
        Wait(5);
        Assert.True(challenge.challengeStartUpperButtonObject.activeSelf);
    }

    [Fact]
    public void ChallengeWithoutBadgesSaysSo()
    {
        Challenge challenge = Get<Challenge>("Challenge");
        // Ending at once earns no badges and the panel says so; 4 s later the description is
        // shown.
        Click("Challenge", "StartChallenge");
        Click("Challenge", "ChallengeEnd");
        Click("Challenge", "RewardCollect");

        Assert.Equal(0, challenge.animalBadges.Sum());
        Assert.Equal("You didn't earn any badges this challenge", challenge.badgePanelRewardText.text);
        Wait(4);
        Assert.True(challenge.badgePanelDescriptionTextObject.activeSelf);
    }

    [Fact]
    public void FinishedAdGivesTheMatingBoost()
    {
        Click("UnityAds", "ShowRewardedAd");

        // A finished ad is counted and starts a boost that shows as -0.2 on mating speed and is
        // over within 300 s, when it reads 0.3.
        Assert.Equal(1, Stats.adsCompleted);
        Assert.Equal(1, Stats.boostCount);
        Assert.Equal(-0.2f, Animal(0).matingSpeedVisible, 0.001f);
        Wait(300);
        Assert.Equal(0.3f, Animal(0).matingSpeedVisible, 0.001f);
    }

    [Fact]
    public void AdGivesTheGiftOrNothingOrShowsNoInternet()
    {
        UnityAds ads = Get<UnityAds>("UnityAds");
        Events events = Get<Events>("Events");
        // With the free gift offered, the ad gives 10 science instead of a boost and clears the
        // offer and its sign.
        events.freeGiftAd = true;
        Click("UnityAds", "ShowRewardedAd");
        Assert.Equal(10, Money.science);
        Assert.False(events.freeGiftAd);
        Assert.False(events.freeGiftAdSign.activeSelf);
        Assert.Equal(0, Stats.boostCount);

        // A skipped ad is not counted; a failed ad, or one not ready, opens the no-internet panel.
        // adsCompleted stays 1, from the gift ad.
        Advertisement.result = ShowResult.Skipped;
        Click("UnityAds", "ShowRewardedAd");
        Assert.Equal(1, Stats.adsCompleted);
        Assert.False(ads.noInternetPanel.activeSelf);

        Advertisement.result = ShowResult.Failed;
        Click("UnityAds", "ShowRewardedAd");
        Assert.True(ads.noInternetPanel.activeSelf);

        ads.noInternetPanel.SetActive(false);
        Advertisement.ready = false;
        Click("UnityAds", "ShowRewardedAd");
        Assert.True(ads.noInternetPanel.activeSelf);
        Assert.Equal(1, Stats.adsCompleted);
    }

    [Fact]
    public void UnlockHelpIsShownAndAchievementPopupWaitsForIt()
    {
        Help help = Get<Help>("Help");
        Achievements achievements = Get<Achievements>("Achievements");
        Click("Animal0", "cheat");
        for (int k = 0; k < 15; k++)
        {
            Click("Animal0", "Buy");
        }
        Click("AnimalUnlock", "animalUnlock");
        Assert.True(Help.helpActive);
        Assert.StartsWith("Spiders!", help.helpText.text);

        Stats.upgradesPurchased = 100;
        Click("Achievements", "UpgradeCountAchievementCheck");
        // While help is active the achievement popup waits: after 5 s help has moved on and the
        // popup is hidden; 3.5 s later help has closed and the popup shows.
        Wait(5);
        Assert.StartsWith("That's the basics", help.helpText.text);
        Assert.False(achievements.achievementDisplayPanel.activeSelf);
        Wait(3.5);
        Assert.True(achievements.achievementDisplayPanel.activeSelf);
        Assert.False(help.helpPanel.activeSelf);
    }
}
