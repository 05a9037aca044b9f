/*
 * Handles buying and selling of one animal type through its linked itemManager, using the shared
 * BuySell.buyMultiplier as the quantity, and updates the global cash, weight and counters to
 * match. The remaining methods add fixed amounts of cash or science and refresh the display for
 * science.
 */
using UnityEngine;

public class BuySell : MonoBehaviour
{
	/// <summary>
	/// Buys only if cash covers itemManager.cost and the new count stays within maxCount. With
	/// count 8, multiplier 5 and maxCount 10, the purchase is rejected.
	/// </summary>
	public void Buy()
	{
		if (Money.cash >= this.itemManager.cost && this.itemManager.count + BuyMultiplier.buyMultiplier <= this.itemManager.maxCount)
		{
			this.itemManager.count += BuyMultiplier.buyMultiplier;
			// The count changes before the two rate updates run.
			this.uiUpdates.i = this.itemManager.animalNumber;
			this.uiUpdates.BirthRateUpdateSingleAnimal();
			this.uiUpdates.DeathRateUpdateSingleAnimal();
			Money.cash -= this.itemManager.cost;
			Stats.animalsBought += BuyMultiplier.buyMultiplier;
			this.itemManager.animalsBought += BuyMultiplier.buyMultiplier;
		}
	}

	/// <summary>
	/// Sells only if the count would stay at zero or above. With count 3 and multiplier 5, nothing
	/// happens.
	/// </summary>
	public void Sell()
	{
		// This is set before the count check, so it changes even when the sale is rejected.
		this.uiUpdates.i = this.itemManager.animalNumber;
		if (this.itemManager.count - BuyMultiplier.buyMultiplier >= 0)
		{
			// Sacrifice needs both the per-item flag and the global toggle. In that case the sale
			// adds animalWeight times the multiplier to Stats.weight and no cash.
			if (this.itemManager.sacrificeEnabled && Stats.sacrificeToggleOn)
			{
				Stats.weight += this.itemManager.animalWeight * BuyMultiplier.buyMultiplier;
				this.stats.WeightUpdateSummary();
			}
			else
			{
				Money.cash += this.itemManager.sellPrice;
			}
			this.itemManager.count -= BuyMultiplier.buyMultiplier;
			this.uiUpdates.BirthRateUpdateSingleAnimal();
			this.uiUpdates.DeathRateUpdateSingleAnimal();
			Stats.animalsSold += BuyMultiplier.buyMultiplier;
			this.itemManager.animalsSold += BuyMultiplier.buyMultiplier;
		}
	}

	public void cheat()
	{
		Money.cash += 100000f;
	}

	public void cheat4()
	{
		Money.cash += 1E+08f;
	}

	public void cheat5()
	{
		Money.cash += 1E+11f;
	}

	public void cheat6()
	{
		Money.cash += 1E+20f;
	}

	public void cheat2()
	{
		Money.science += 5;
		this.money.GemUpdate();
	}

	public void cheat3()
	{
		Money.science += 100;
		this.money.GemUpdate();
	}

	public void cheat7()
	{
		Money.cash += 1E+17f;
	}

	public void cheat8()
	{
		Money.cash += 1E+23f;
	}

	public void cheat9()
	{
		Money.cash += 1E+26f;
	}

	public void cheat10()
	{
		Money.cash += 1E+29f;
	}

	/// <summary>
	/// Adds 50 science at most once. The static flag is shared by every BuySell instance and is
	/// never cleared in this class.
	/// </summary>
	public void cheat250Gems()
	{
		if (!BuySell.free250GemsUsed)
		{
			Money.science += 50;
			BuySell.free250GemsUsed = true;
			this.money.GemUpdate();
		}
	}

	public ItemManager itemManager;

	public Stats stats;

	public Money money;

	public RareAnimals rareAnimals;

	public UIUpdates uiUpdates;

	public static bool free250GemsUsed;
}
