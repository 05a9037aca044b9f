/*
 * Derives the visitor count and per-second visitor income from shared static values, and pays that
 * income out in tenths on a 0.1-second loop. VisitorUIUpdate recomputes visitors and incomePerSec
 * and writes both labels. VisitorIncomeTick only reads incomePerSec, so payouts follow the most
 * recent UI update. VisitorRestart starts the paying loop.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Visitors : MonoBehaviour
{
    public RareAnimals rareAnimals;
    public Text VisitorsDisplay;
    public Text VisitorsDisplay2;
    /// <summary>
    /// Static, so every instance shares one set of these values.
    /// </summary>
    public static float visitors;
    public static float visitorsBonus;
    public static float visitorIncome;
    public static float visitorIncomeBonus;
    public static float visitorIncomeTotal;
    public static float incomePerSec;
    public static float visitorsBoost;
    public static float visitorsMultiplyBonus;
    public static float visitorIncomeMultiplier;

    /// <summary>
    /// Cached and yielded by AutoTick on every pass rather than creating a new wait object each
    /// time.
    /// </summary>
    public WaitForSeconds visitorIncomeRefresh = new WaitForSeconds(0.1f);

    public void VisitorUIUpdate()
    {
        // Example: 2 species owned, no bonus, boost and multiplier both 1: 2^2.53 ≈ 5.78, which
        // rounds to 6.
        visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + visitorsBonus) * visitorsBoost * visitorsMultiplyBonus);

        string visitorCountDisplay;

        // Thresholds are tested from largest down, so the first match picks the suffix; values
        // below a million are shown whole with digit grouping in both remaining branches.
        if (visitors >= 1e33)
        {
            visitorCountDisplay = (visitors / 1e33).ToString("f3") + " D";
        }
        else if (visitors >= 1e30)
        {
            visitorCountDisplay = (visitors / 1e30).ToString("f3") + " N";
        }
        else if (visitors >= 1e27)
        {
            visitorCountDisplay = (visitors / 1e27).ToString("f3") + " O";
        }
        else if (visitors >= 1e24)
        {
            visitorCountDisplay = (visitors / 1e24).ToString("f3") + " S";
        }
        else if (visitors >= 1e21)
        {
            visitorCountDisplay = (visitors / 1e21).ToString("f3") + " s";
        }
        else if (visitors >= 1e18)
        {
            visitorCountDisplay = (visitors / 1e18).ToString("f3") + " Q";
        }
        else if (visitors >= 1e15)
        {
            visitorCountDisplay = (visitors / 1e15).ToString("f3") + " q";
        }
        else if (visitors >= 1e12)
        {
            visitorCountDisplay = (visitors / 1e12).ToString("f3") + " Tri";
        }
        else if (visitors >= 1e9)
        {
            visitorCountDisplay = (visitors / 1e9).ToString("f3") + " Bil";
        }
        else if (visitors >= 1e6)
        {
            visitorCountDisplay = (visitors / 1e6).ToString("f3") + " Mil";
        }
        else if (visitors >= 1e3)
        {
            visitorCountDisplay = "" + visitors.ToString("#,###0");
        }
        else
        {
            visitorCountDisplay = "" + visitors.ToString("#,###0");
        }

        VisitorsDisplay.text = "" + visitorCountDisplay;
		
        visitorIncomeTotal = (visitorIncome + visitorIncomeBonus) * visitorIncomeMultiplier * rareAnimals.currentBenefit[12];
        // incomePerSec is the rate the tick loop pays out, fixed until the next call of this
        // method.
        incomePerSec = visitors * visitorIncomeTotal;
		
		VisitorsDisplay2.text = "$" + NumberConverter.Instance.GetNumberIntoString(incomePerSec, false, false) + " /sec";
    }

    public void VisitorIncomeTick()
    {
		// Called ten times a second by AutoTick, so paying a tenth per call adds up to
		// incomePerSec each second.
		Money.cash += incomePerSec / 10;
		Stats.visitorsTotalIncome += incomePerSec / 10;
    }

	public IEnumerator AutoTick()
    {
        // Never exits on its own; it runs until the coroutine is stopped or the object is
        // disabled.
        while (true)
        {
			VisitorIncomeTick();
			yield return visitorIncomeRefresh;
        }
    }
	
    public void VisitorRestart()
    {
        StartCoroutine(AutoTick());
    }
}
