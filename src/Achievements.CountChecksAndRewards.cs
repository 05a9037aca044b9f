/*
 * Awards tiered achievements from counters in Stats and from rareAnimals.totalFossilsSpent, plus
 * four mystery achievements that are granted directly. Each tier is guarded by its own bool flag.
 * An unlock increments achievementCount, fills the popup text and sprite, and starts the
 * AchievementDisplay coroutine. AchievementUIUpdate loops while running and turns achievementCount
 * into the next tier, a progress bar and a reward count of achievementCount / 10 minus
 * rewardsClaimed. AchievementRewardSetup computes a reward value that AchievementRewardClaim then
 * adds to Money.science. Some checks also report to Google Play Games when the local user is
 * authenticated.
 */
using System.Collections;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.UI;

public partial class Achievements : MonoBehaviour
{
    /// <summary>
    /// Each tier is its own if rather than an else-if, so one call can unlock several tiers. With
    /// upgradesPurchased at 1,200 and no flags set, the 100, 250 and 1,000 tiers all fire and
    /// achievementCount rises by 3. The popup then shows the 1,000 entry, because each block
    /// overwrites the same text and sprite fields.
    /// </summary>
    public void UpgradeCountAchievementCheck()
    {
        // The flag makes each tier fire only once. After it is true, later calls skip this block
        // whatever the count is.
        if (Stats.upgradesPurchased >= 100 && achievementAnimalUpgradeCount1 == false)
        {
            achievementAnimalUpgradeCount1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 100 Animal Upgrades";
            // achievementCount feeds AchievementUIUpdate and AchievementRewardClaim, where each
            // full 10 achievements make one reward available.
            achievementCount++;

            // Sprite indices for this check run from 136 to 142, one per tier in threshold order.
            // Keep them matched if tiers are added or reordered.
            myImageComponent.sprite = achievementSprite[136];

            // Started by name so AchievementDisplayStop can stop it by the same string. Unity's
            // StopCoroutine with a string only stops coroutines that were started with a string.
            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 250 && achievementAnimalUpgradeCount2 == false)
        {
            achievementAnimalUpgradeCount2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 250 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[137];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 1000 && achievementAnimalUpgradeCount3 == false)
        {
            achievementAnimalUpgradeCount3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 1,000 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[138];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 2500 && achievementAnimalUpgradeCount4 == false)
        {
            achievementAnimalUpgradeCount4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 2,500 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[139];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 5000 && achievementAnimalUpgradeCount5 == false)
        {
            achievementAnimalUpgradeCount5 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 5,000 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[140];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 10000 && achievementAnimalUpgradeCount6 == false)
        {
            achievementAnimalUpgradeCount6 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 10,000 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[141];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.upgradesPurchased >= 25000 && achievementAnimalUpgradeCount7 == false)
        {
            //make Achievement
            achievementAnimalUpgradeCount7 = true;
            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Purchase 25,000 Animal Upgrades";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[142];

            StartCoroutine("AchievementDisplay");
        }
    }

    /// <summary>
    /// Uses the same tier pattern as UpgradeCountAchievementCheck, over Stats.boostCount with
    /// thresholds from 3 to 500 and sprites 150 to 156.
    /// </summary>
    public void BoostCountAchievementCheck()
    {
        if (Stats.boostCount >= 3 && achievementBoostCount1 == false)
        {
            achievementBoostCount1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 3 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[150];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 10 && achievementBoostCount2 == false)
        {
            achievementBoostCount2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 10 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[151];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 25 && achievementBoostCount3 == false)
        {
            achievementBoostCount3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 25 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[152];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 50 && achievementBoostCount4 == false)
        {
            achievementBoostCount4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 50 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[153];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 100 && achievementBoostCount5 == false)
        {
            //make Achievement
            achievementBoostCount5 = true;
            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 100 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[154];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 250 && achievementBoostCount6 == false)
        {
            //make Achievement
            achievementBoostCount6 = true;
            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 250 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[155];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.boostCount >= 500 && achievementBoostCount7 == false)
        {
            //make Achievement
            achievementBoostCount7 = true;
            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Use 500 Boosts";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[156];

            StartCoroutine("AchievementDisplay");
        }

        // Runs on every call once boostCount is at least 1, not only when a tier unlocks.
        // ReportProgress with 100 marks the Play Games achievement as fully unlocked. Nothing is
        // reported while the local user is not authenticated.
        if (Social.localUser.authenticated && Stats.boostCount >= 1)
        {
            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_BOOST_APPRENTICE", 100.0f, (bool success) =>
            {
            // The callback only logs the result. A failed report is not retried in this method,
            // but the next call reports again.
            Debug.Log("Boost Apprentice " + success);
        });
        }
}

    /// <summary>
    /// Uses the same tier pattern over Stats.tradeCount, with thresholds from 3 to 200 and sprites
    /// 113 to 119.
    /// </summary>
    public void TradeCountAchievementCheck()
    {
        if (Stats.tradeCount >= 3 && achievementTradeCount1 == false)
        {
            achievementTradeCount1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "3 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[113];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 10 && achievementTradeCount2 == false)
        {
            achievementTradeCount2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "10 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[114];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 25 && achievementTradeCount3 == false)
        {
            achievementTradeCount3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "25 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[115];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 50 && achievementTradeCount4 == false)
        {
            achievementTradeCount4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "50 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[116];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 75 && achievementTradeCount5 == false)
        {
            achievementTradeCount5 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "75 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[117];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 100 && achievementTradeCount6 == false)
        {
            achievementTradeCount6 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "100 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[118];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.tradeCount >= 200 && achievementTradeCount7 == false)
        {
            achievementTradeCount7 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "200 Trades Complete";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[119];

            StartCoroutine("AchievementDisplay");
        }

        // As in BoostCountAchievementCheck, the report is sent on every call from the first trade
        // on, whenever the user is authenticated.
        if (Social.localUser.authenticated && Stats.tradeCount >= 1)
        {
            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_TRADE_APPRENTICE", 100.0f, (bool success) =>
            {
            Debug.Log("Trade Apprentice " + success);
        });
        }
}

    /// <summary>
    /// Uses the same tier pattern over Stats.speciesOwned, with thresholds from 5 to 35 in steps of
    /// 5 and sprites 120 to 126. This method makes no Play Games report.
    /// </summary>
    public void SpeciesOwnedAchievementCheck()
    {
        if (Stats.speciesOwned >= 5 && achievementSpeciesOwned1 == false)
        {
            achievementSpeciesOwned1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 5 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[120];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 10 && achievementSpeciesOwned2 == false)
        {
            achievementSpeciesOwned2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 10 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[121];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 15 && achievementSpeciesOwned3 == false)
        {
            achievementSpeciesOwned3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 15 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[122];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 20 && achievementSpeciesOwned4 == false)
        {
            achievementSpeciesOwned4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 20 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[123];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 25 && achievementSpeciesOwned5 == false)
        {
            //make Achievement
            achievementSpeciesOwned5 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 25 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[124];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 30 && achievementSpeciesOwned6 == false)
        {
            //make Achievement
            achievementSpeciesOwned6 = true;
            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 30 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[125];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.speciesOwned >= 35 && achievementSpeciesOwned7 == false)
        {
            //make Achievement
            achievementSpeciesOwned7 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Own 35 Different Species";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[126];

            StartCoroutine("AchievementDisplay");
        }
    }

    /// <summary>
    /// Uses the same tier pattern over Stats.zoosSold, with thresholds 1, 2, 3, 5, 10, 20 and 50
    /// and sprites 178 to 184. The first sale both unlocks the first tier and triggers the report
    /// below.
    /// </summary>
    public void SellZooAchievementCheck()
    {
        if (Stats.zoosSold >= 1 && achievementZoosSold1 == false)
        {
            achievementZoosSold1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "Sold a Zoo";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[178];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 2 && achievementZoosSold2 == false)
        {
            achievementZoosSold2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "2 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[179];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 3 && achievementZoosSold3 == false)
        {
            achievementZoosSold3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "3 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[180];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 5 && achievementZoosSold4 == false)
        {
            achievementZoosSold4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "5 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[181];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 10 && achievementZoosSold5 == false)
        {
            achievementZoosSold5 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "10 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[182];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 20 && achievementZoosSold6 == false)
        {
            achievementZoosSold6 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "20 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[183];

            StartCoroutine("AchievementDisplay");
        }

        if (Stats.zoosSold >= 50 && achievementZoosSold7 == false)
        {

            achievementZoosSold7 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "50 Zoos Sold";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[184];

            StartCoroutine("AchievementDisplay");
        }

        // Reported on every call once at least one zoo has been sold and the user is
        // authenticated.
        if (Social.localUser.authenticated && Stats.zoosSold >= 1)
        {
            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_ZOOS_SOLD", 100.0f, (bool success) =>
            {
            Debug.Log("Zoos Sold " + success);
        });
        }
    }

    /// <summary>
    /// This check reads its counter from rareAnimals rather than from Stats. Thresholds run from 50
    /// to 25,000 with sprites 205 to 211, and no Play Games report is made.
    /// </summary>
    public void FossilsSpentAchievementCheck()
    {
        if (rareAnimals.totalFossilsSpent >= 50 && achievementFossilsSpent1 == false)
        {
            achievementFossilsSpent1 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "50 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[205];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 200 && achievementFossilsSpent2 == false)
        {
            achievementFossilsSpent2 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "200 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[206];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 500 && achievementFossilsSpent3 == false)
        {
            achievementFossilsSpent3 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "500 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[207];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 1000 && achievementFossilsSpent4 == false)
        {
            achievementFossilsSpent4 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "1,000 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[208];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 2500 && achievementFossilsSpent5 == false)
        {
            achievementFossilsSpent5 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "2,500 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[209];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 10000 && achievementFossilsSpent6 == false)
        {
            achievementFossilsSpent6 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "10,000 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[210];

            StartCoroutine("AchievementDisplay");
        }

        if (rareAnimals.totalFossilsSpent >= 25000 && achievementFossilsSpent7 == false)
        {
            achievementFossilsSpent7 = true;

            achievementTitleDisplay.text = "Achievement";
            achievementDescriptionDisplay.text = "25,000 Fossils Spent";
            achievementCount++;

            myImageComponent.sprite = achievementSprite[211];

            StartCoroutine("AchievementDisplay");
        }
    }

    /// <summary>
    /// Unlike the tiered checks, there is no flag guard here. Every call increments
    /// achievementCount and shows the popup again, so the caller must call this only once per
    /// unlock.
    /// </summary>
    public void RoboMonkeyApocalypseAchievement()
    {
        achievementRoboMonkeyApocalypse = true;

        achievementTitleDisplay.text = "Achievement";
        achievementDescriptionDisplay.text = "End the RoboMonkey Apocalypse";
        achievementCount++;
        // Mystery entries take their sprite from mysteryAchievementSprite. The same index, 0 here,
        // also selects the title, description and image slot in the achievements list.
        myImageComponent.sprite = mysteryAchievementSprite[0];

        StartCoroutine("AchievementDisplay");

        // The slot is revealed at once, so the list is current without waiting for
        // MysteryAchievementSetup.
        mysteryAchievementTitle[0].SetActive(true);
        mysteryAchievementDescription[0].SetActive(true);
        mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
    }

    /// <summary>
    /// Works like RoboMonkeyApocalypseAchievement but uses slot 1, and it has the same lack of a
    /// guard on repeat calls.
    /// </summary>
    public void ConquerWorldAchievement()
    {
        achievementConquerWorld = true;

        achievementTitleDisplay.text = "Achievement";
        achievementDescriptionDisplay.text = "Conquer the World";
        achievementCount++;
        myImageComponent.sprite = mysteryAchievementSprite[1];

        StartCoroutine("AchievementDisplay");

        mysteryAchievementTitle[1].SetActive(true);
        mysteryAchievementDescription[1].SetActive(true);
        mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
    }

    /// <summary>
    /// Works like RoboMonkeyApocalypseAchievement but uses slot 2.
    /// </summary>
    public void DungBeetleParadiseAchievement()
    {
        achievementDungBeetleParadise = true;

        achievementTitleDisplay.text = "Achievement";
        achievementDescriptionDisplay.text = "Dung Beetle Paradise";
        achievementCount++;
        myImageComponent.sprite = mysteryAchievementSprite[2];

        StartCoroutine("AchievementDisplay");

        mysteryAchievementTitle[2].SetActive(true);
        mysteryAchievementDescription[2].SetActive(true);
        mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
    }

    /// <summary>
    /// Works like RoboMonkeyApocalypseAchievement but uses slot 3.
    /// </summary>
    public void NoVisitorsAchievement()
    {
        achievementNoVisitors = true;

        achievementTitleDisplay.text = "Achievement";
        achievementDescriptionDisplay.text = "A Zoo All to Myself";
        achievementCount++;
        myImageComponent.sprite = mysteryAchievementSprite[3];

        StartCoroutine("AchievementDisplay");

        mysteryAchievementTitle[3].SetActive(true);
        mysteryAchievementDescription[3].SetActive(true);
        mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
    }

    /// <summary>
    /// Pair each call with AchievementUIUpdateStop. Stopping by name ends every loop that was
    /// started under this name.
    /// </summary>
    public void AchievementUIUpdateStart()
    {
        StartCoroutine("AchievementUIUpdate");
    }
        
    public void AchievementUIUpdateStop()
    {
        StopCoroutine("AchievementUIUpdate");
    }

    /// <summary>
    /// Loops until stopped by name and refreshes the totals, progress bar and reward button every
    /// achievementRefreshTime3.
    /// </summary>
    public IEnumerator AchievementUIUpdate()
    {
        while (true)
        {
            // Picks the next multiple of 10 strictly above achievementCount. A count of 0 to 9
            // gives 10, 37 gives 40, and exactly 40 gives 50.
            if (achievementCount < 10)
            {
                achievementNextTier = 10;
            }
            else if(achievementCount >= 10 && achievementCount < 20)
            {
                achievementNextTier = 20;
            }
            else if (achievementCount >= 20 && achievementCount < 30)
            {
                achievementNextTier = 30;
            }
            else if (achievementCount >= 30 && achievementCount < 40)
            {
                achievementNextTier = 40;
            }
            else if (achievementCount >= 40 && achievementCount < 50)
            {
                achievementNextTier = 50;
            }
            else if (achievementCount >= 50 && achievementCount < 60)
            {
                achievementNextTier = 60;
            }
            else if (achievementCount >= 60 && achievementCount < 70)
            {
                achievementNextTier = 70;
            }
            else if (achievementCount >= 70 && achievementCount < 80)
            {
                achievementNextTier = 80;
            }
            else if (achievementCount >= 80 && achievementCount < 90)
            {
                achievementNextTier = 90;
            }
            else if (achievementCount >= 90 && achievementCount < 100)
            {
                achievementNextTier = 100;
            }
            else if (achievementCount >= 100 && achievementCount < 110)
            {
                achievementNextTier = 110;
            }
            else if (achievementCount >= 110 && achievementCount < 120)
            {
                achievementNextTier = 120;
            }
            else if (achievementCount >= 120 && achievementCount < 130)
            {
                achievementNextTier = 130;
            }
            else if (achievementCount >= 130 && achievementCount < 140)
            {
                achievementNextTier = 140;
            }
            else if (achievementCount >= 140 && achievementCount < 150)
            {
                achievementNextTier = 150;
            }
            else if (achievementCount >= 150 && achievementCount < 160)
            {
                achievementNextTier = 160;
            }
            else if (achievementCount >= 160 && achievementCount < 170)
            {
                achievementNextTier = 170;
            }
            else if (achievementCount >= 170 && achievementCount < 180)
            {
                achievementNextTier = 180;
            }
            else if (achievementCount >= 180 && achievementCount < 190)
            {
                achievementNextTier = 190;
            }
            else if (achievementCount >= 190 && achievementCount < 200)
            {
                achievementNextTier = 200;
            }
            else if (achievementCount >= 200 && achievementCount < 210)
            {
                achievementNextTier = 210;
            }
            else if (achievementCount >= 210 && achievementCount < 220)
            {
                achievementNextTier = 220;
            }
            else if (achievementCount >= 220 && achievementCount < 230)
            {
                achievementNextTier = 230;
            }
            else if (achievementCount >= 230 && achievementCount < 240)
            {
                achievementNextTier = 240;
            }
            else if (achievementCount >= 240 && achievementCount < 250)
            {
                achievementNextTier = 250;
            }
            else if (achievementCount >= 250 && achievementCount < 260)
            {
                achievementNextTier = 260;
            }
            else if (achievementCount >= 260 && achievementCount < 270)
            {
                achievementNextTier = 270;
            }
            else if (achievementCount >= 270 && achievementCount < 280)
            {
                achievementNextTier = 280;
            }

            // The "f0" format prints the count with no decimal places.
            achievementCountDisplay.text = "Total Achievements: " + achievementCount.ToString("f0");
            achievementNextRewardDisplay.text = "Next Reward at " + achievementNextTier + " Achievements";
            // The integer division floors, so 37 achievements give 3 earned
            // rewards. RoundToInt then does nothing. If rewardsClaimed is 1, then 2 rewards
            // remain.
            rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;

            // Fills the bar by progress within the current block of 10. At 37 with a next tier of
            // 40 the value is 1 - 3/10 = 0.7. At 40 with a next tier of 50 it is 1 - 10/10 = 0, so
            // the bar restarts at each multiple of 10. The float cast keeps the division from
            // truncating.
            progressBarTotalAchievements.value = 1 - ((float)achievementNextTier - achievementCount)/10;

            // rewardAvailableCount is recomputed on each pass, so the button reflects any claims
            // made since the last pass. A value of zero or less leaves the button disabled.
            if (rewardAvailableCount > 0)
            {
                rewardButton.interactable = true;
            }
            else
            {
                rewardButton.interactable = false;
            }

            // The label shows the same count that decides the button state. If claims run ahead of
            // achievements, the label shows the negative value as it is.
            achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;

            yield return achievementRefreshTime3;
        }
    }

    /// <summary>
    /// Starts AchievementDisplayStop by name, so it can be stopped or started with the string form.
    /// </summary>
    public void AchievementDisplayStopBegin()
    {
        StartCoroutine("AchievementDisplayStop");
    }

    public IEnumerator AchievementDisplayStop()
    {
        // Stopping the running popup first keeps its later steps from showing the panel again, or
        // from deactivating it on its own timing.
        StopCoroutine("AchievementDisplay");

        // The popup is hidden through the animator. The panel waits achievementRefreshTime3 before
        // it is deactivated, so the hidden state is applied while the object is still active.
        achievementDisplay.SetBool("IsHidden", true);

        yield return achievementRefreshTime3;

        achievementDisplayPanel.SetActive(false);
    }

    public IEnumerator AchievementDisplay()
    {
        //if help is active, wait till it's over
        while (Help.helpActive == true)
        {
            yield return achievementRefreshTime3;
        }
        achievementDisplayPanel.SetActive(true);
        // SetAsLastSibling draws the panel after its siblings, which puts it on top of them in the
        // UI.
        achievementDisplayPanel.transform.SetAsLastSibling();

        achievementDisplay.SetBool("IsHidden", false);

        // achievementRefreshTime sets how long the popup stays on screen before it is hidden.
        yield return achievementRefreshTime;

        achievementDisplay.SetBool("IsHidden", true);

        // The same hide-then-wait order as AchievementDisplayStop lets the hidden state apply
        // before the panel is deactivated.
        yield return achievementRefreshTime3;

        achievementDisplayPanel.SetActive(false);
    }

    /// <summary>
    /// The reward grows by one per claim. The first claim gets 3, the fifth gets 3 + 4 = 7, and
    /// from the eighth claim on 3 + 7 = 10, where the cap holds it.
    /// </summary>
    public void AchievementRewardSetup()
    {
        achievementRewardValue = 3 + rewardsClaimed;

        if (achievementRewardValue > 10)
        {
            achievementRewardValue = 10;
        }

        achievementRewardPopupTextDisplay.text = " x " + achievementRewardValue;
    }

    /// <summary>
    /// Adds the value last set by AchievementRewardSetup, so setup must run before each claim to
    /// reflect the current rewardsClaimed. The claim does not check rewardAvailableCount itself.
    /// Only the button's interactable state, set here and in AchievementUIUpdate, gates it.
    /// </summary>
    public void AchievementRewardClaim()
    {
        Money.science += achievementRewardValue;
        money.GemUpdate();
        // Incrementing rewardsClaimed both lowers the available count and raises the next value
        // from AchievementRewardSetup by one, up to its cap.
        rewardsClaimed++;

        // Recomputed at once, so the button and label change without waiting for the next
        // AchievementUIUpdate pass. For example, at 23 achievements on the second claim, 2 - 2 = 0
        // disables the button.
        rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;
        achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;

        if (rewardAvailableCount > 0)
        {
            rewardButton.interactable = true;
        }
        else
        {
            rewardButton.interactable = false;
        }
    }

    /// <summary>
    /// Restores the revealed mystery entries from their flags without counting or showing a popup.
    /// Running it more than once gives the same result.
    /// </summary>
    public void MysteryAchievementSetup()
    {
        if (achievementRoboMonkeyApocalypse)
        {
            mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
            mysteryAchievementDescription[0].SetActive(true);
            mysteryAchievementTitle[0].SetActive(true);
        }

        if (achievementConquerWorld)
        {
            mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
            mysteryAchievementDescription[1].SetActive(true);
            mysteryAchievementTitle[1].SetActive(true);
        }

        if (achievementDungBeetleParadise)
        {
            mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
            mysteryAchievementDescription[2].SetActive(true);
            mysteryAchievementTitle[2].SetActive(true);
        }

        if (achievementNoVisitors)
        {
            mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
            mysteryAchievementDescription[3].SetActive(true);
            mysteryAchievementTitle[3].SetActive(true);
        }
    }
}
