/*
 * Tracks achievement progress and draws the achievement panels. Progress is held mostly in public
 * static bool flags: three per animal and seven for each of 13 goal rows. Because they are static,
 * any script can set or read them without a reference to this component. Start launches the
 * AchievementsMethod coroutine. AchievementsMethod3Start and AchievementsMethod3Stop start and
 * stop AchievementsMethod3 by name, and each pass of that loop redraws the goals panel from the 91
 * goal flags, the totals in Stats, Visitors and rareAnimals, and the table in goalThreshold.
 * ResetGoalAchievements returns that panel to its dark, unknown look, and ShowAchievements opens
 * the Google Play Games achievement list on Android.
 */
using System.Collections;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using Facebook.Unity;
using Tapjoy;
using UnityEngine.Analytics;

public partial class Achievements : MonoBehaviour
{
    public Text achievementDescriptionDisplay;
    public Text achievementDescriptionDisplay2;
    public Text achievementCountDisplay;
    public Text achievementNextRewardDisplay;
    public Text achievementRewardButtonDisplay;
    public Text achievementTitleDisplay;
    public Text achievementRewardPopupTextDisplay;
    public Text[] animalText;
    /// <summary>
    /// goalText is indexed by goal row, so it needs 13 entries, as do goalImage and
    /// progressBarGoal; AchievementsMethod3 writes all 13 on every pass.
    /// </summary>
    public Text[] goalText;

    public Stats stats;
    public Help help;

    public Animator achievementDisplay;

    public GameObject achievementDisplayPanel;

    public RareAnimals rareAnimals;
    
    
    /// <summary>
    /// achievementCount, rewardAvailableCount and rewardsClaimed are static, so their values are
    /// shared by every Achievements instance rather than tied to this component.
    /// </summary>
    public static int achievementCount;
    public int achievementNextTier;

    public ItemManager[] animal;

    

    public static int rewardAvailableCount;
    public static int rewardsClaimed;
    public int achievementRewardValue;

    public Button rewardButton;

    public GameObject achievementAvailableIcon;

    /// <summary>
    /// There are three flags per animal, suffixed 100, 1000 and 10000. AchievementsMethod3 reads
    /// none of them; its goal rows use only the 91 flags from achievementZooValueMil to
    /// achievementFossilsSpent7.
    /// </summary>
    public static bool achievementDungBeetleCount100;
    public static bool achievementDungBeetleCount1000;
    public static bool achievementDungBeetleCount10000;

    public static bool achievementSpiderCount100;
    public static bool achievementSpiderCount1000;
    public static bool achievementSpiderCount10000;

    public static bool achievementFrogCount100;
    public static bool achievementFrogCount1000;
    public static bool achievementFrogCount10000;

    public static bool achievementMeerkatCount100;
    public static bool achievementMeerkatCount1000;
    public static bool achievementMeerkatCount10000;

    public static bool achievementSnakeCount100;
    public static bool achievementSnakeCount1000;
    public static bool achievementSnakeCount10000;

    public static bool achievementBeaverCount100;
    public static bool achievementBeaverCount1000;
    public static bool achievementBeaverCount10000;

    public static bool achievementFlamingoCount100;
    public static bool achievementFlamingoCount1000;
    public static bool achievementFlamingoCount10000;

    public static bool achievementTurtleCount100;
    public static bool achievementTurtleCount1000;
    public static bool achievementTurtleCount10000;

    public static bool achievementMonkeyCount100;
    public static bool achievementMonkeyCount1000;
    public static bool achievementMonkeyCount10000;

    public static bool achievementFoxCount100;
    public static bool achievementFoxCount1000;
    public static bool achievementFoxCount10000;

    public static bool achievementPenguinCount100;
    public static bool achievementPenguinCount1000;
    public static bool achievementPenguinCount10000;

    public static bool achievementToucanCount100;
    public static bool achievementToucanCount1000;
    public static bool achievementToucanCount10000;

    public static bool achievementCrocodileCount100;
    public static bool achievementCrocodileCount1000;
    public static bool achievementCrocodileCount10000;

    public static bool achievementKiwiCount100;
    public static bool achievementKiwiCount1000;
    public static bool achievementKiwiCount10000;

    public static bool achievementMountainGoatCount100;
    public static bool achievementMountainGoatCount1000;
    public static bool achievementMountainGoatCount10000;

    public static bool achievementEchidnaCount100;
    public static bool achievementEchidnaCount1000;
    public static bool achievementEchidnaCount10000;

    public static bool achievementDolphinCount100;
    public static bool achievementDolphinCount1000;
    public static bool achievementDolphinCount10000;

    public static bool achievementBearCount100;
    public static bool achievementBearCount1000;
    public static bool achievementBearCount10000;

    public static bool achievementPlatypusCount100;
    public static bool achievementPlatypusCount1000;
    public static bool achievementPlatypusCount10000;

    public static bool achievementSharkCount100;
    public static bool achievementSharkCount1000;
    public static bool achievementSharkCount10000;

    public static bool achievementWombatCount100;
    public static bool achievementWombatCount1000;
    public static bool achievementWombatCount10000;

    public static bool achievementZebraCount100;
    public static bool achievementZebraCount1000;
    public static bool achievementZebraCount10000;

    public static bool achievementKoalaCount100;
    public static bool achievementKoalaCount1000;
    public static bool achievementKoalaCount10000;

    public static bool achievementKangarooCount100;
    public static bool achievementKangarooCount1000;
    public static bool achievementKangarooCount10000;

    public static bool achievementHippoCount100;
    public static bool achievementHippoCount1000;
    public static bool achievementHippoCount10000;

    public static bool achievementGiraffeCount100;
    public static bool achievementGiraffeCount1000;
    public static bool achievementGiraffeCount10000;

    public static bool achievementJaguarCount100;
    public static bool achievementJaguarCount1000;
    public static bool achievementJaguarCount10000;

    public static bool achievementRhinoCount100;
    public static bool achievementRhinoCount1000;
    public static bool achievementRhinoCount10000;

    public static bool achievementTigerCount100;
    public static bool achievementTigerCount1000;
    public static bool achievementTigerCount10000;

    public static bool achievementWhaleCount100;
    public static bool achievementWhaleCount1000;
    public static bool achievementWhaleCount10000;

    public static bool achievementElephantCount100;
    public static bool achievementElephantCount1000;
    public static bool achievementElephantCount10000;

    public static bool achievementGorillaCount100;
    public static bool achievementGorillaCount1000;
    public static bool achievementGorillaCount10000;

    public static bool achievementLionCount100;
    public static bool achievementLionCount1000;
    public static bool achievementLionCount10000;

    public static bool achievementOrcaCount100;
    public static bool achievementOrcaCount1000;
    public static bool achievementOrcaCount10000;

    public static bool achievementPandaCount100;
    public static bool achievementPandaCount1000;
    public static bool achievementPandaCount10000;

    public static bool achievementAnimal35Count100;
    public static bool achievementAnimal35Count1000;
    public static bool achievementAnimal35Count10000;

    public static bool achievementAnimal36Count100;
    public static bool achievementAnimal36Count1000;
    public static bool achievementAnimal36Count10000;

    public static bool achievementAnimal37Count100;
    public static bool achievementAnimal37Count1000;
    public static bool achievementAnimal37Count10000;

    public static bool achievementAnimal38Count100;
    public static bool achievementAnimal38Count1000;
    public static bool achievementAnimal38Count10000;

    public static bool achievementAnimal39Count100;
    public static bool achievementAnimal39Count1000;
    public static bool achievementAnimal39Count10000;

    /// <summary>
    /// These are the tier flags of goal row 0. In tier order, Mil, Bil, Tri, q, Q, s and S pair
    /// with the row-0 thresholds 1e6 up to 1e24 when AchievementsMethod3 builds goalReached. Each
    /// following group of seven, suffixed 1 to 7, is the next row in the order declared here.
    /// </summary>
    public static bool achievementZooValueMil;
    public static bool achievementZooValueBil;
    public static bool achievementZooValueTri;
    public static bool achievementZooValueq;
    public static bool achievementZooValueQ;
    public static bool achievementZooValues;
    public static bool achievementZooValueS;

    public static bool achievementTradeCount1;
    public static bool achievementTradeCount2;
    public static bool achievementTradeCount3;
    public static bool achievementTradeCount4;
    public static bool achievementTradeCount5;
    public static bool achievementTradeCount6;
    public static bool achievementTradeCount7;

    public static bool achievementSpeciesOwned1;
    public static bool achievementSpeciesOwned2;
    public static bool achievementSpeciesOwned3;
    public static bool achievementSpeciesOwned4;
    public static bool achievementSpeciesOwned5;
    public static bool achievementSpeciesOwned6;
    public static bool achievementSpeciesOwned7;

    public static bool achievementAnimalUpgradeCount1;
    public static bool achievementAnimalUpgradeCount2;
    public static bool achievementAnimalUpgradeCount3;
    public static bool achievementAnimalUpgradeCount4;
    public static bool achievementAnimalUpgradeCount5;
    public static bool achievementAnimalUpgradeCount6;
    public static bool achievementAnimalUpgradeCount7;

    public static bool achievementImprovementCount1;
    public static bool achievementImprovementCount2;
    public static bool achievementImprovementCount3;
    public static bool achievementImprovementCount4;
    public static bool achievementImprovementCount5;
    public static bool achievementImprovementCount6;
    public static bool achievementImprovementCount7;

    public static bool achievementBoostCount1;
    public static bool achievementBoostCount2;
    public static bool achievementBoostCount3;
    public static bool achievementBoostCount4;
    public static bool achievementBoostCount5;
    public static bool achievementBoostCount6;
    public static bool achievementBoostCount7;

    public static bool achievementTime1;
    public static bool achievementTime2;
    public static bool achievementTime3;
    public static bool achievementTime4;
    public static bool achievementTime5;
    public static bool achievementTime6;
    public static bool achievementTime7;

    public static bool achievementAnimalsBorn1;
    public static bool achievementAnimalsBorn2;
    public static bool achievementAnimalsBorn3;
    public static bool achievementAnimalsBorn4;
    public static bool achievementAnimalsBorn5;
    public static bool achievementAnimalsBorn6;
    public static bool achievementAnimalsBorn7;

    public static bool achievementAnimalsSold1;
    public static bool achievementAnimalsSold2;
    public static bool achievementAnimalsSold3;
    public static bool achievementAnimalsSold4;
    public static bool achievementAnimalsSold5;
    public static bool achievementAnimalsSold6;
    public static bool achievementAnimalsSold7;

    public static bool achievementZoosSold1;
    public static bool achievementZoosSold2;
    public static bool achievementZoosSold3;
    public static bool achievementZoosSold4;
    public static bool achievementZoosSold5;
    public static bool achievementZoosSold6;
    public static bool achievementZoosSold7;

    public static bool achievementVisitorIncome1;
    public static bool achievementVisitorIncome2;
    public static bool achievementVisitorIncome3;
    public static bool achievementVisitorIncome4;
    public static bool achievementVisitorIncome5;
    public static bool achievementVisitorIncome6;
    public static bool achievementVisitorIncome7;

    public static bool achievementPermImprovementCount1;
    public static bool achievementPermImprovementCount2;
    public static bool achievementPermImprovementCount3;
    public static bool achievementPermImprovementCount4;
    public static bool achievementPermImprovementCount5;
    public static bool achievementPermImprovementCount6;
    public static bool achievementPermImprovementCount7;

    public static bool achievementFossilsSpent1;
    public static bool achievementFossilsSpent2;
    public static bool achievementFossilsSpent3;
    public static bool achievementFossilsSpent4;
    public static bool achievementFossilsSpent5;
    public static bool achievementFossilsSpent6;
    public static bool achievementFossilsSpent7;

    /// <summary>
    /// These are four single flags outside the 13 goal rows, and nothing in this class reads them.
    /// </summary>
    public static bool achievementRoboMonkeyApocalypse;
    public static bool achievementConquerWorld;
    public static bool achievementDungBeetleParadise;
    public static bool achievementNoVisitors;

    public Build drinks;
    public GameObject achievementImage;
    public GameObject eventImage;
    /// <summary>
    /// Set from achievementImage in Start and again by GetImages, so it holds whatever Image
    /// component achievementImage carried at the latest of those calls.
    /// </summary>
    private Image myImageComponent;

    /// <summary>
    /// Shown for a goal row with no tier reached and for each mystery entry after a reset.
    /// </summary>
    public Sprite unknownAchievementSprite;

    /// <summary>
    /// Indexed by goalSpriteStart[row] plus tiers reached minus one. The fossils row at tier 7
    /// reads index 205 + 7 - 1 = 211, so the array needs at least 212 sprites.
    /// </summary>
    public Sprite[] achievementSprite;
    public Sprite[] eventSprite;

    public Image[] mysteryAchievementImage;
    public GameObject[] mysteryAchievementTitle;
    public GameObject[] mysteryAchievementDescription;
    public Sprite[] mysteryAchievementSprite;

    public Money money;

    public Image[] animalImage;
    public GameObject[] animalPanel;

    /// <summary>
    /// These are shared loop counters: ResetGoalAchievements and AchievementsMethod3 both write
    /// them, and AchievementsMethod3 reads j after its inner loop. Their loops contain no yield, so
    /// on Unity's single main thread no other method changes them midway.
    /// </summary>
    public int i;
    public int j;

    public Image[] goalImage;
    public Slider progressBarTotalAchievements;
    public Slider[] progressBarAnimal;

    public float percentProgress;

    public Image[] star;
    /// <summary>
    /// Holds 7 stars per goal row, 91 in all, which is the 0 to 90 range that ResetGoalAchievements
    /// darkens.
    /// </summary>
    public Image[] starGoals;
    public Sprite starBright;
    public Sprite starDark;

    /// <summary>
    /// Unity's Slider clamps value to its own minValue and maxValue, so a total past its threshold
    /// fills the bar instead of going beyond it.
    /// </summary>
    public Slider[] progressBarGoal;

    void Start()
    {
        // StartCoroutine runs AchievementsMethod up to its first yield before returning, so
        // whatever that first stretch does happens before myImageComponent is assigned on the next
        // line.
        StartCoroutine(AchievementsMethod());
        myImageComponent = achievementImage.GetComponent<Image>();
    }

    public void GetImages()
    {
        // Repeats the lookup done in Start. GetComponent gives null if achievementImage carries no
        // Image.
        myImageComponent = achievementImage.GetComponent<Image>();
    }
    public void ShowAchievements()
    {
        // On every other platform this method does nothing and logs nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            // The Play Games UI needs a signed-in user; without one, only a debug message is
            // written and no sign-in is attempted here.
            if (PlayGamesPlatform.Instance.localUser.authenticated)
            {
                PlayGamesPlatform.Instance.ShowAchievementsUI();
            }
            else
            {
                Debug.Log("Cannot show Achievements, not logged in");
            }
        }
    }

    /// <summary>
    /// Resets only the visuals and leaves the static flags, goalText and the bars untouched, so the
    /// next AchievementsMethod3 pass lights the stars again for every tier still reached.
    /// </summary>
    public void ResetGoalAchievements()
    {

        // The range 0 to 90 inclusive covers 91 stars, 7 for each of the 13 goal rows.
        for (i = 0; i <= 90; i = i + 1)
        {
            starGoals[i].sprite = starDark;
        }
        // Returns one image per goal row, 13 in all, to the unknown sprite, matching what
        // AchievementsMethod3 shows for a row with no tier reached.
        for (i = 0; i <= 12; i = i + 1)
        {
            goalImage[i].sprite = unknownAchievementSprite;
        }
        // For each of the four mystery entries, the sprite goes back to unknown and the title and
        // description objects are hidden, so all three arrays need at least 4 entries.
        for (i = 0; i <= 3; i = i + 1)
        {
            mysteryAchievementImage[i].sprite = unknownAchievementSprite;
            mysteryAchievementDescription[i].SetActive(false);
            mysteryAchievementTitle[i].SetActive(false);
        }
    }



    /// <summary>
    /// Read as goal row 6, whose thresholds are counted in minutes.
    /// </summary>
    public double zooAgeMinutes;

    /// <summary>
    /// Read as goal rows 7 and 8; they are stored as float and widened to double in goalValue.
    /// </summary>
    public float totalAnimalsBorn;
    public float totalAnimalsSold;

    /// <summary>
    /// Each wait is created once and yielded again on every pass. A WaitForSeconds can be yielded
    /// repeatedly and waits its full time each time. AchievementsMethod3 uses the 4-second one.
    /// </summary>
    public WaitForSeconds achievementRefreshTime = new WaitForSeconds(5f);
    public WaitForSeconds achievementRefreshTime2 = new WaitForSeconds(4f);
    public WaitForSeconds achievementRefreshTime3 = new WaitForSeconds(1f);


    public Build monkeyApocalypseEndImprovement;

    /// <summary>
    /// Stopping before starting means that calling this twice leaves one loop running, not two.
    /// </summary>
    public void AchievementsMethod3Start()
    {
        // StopCoroutine with a string stops only coroutines started by the same string form, which
        // is why StartCoroutine is also given the name here.
        StopCoroutine("AchievementsMethod3");
        StartCoroutine("AchievementsMethod3");
    }

    /// <summary>
    /// This can only stop a loop started by name, as AchievementsMethod3Start does; the goals panel
    /// keeps whatever it last showed.
    /// </summary>
    public void AchievementsMethod3Stop()
    {
        StopCoroutine("AchievementsMethod3");
    }

    /// <summary>
    /// The 13 goal rows in the order of the flags above: zoo value, trades, species, upgrades,
    /// improvements, boosts, zoo age in minutes, animals born, animals sold, zoos sold, visitor
    /// income, rare animals and fossils spent. Each row has the seven thresholds of its checks in
    /// AchievementsMethod and the count checks, and the sprite of its first tier.
    /// </summary>
    public static double[][] goalThreshold =
    {
        new double[] { 1e6, 1e9, 1e12, 1e15, 1e18, 1e21, 1e24 },
        new double[] { 3, 10, 25, 50, 75, 100, 200 },
        new double[] { 5, 10, 15, 20, 25, 30, 35 },
        new double[] { 100, 250, 1000, 2500, 5000, 10000, 25000 },
        new double[] { 50, 200, 500, 1000, 2000, 5000, 10000 },
        new double[] { 3, 10, 25, 50, 100, 250, 500 },
        new double[] { 360, 1440, 4320, 10080, 20160, 43200, 129600 },
        new double[] { 10000, 50000, 250000, 1000000, 2500000, 10000000, 100000000 },
        new double[] { 1000, 50000, 250000, 1000000, 2000000, 5000000, 10000000 },
        new double[] { 1, 2, 3, 5, 10, 20, 50 },
        new double[] { 1000, 50000, 1e6, 1e8, 1e10, 1e12, 2e14 },
        new double[] { 1, 2, 3, 5, 7, 10, 15 },
        new double[] { 50, 200, 500, 1000, 2500, 10000, 25000 }
    };
    /// <summary>
    /// Holds the first sprite index of each goal row in achievementSprite, and tier t of row k uses
    /// goalSpriteStart[k] + t - 1. For example, the trades row reached to tier 2 shows
    /// achievementSprite[113 + 2 - 1], which is index 114.
    /// </summary>
    public static int[] goalSpriteStart = { 106, 113, 120, 136, 143, 150, 157, 164, 171, 178, 191, 198, 205 };

    /// <summary>
    /// Fills the goals panel as AchievementsMethod2 fills the animal rows, then waits for
    /// achievementRefreshTime2. Row k shows its value against the next threshold, or "Complete",
    /// the sprite of its highest tier reached, its bar, and stars starGoals[7k] to [7k+6] lit per
    /// tier. Born, sold and zoo age are the totals of the last AchievementsMethod pass.
    /// </summary>
    public IEnumerator AchievementsMethod3()
    {
        // Loops until AchievementsMethod3Stop is called or this GameObject is deactivated or
        // destroyed, since Unity ends a MonoBehaviour's coroutines in either case.
        while (true)
        {
            // Rebuilt on every pass because the array holds copies of the bool values taken at
            // this moment; an array kept between passes would go on showing the flags as they
            // stood when it was made. Row order here must match goalThreshold, goalSpriteStart,
            // goalValue and the 13-entry UI arrays.
            bool[][] goalReached =
            {
                new bool[] { achievementZooValueMil, achievementZooValueBil, achievementZooValueTri, achievementZooValueq, achievementZooValueQ, achievementZooValues, achievementZooValueS },
                new bool[] { achievementTradeCount1, achievementTradeCount2, achievementTradeCount3, achievementTradeCount4, achievementTradeCount5, achievementTradeCount6, achievementTradeCount7 },
                new bool[] { achievementSpeciesOwned1, achievementSpeciesOwned2, achievementSpeciesOwned3, achievementSpeciesOwned4, achievementSpeciesOwned5, achievementSpeciesOwned6, achievementSpeciesOwned7 },
                new bool[] { achievementAnimalUpgradeCount1, achievementAnimalUpgradeCount2, achievementAnimalUpgradeCount3, achievementAnimalUpgradeCount4, achievementAnimalUpgradeCount5, achievementAnimalUpgradeCount6, achievementAnimalUpgradeCount7 },
                new bool[] { achievementImprovementCount1, achievementImprovementCount2, achievementImprovementCount3, achievementImprovementCount4, achievementImprovementCount5, achievementImprovementCount6, achievementImprovementCount7 },
                new bool[] { achievementBoostCount1, achievementBoostCount2, achievementBoostCount3, achievementBoostCount4, achievementBoostCount5, achievementBoostCount6, achievementBoostCount7 },
                new bool[] { achievementTime1, achievementTime2, achievementTime3, achievementTime4, achievementTime5, achievementTime6, achievementTime7 },
                new bool[] { achievementAnimalsBorn1, achievementAnimalsBorn2, achievementAnimalsBorn3, achievementAnimalsBorn4, achievementAnimalsBorn5, achievementAnimalsBorn6, achievementAnimalsBorn7 },
                new bool[] { achievementAnimalsSold1, achievementAnimalsSold2, achievementAnimalsSold3, achievementAnimalsSold4, achievementAnimalsSold5, achievementAnimalsSold6, achievementAnimalsSold7 },
                new bool[] { achievementZoosSold1, achievementZoosSold2, achievementZoosSold3, achievementZoosSold4, achievementZoosSold5, achievementZoosSold6, achievementZoosSold7 },
                new bool[] { achievementVisitorIncome1, achievementVisitorIncome2, achievementVisitorIncome3, achievementVisitorIncome4, achievementVisitorIncome5, achievementVisitorIncome6, achievementVisitorIncome7 },
                new bool[] { achievementPermImprovementCount1, achievementPermImprovementCount2, achievementPermImprovementCount3, achievementPermImprovementCount4, achievementPermImprovementCount5, achievementPermImprovementCount6, achievementPermImprovementCount7 },
                new bool[] { achievementFossilsSpent1, achievementFossilsSpent2, achievementFossilsSpent3, achievementFossilsSpent4, achievementFossilsSpent5, achievementFossilsSpent6, achievementFossilsSpent7 }
            };
            // Holds the current values for the same 13 rows, in the same order. Each value is
            // compared only against the threshold of the row's next unreached tier.
            double[] goalValue = { Stats.totalZooValue, Stats.tradeCount, Stats.speciesOwned, Stats.upgradesPurchased, Stats.improvementsPurchased, Stats.boostCount, zooAgeMinutes, totalAnimalsBorn, totalAnimalsSold, Stats.zoosSold, Visitors.incomePerSec, rareAnimals.rareAnimalsOwned, rareAnimals.totalFossilsSpent };

            // i runs over the 13 goal rows, and all row-indexed arrays are read with it.
            for (i = 0; i <= 12; i++)
            {
                // The tiers unlock in ascending order, so j ends at the number reached. As in
                // AchievementsMethod2, stars are only lit here, never darkened.
                for (j = 0; j < 7 && goalReached[i][j]; j++)
                {
                    // Row i's stars start at 7 * i. For example, trades (row 1) with two tiers
                    // reached lights starGoals[7] and starGoals[8].
                    starGoals[7 * i + j].sprite = starBright;
                }

                // j equals 7 only when all seven flags of the row are set.
                if (j == 7)
                {
                    // A complete row sets the bar to 1 directly because there is no next threshold
                    // to divide by; goalThreshold[i][7] would be out of range.
                    goalText[i].text = "Complete";
                    progressBarGoal[i].value = 1f;
                }
                else
                {
                    // Worked case: with a tradeCount of 12 and trade tiers 1 and 2 set, j stops at
                    // 2, so the text shows 12 against 25 in NumberConverter's format. Both numbers
                    // are cast to float before formatting.
                    goalText[i].text = NumberConverter.Instance.GetNumberIntoString((float)goalValue[i], false, false) + " / " + NumberConverter.Instance.GetNumberIntoString((float)goalThreshold[i][j], false, false);
                    // The bar measures progress toward the next tier, not toward completing the
                    // row. In the same case it is set to 12 / 25 = 0.48, not 12 / 200.
                    progressBarGoal[i].value = (float)(goalValue[i] / goalThreshold[i][j]);
                }

                // j > 0 means at least the first tier is reached, and the sprite then shows the
                // highest tier reached, at offset j - 1 from the row's start.
                if (j > 0)
                {
                    goalImage[i].sprite = achievementSprite[goalSpriteStart[i] + j - 1];
                }
                else
                {
                    // With no tier reached, the row falls back to the same unknown sprite that
                    // ResetGoalAchievements uses.
                    goalImage[i].sprite = unknownAchievementSprite;
                }
            }

            // Waits 4 seconds between redraws, so a newly set flag or total can take up to that
            // long to appear on the panel.
            yield return achievementRefreshTime2;
        }
    }
}
