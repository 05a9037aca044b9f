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
    public Text[] goalText;

    public Stats stats;
    public Help help;

    public Animator achievementDisplay;

    public GameObject achievementDisplayPanel;

    public RareAnimals rareAnimals;
    
    
    /// <summary>
    /// Static, so the count is shared by every Achievements instance and survives scene reloads
    /// within the same run.
    /// </summary>
    public static int achievementCount;
    public int achievementNextTier;

    public ItemManager[] animal;

    

    /// <summary>
    /// Static like achievementCount; claimed and available reward totals are global across
    /// instances, not per screen.
    /// </summary>
    public static int rewardAvailableCount;
    public static int rewardsClaimed;
    public int achievementRewardValue;

    public Button rewardButton;

    public GameObject achievementAvailableIcon;

    /// <summary>
    /// Each animal gets three tier flags at 100, 1000 and 10000; being static, they persist across
    /// scene loads within a run but reset when the app restarts.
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

    /// <summary>
    /// Animal35 to Animal39 keep the same three thresholds as the named animals before them.
    /// </summary>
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
    /// Seven zoo-value tiers; the later suffixes differ only by letter case, so the q and Q fields,
    /// and the s and S fields, are distinct flags.
    /// </summary>
    public static bool achievementZooValueMil;
    public static bool achievementZooValueBil;
    public static bool achievementZooValueTri;
    public static bool achievementZooValueq;
    public static bool achievementZooValueQ;
    public static bool achievementZooValues;
    public static bool achievementZooValueS;

    /// <summary>
    /// Counter-based families from here to the fossil flags each have tiers 1 to 7.
    /// </summary>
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
    /// Single one-off achievement flags with no tiers.
    /// </summary>
    public static bool achievementRoboMonkeyApocalypse;
    public static bool achievementConquerWorld;
    public static bool achievementDungBeetleParadise;
    public static bool achievementNoVisitors;

    public Build drinks;
    public GameObject achievementImage;
    public GameObject eventImage;
    private Image myImageComponent;

    public Sprite unknownAchievementSprite;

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
    /// Public loop counters visible in the Inspector; ResetGoalAchievements overwrites i.
    /// </summary>
    public int i;
    public int j;

    public Image[] goalImage;
    public Slider progressBarTotalAchievements;
    public Slider[] progressBarAnimal;

    public float percentProgress;

    /// <summary>
    /// Stars switch between starBright and starDark, the two sprites assigned here.
    /// </summary>
    public Image[] star;
    public Image[] starGoals;
    public Sprite starBright;
    public Sprite starDark;

    public Slider[] progressBarGoal;

    void Start()
    {
        // The background achievement check runs for the whole lifetime of this component, starting
        // from the first frame it is enabled.
        StartCoroutine(AchievementsMethod());
        // The Image is cached after the coroutine starts, so the coroutine must not touch
        // myImageComponent before its first yield.
        myImageComponent = achievementImage.GetComponent<Image>();
    }

    /// <summary>
    /// Re-fetches the cached Image, for use when achievementImage may have been swapped or was not
    /// ready at Start.
    /// </summary>
    public void GetImages()
    {
        myImageComponent = achievementImage.GetComponent<Image>();
    }
    public void ShowAchievements()
    {
        // Only Android opens the overview; on every other platform this method does nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            // ShowAchievementsUI needs a signed-in Play Games user, so unauthenticated players
            // only get a log line instead of the overview.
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

    public void ResetGoalAchievements()
    {

        // Resets goal stars 0 through 90 inclusive, so starGoals must hold at least 91 entries or
        // this throws IndexOutOfRangeException partway and leaves later stars bright.
        for (i = 0; i <= 90; i = i + 1)
        {
            starGoals[i].sprite = starDark;
        }
        // Inclusive bound of 12 covers 13 goal images; goalImage needs at least 13 elements for
        // the same reason.
        for (i = 0; i <= 12; i = i + 1)
        {
            goalImage[i].sprite = unknownAchievementSprite;
        }
        // Clears four mystery-achievement slots (0 to 3); the image, description and title arrays
        // must each hold at least four entries.
        for (i = 0; i <= 3; i = i + 1)
        {
            mysteryAchievementImage[i].sprite = unknownAchievementSprite;
            // Description and title are hidden rather than blanked, so a slot shows only the
            // unknown sprite until it is revealed again.
            mysteryAchievementDescription[i].SetActive(false);
            mysteryAchievementTitle[i].SetActive(false);
        }
    }



    /// <summary>
    /// Minutes are held as a double so that long-running zoos keep precision.
    /// </summary>
    public double zooAgeMinutes;

    public float totalAnimalsBorn;
    public float totalAnimalsSold;

    /// <summary>
    /// WaitForSeconds objects are created once and reused by the check loops, avoiding a new
    /// allocation on every wait.
    /// </summary>
    public WaitForSeconds achievementRefreshTime = new WaitForSeconds(5f);
    public WaitForSeconds achievementRefreshTime2 = new WaitForSeconds(4f);
    public WaitForSeconds achievementRefreshTime3 = new WaitForSeconds(1f);


    public Build monkeyApocalypseEndImprovement;

    /// <summary>
    /// Stopping before starting keeps a single AchievementsMethod3 loop running, so repeated calls
    /// do not stack parallel checks.
    /// </summary>
    public void AchievementsMethod3Start()
    {
        // StopCoroutine by string only stops coroutines that were started by the same string name
        // on this MonoBehaviour, which is why the start below also uses the string form.
        StopCoroutine("AchievementsMethod3");
        StartCoroutine("AchievementsMethod3");
    }

    /// <summary>
    /// Safe to call when the loop is not running; StopCoroutine by name does nothing if no matching
    /// coroutine exists.
    /// </summary>
    public void AchievementsMethod3Stop()
    {
        StopCoroutine("AchievementsMethod3");
    }
}
