/*
 * Shows a tooltip with live statistics for one animal. AnimalStats reads the selected index from
 * AnimalUpgradeSelector.toolTipInt and places the tooltip beside that animal's image using offsets
 * chosen by screen width. It then fills the stat strings and starts AnimalStatsUpdate, which
 * rewrites them once per second until ToolTipClose stops it. The method and the coroutine share
 * the fields i, j and stat, so the loop always shows the animal that was selected last.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AnimalToolTips : MonoBehaviour
{
    public RareAnimals rareAnimals;
    public Challenge challenge;

    //---------------------------------------

    public string[] stat;

    public GameObject toolTip;

    public RectTransform toolTipTransform;
    public RectTransform toolTipTextBoxTransform;

    public Text[] statDisplay;

    public ItemManager[] animal;

    public Transform[] animalImageTransform;
    public GameObject shinigamiTextObject;

    //---------------------------------------

    public bool animalToolTipBool;

    public float popPerSec;
    public float valuePerSec;
    public float totalValue;

    //---------------------------------------

    public int i;
    public int j;

    //---------------------------------------

    public WaitForSeconds toolTipRefreshTimer = new WaitForSeconds(1f);

    //---------------------------------------

    public void AnimalStats()
    {
        // Stopping first keeps a single refresh loop running when the tooltip is reopened for
        // another animal. The loop reads i, which is set just below.
        StopCoroutine("AnimalStatsUpdate");

        animalToolTipBool = true;

        toolTip.SetActive(true);
        i = AnimalUpgradeSelector.toolTipInt;

        toolTipTransform.transform.eulerAngles = new Vector3(180, 180, 0);
        toolTipTextBoxTransform.transform.eulerAngles = new Vector3(180, 180, 0);

        // Offsets depend on the screen-width band. Above 1800 px the tooltip sits 185 to the right
        // of the image and 166.5 below it. From 701 to 1800 px it uses 135 and 121.5, and at 700
        // px or less it uses 50 and 45.
        if (Screen.width > 1800)
        {
            toolTipTransform.position = new Vector2((animalImageTransform[i].position.x) + 185f, (animalImageTransform[i].position.y) - 166.5f);
        }
        else if (Screen.width > 700 && Screen.width <= 1800)
        {
            toolTipTransform.position = new Vector2((animalImageTransform[i].position.x) + 135f, (animalImageTransform[i].position.y) - 121.5f);
        }
        else
        {
            toolTipTransform.position = new Vector2((animalImageTransform[i].position.x) + 50f, (animalImageTransform[i].position.y) - 45f);
        }

        stat[0] = "Bought: " + animal[i].animalsBought.ToString("#,###0");
        stat[1] = "Sold: " + animal[i].animalsSold.ToString("#,###0");
        stat[2] = "Born: " + animal[i].animalsBorn.ToString("#,###0");
        stat[3] = "Dead: " + animal[i].animalsDead.ToString("#,###0");

        // Computes a net rate per second of (birthRate - deathRate) / 100, scaled by 1 + (1 -
        // matingSpeedVisible) and by 1 plus the badge benefit. With birthRate 5, deathRate 2,
        // matingSpeedVisible 1 and a benefit of 0.5, the result is 0.03 * 1 * 1.5 = 0.045.
        popPerSec = (((animal[i].birthRate / 100f) - (animal[i].deathRate / 100f)) * (1 + (1 - animal[i].matingSpeedVisible))) * (1 + challenge.animalBadgeBenefit[i]);

        stat[4] = "Pop / Sec: " + popPerSec.ToString("f2");

        valuePerSec = popPerSec * animal[i].sellPrice / BuyMultiplier.buyMultiplier;

        stat[5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString(valuePerSec, false, false);

        totalValue = animal[i].count * animal[i].sellPrice / BuyMultiplier.buyMultiplier;

        stat[6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString(totalValue, false, false);

        // stat[7] is rewritten only while this flag is on. Otherwise its text object is hidden and
        // the old string stays in the array.
        if (rareAnimals.animalUnlockedBool[8] == true)
        {
            shinigamiTextObject.SetActive(true);
            stat[7] = "Shinigami: $" + NumberConverter.Instance.GetNumberIntoString(rareAnimals.cashEarnedFromShinigami[i], false, false);
        }
        else
        {
            shinigamiTextObject.SetActive(false);
        }

        // Copies one string per display, so stat needs at least as many entries as statDisplay.
        for (j = 0; j < statDisplay.Length; j++)
        {
            statDisplay[j].text = stat[j];
        }

        StartCoroutine("AnimalStatsUpdate");
    }

    public IEnumerator AnimalStatsUpdate()
    {
        while (true)
        {
            // The wait comes first because AnimalStats has just filled every field. The first
            // refresh therefore lands one second after opening.
            yield return toolTipRefreshTimer;

            stat[0] = "Bought: " + animal[i].animalsBought.ToString("#,###0");
            stat[1] = "Sold: " + animal[i].animalsSold.ToString("#,###0");
            stat[2] = "Born: " + animal[i].animalsBorn.ToString("#,###0");
            stat[3] = "Dead: " + animal[i].animalsDead.ToString("#,###0");

            popPerSec = (((animal[i].birthRate / 100f) - (animal[i].deathRate / 100f)) * (1 + (1 - animal[i].matingSpeedVisible))) * (1 + challenge.animalBadgeBenefit[i]);

            stat[4] = "Pop / Sec: " + popPerSec.ToString("f2");

            valuePerSec = popPerSec * animal[i].sellPrice / BuyMultiplier.buyMultiplier;

            stat[5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString(valuePerSec, false, false);

            totalValue = animal[i].count * animal[i].sellPrice / BuyMultiplier.buyMultiplier;

            stat[6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString(totalValue, false, false);

            if(rareAnimals.animalUnlockedBool[8] == true)
            {
                shinigamiTextObject.SetActive(true);
                stat[7] = "Shinigami: $" + NumberConverter.Instance.GetNumberIntoString(rareAnimals.cashEarnedFromShinigami[i], false, false);
            }
            else
            {
                shinigamiTextObject.SetActive(false);
            }

            for (j = 0; j < statDisplay.Length; j++)
            {
                statDisplay[j].text = stat[j];
            }
        }
    }

    public void ToolTipClose()
    {
        StopCoroutine("AnimalStatsUpdate");

        toolTip.SetActive(false);
    }

}
