/*
 * Runs a 24-hour zoo challenge. StartChallenge sets the end time and starts ChallengeFunction,
 * which polls every second. When the time runs out, ChallengeEnd stores the zoo value, and
 * CalculateChallengeReward maps that value onto a tier of fossils and badges. RewardCollect pays
 * the fossils and starts BadgeAssign, which gives badges to random unlocked animals and animates
 * them. ZooChallengeCheckerFunction decides when the start button reappears. Coroutines are
 * started and stopped by string name, so the names in StartCoroutine and StopCoroutine must match
 * the method names exactly.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Challenge : MonoBehaviour
{
	/// <summary>
	/// Sells the zoo through saveLoad unless doubleFossilsBool is set. The flag is cleared at the
	/// end, so it affects only this one start.
	/// </summary>
	public void StartChallenge()
	{
		if (!this.doubleFossilsBool)
		{
			this.saveLoad.SellZoo();
		}
		// Uses local DateTime.Now, so changing the system clock moves the deadline.
		this.challengeEndTime = DateTime.Now.AddHours(24.0);
		this.challengeActiveBool = true;
		// Started by name so that ChallengeEnd and ChallengeFunctionStop can stop it by the same
		// name. Calling this while a loop is already running starts a second loop.
		base.StartCoroutine("ChallengeFunction");
		this.uiManager.ChallengeStartAreYouSureClose();
		this.uiManager.ChallengeStartPanelClose();
		this.uiManager.ChallengeProgressPanelOpen();
		this.challengeStartUpperButtonObject.SetActive(false);
		this.challengeProgressUpperButtonObject.SetActive(true);
		this.lastChallengeStartedTime = DateTime.Now;
		this.audioUnit.playClip6();
		this.doubleFossilsBool = false;
	}

	public void DoubleFossilsFalse()
	{
		this.doubleFossilsBool = false;
	}

	/// <summary>
	/// Restarts the polling loop without touching challengeEndTime.
	/// </summary>
	public void ChallengeFunctionStart()
	{
		base.StartCoroutine("ChallengeFunction");
	}

	/// <summary>
	/// Checks the deadline once per timer interval of 1 second. It relies on ChallengeEnd to stop
	/// it.
	/// </summary>
	public IEnumerator ChallengeFunction()
	{
		for (;;)
		{
			if (DateTime.Now > this.challengeEndTime)
			{
				this.ChallengeEnd();
			}
			yield return this.timer;
		}
	}

	public void ChallengeFunctionStop()
	{
		base.StopCoroutine("ChallengeFunction");
	}

	/// <summary>
	/// challengeRewardReady becomes true before the reward is calculated, so
	/// CalculateChallengeReward uses the stored endZooValue instead of a later live value.
	/// </summary>
	public void ChallengeEnd()
	{
		base.StopCoroutine("ChallengeFunction");
		this.challengeActiveBool = false;
		this.challengeRewardReady = true;
		this.challengeProgressUpperButtonObject.SetActive(false);
		this.challengeCompleteUpperButtonObject.SetActive(true);
		// The claim button swaps in only when the progress panel is open. Otherwise
		// ChallengeProgressPanelUpdateStart chooses the buttons when the panel opens.
		if (UIManager.challengeProgressPanelOpen)
		{
			this.endChallengeEarlyButtonObject.SetActive(false);
			this.challengeRewardClaimButtonObject.SetActive(true);
		}
		this.stats.TotalZooValueCalc();
		this.endZooValue = (float)Stats.totalZooValue;
		this.CalculateChallengeReward();
	}

	/// <summary>
	/// Maps the zoo value onto tiers 0 to 19, one tier per power of ten from 1e6 upward. For
	/// example, 3.5e9 falls in [1e9, 1e10), which is tier 4: 2 badges and 10 fossils now, and 3
	/// badges and 10 fossils at the next tier. Badges rise every second tier, and fossils rise by 5
	/// per tier from tier 2 on.
	/// </summary>
	public void CalculateChallengeReward()
	{
		// This refreshes Stats.totalZooValue even when the stored endZooValue is the value used.
		this.stats.TotalZooValueCalc();
		if (this.challengeRewardReady)
		{
			this.zooValueTemp = this.endZooValue;
		}
		else
		{
			this.zooValueTemp = (float)Stats.totalZooValue;
		}
		// Each branch covers a half-open range [lower, upper) and returns, so exactly one branch
		// applies.
		if (this.zooValueTemp < 1000000f)
		{
			this.badgeRewardCount = 0;
			this.fossilRewardCount = 0;
			this.nextTierBadgeReward = 1;
			this.nextTierFossilsReward = 0;
			this.currentTierZooValueString = "$ 0";
			this.nextTierZooValueString = "$ 1 Mil";
			this.currentChallengeTier = 0;
			return;
		}
		if (this.zooValueTemp >= 1000000f && this.zooValueTemp < 1E+07f)
		{
			this.badgeRewardCount = 1;
			this.fossilRewardCount = 0;
			this.nextTierBadgeReward = 1;
			this.nextTierFossilsReward = 5;
			this.currentTierZooValueString = "$ 1 Mil";
			this.nextTierZooValueString = "$ 10 Mil";
			this.currentChallengeTier = 1;
			return;
		}
		if (this.zooValueTemp >= 1E+07f && this.zooValueTemp < 1E+08f)
		{
			this.badgeRewardCount = 1;
			this.fossilRewardCount = 5;
			this.nextTierBadgeReward = 2;
			this.nextTierFossilsReward = 5;
			this.currentTierZooValueString = "$ 10 Mil";
			this.nextTierZooValueString = "$ 100 Mil";
			this.currentChallengeTier = 2;
			return;
		}
		if (this.zooValueTemp >= 1E+08f && this.zooValueTemp < 1E+09f)
		{
			this.badgeRewardCount = 2;
			this.fossilRewardCount = 5;
			this.nextTierBadgeReward = 2;
			this.nextTierFossilsReward = 10;
			this.currentTierZooValueString = "$ 100 Mil";
			this.nextTierZooValueString = "$ 1 Bil";
			this.currentChallengeTier = 3;
			return;
		}
		if (this.zooValueTemp >= 1E+09f && this.zooValueTemp < 1E+10f)
		{
			this.badgeRewardCount = 2;
			this.fossilRewardCount = 10;
			this.nextTierBadgeReward = 3;
			this.nextTierFossilsReward = 10;
			this.currentTierZooValueString = "$ 1 Bil";
			this.nextTierZooValueString = "$ 10 Bil";
			this.currentChallengeTier = 4;
			return;
		}
		if (this.zooValueTemp >= 1E+10f && this.zooValueTemp < 1E+11f)
		{
			this.badgeRewardCount = 3;
			this.fossilRewardCount = 10;
			this.nextTierBadgeReward = 3;
			this.nextTierFossilsReward = 15;
			this.currentTierZooValueString = "$ 10 Bil";
			this.nextTierZooValueString = "$ 100 Bil";
			this.currentChallengeTier = 5;
			return;
		}
		if (this.zooValueTemp >= 1E+11f && this.zooValueTemp < 1E+12f)
		{
			this.badgeRewardCount = 3;
			this.fossilRewardCount = 15;
			this.nextTierBadgeReward = 4;
			this.nextTierFossilsReward = 15;
			this.currentTierZooValueString = "$ 100 Bil";
			this.nextTierZooValueString = "$ 1 Tri";
			this.currentChallengeTier = 6;
			return;
		}
		if (this.zooValueTemp >= 1E+12f && this.zooValueTemp < 1E+13f)
		{
			this.badgeRewardCount = 4;
			this.fossilRewardCount = 15;
			this.nextTierBadgeReward = 4;
			this.nextTierFossilsReward = 20;
			this.currentTierZooValueString = "$ 1 Tri";
			this.nextTierZooValueString = "$ 10 Tri";
			this.currentChallengeTier = 7;
			return;
		}
		if (this.zooValueTemp >= 1E+13f && this.zooValueTemp < 1E+14f)
		{
			this.badgeRewardCount = 4;
			this.fossilRewardCount = 20;
			this.nextTierBadgeReward = 5;
			this.nextTierFossilsReward = 25;
			this.currentTierZooValueString = "$ 10 Tri";
			this.nextTierZooValueString = "$ 100 Tri";
			this.currentChallengeTier = 8;
			return;
		}
		if (this.zooValueTemp >= 1E+14f && this.zooValueTemp < 1E+15f)
		{
			this.badgeRewardCount = 5;
			this.fossilRewardCount = 25;
			this.nextTierBadgeReward = 5;
			this.nextTierFossilsReward = 30;
			this.currentTierZooValueString = "$ 100 Tri";
			this.nextTierZooValueString = "$ 1 q";
			this.currentChallengeTier = 9;
			return;
		}
		if (this.zooValueTemp >= 1E+15f && this.zooValueTemp < 1E+16f)
		{
			this.badgeRewardCount = 5;
			this.fossilRewardCount = 30;
			this.nextTierBadgeReward = 6;
			this.nextTierFossilsReward = 35;
			this.currentTierZooValueString = "$ 1 q";
			this.nextTierZooValueString = "$ 10 q";
			this.currentChallengeTier = 10;
			return;
		}
		if (this.zooValueTemp >= 1E+16f && this.zooValueTemp < 1E+17f)
		{
			this.badgeRewardCount = 6;
			this.fossilRewardCount = 35;
			this.nextTierBadgeReward = 6;
			this.nextTierFossilsReward = 40;
			this.currentTierZooValueString = "$ 10 q";
			this.nextTierZooValueString = "$ 100 q";
			this.currentChallengeTier = 11;
			return;
		}
		if (this.zooValueTemp >= 1E+17f && this.zooValueTemp < 1E+18f)
		{
			this.badgeRewardCount = 6;
			this.fossilRewardCount = 40;
			this.nextTierBadgeReward = 7;
			this.nextTierFossilsReward = 45;
			this.currentTierZooValueString = "$ 100 q";
			this.nextTierZooValueString = "$ 1 Q";
			this.currentChallengeTier = 12;
			return;
		}
		if (this.zooValueTemp >= 1E+18f && this.zooValueTemp < 1E+19f)
		{
			this.badgeRewardCount = 7;
			this.fossilRewardCount = 45;
			this.nextTierBadgeReward = 7;
			this.nextTierFossilsReward = 50;
			this.currentTierZooValueString = "$ 1 Q";
			this.nextTierZooValueString = "$ 10 Q";
			this.currentChallengeTier = 13;
			return;
		}
		if (this.zooValueTemp >= 1E+19f && this.zooValueTemp < 1E+20f)
		{
			this.badgeRewardCount = 7;
			this.fossilRewardCount = 50;
			this.nextTierBadgeReward = 8;
			this.nextTierFossilsReward = 55;
			this.currentTierZooValueString = "$ 10 Q";
			this.nextTierZooValueString = "$ 100 Q";
			this.currentChallengeTier = 14;
			return;
		}
		if (this.zooValueTemp >= 1E+20f && this.zooValueTemp < 1E+21f)
		{
			this.badgeRewardCount = 8;
			this.fossilRewardCount = 55;
			this.nextTierBadgeReward = 8;
			this.nextTierFossilsReward = 60;
			this.currentTierZooValueString = "$ 100 Q";
			this.nextTierZooValueString = "$ 1 s";
			this.currentChallengeTier = 15;
			return;
		}
		if (this.zooValueTemp >= 1E+21f && this.zooValueTemp < 1E+22f)
		{
			this.badgeRewardCount = 8;
			this.fossilRewardCount = 60;
			this.nextTierBadgeReward = 9;
			this.nextTierFossilsReward = 65;
			this.currentTierZooValueString = "$ 1 s";
			this.nextTierZooValueString = "$ 10 s";
			this.currentChallengeTier = 16;
			return;
		}
		if (this.zooValueTemp >= 1E+22f && this.zooValueTemp < 1E+23f)
		{
			this.badgeRewardCount = 9;
			this.fossilRewardCount = 65;
			this.nextTierBadgeReward = 9;
			this.nextTierFossilsReward = 70;
			this.currentTierZooValueString = "$ 10 s";
			this.nextTierZooValueString = "$ 100 s";
			this.currentChallengeTier = 17;
			return;
		}
		if (this.zooValueTemp >= 1E+23f && this.zooValueTemp < 1E+24f)
		{
			this.badgeRewardCount = 9;
			this.fossilRewardCount = 70;
			this.nextTierBadgeReward = 10;
			this.nextTierFossilsReward = 75;
			this.currentTierZooValueString = "$ 100 s";
			this.nextTierZooValueString = "$ 1 S";
			this.currentChallengeTier = 18;
			return;
		}
		// The top tier has no upper bound. Any value of 1e24 or more gives 10 badges and 75
		// fossils.
		if (this.zooValueTemp >= 1E+24f)
		{
			this.badgeRewardCount = 10;
			this.fossilRewardCount = 75;
			this.nextTierBadgeReward = 10;
			this.nextTierFossilsReward = 80;
			this.currentTierZooValueString = "$ 1 S (Max)";
			this.nextTierZooValueString = "$ Max";
			this.currentChallengeTier = 19;
		}
	}

	/// <summary>
	/// Pays fossilRewardCount as it was last set by CalculateChallengeReward, without recalculating
	/// it. bestChallengeTier only ever increases. The badges are given out afterwards by the
	/// BadgeAssign coroutine.
	/// </summary>
	public void RewardCollect()
	{
		Money.prestigePoints += this.fossilRewardCount;
		this.money.PrestigePointUpdate();
		this.challengeRewardReady = false;
		this.challengeCompleteUpperButtonObject.SetActive(false);
		this.challengesCompleted++;
		if (this.currentChallengeTier > this.bestChallengeTier)
		{
			this.bestChallengeTier = this.currentChallengeTier;
		}
		this.progressTimeRemainingText.text = "Times Up!";
		this.uiManager.ChallengeProgressPanelClose();
		this.uiManager.ChallengeBadgePanelOpen();
		base.StartCoroutine("BadgeAssign");
		this.lastChallengeFinishedTime = DateTime.Now;
	}

	/// <summary>
	/// Loops over exactly 40 animals, so every per-animal array read here needs at least 40
	/// entries. Animals never unlocked show the unknown sprite and an inactive square.
	/// </summary>
	public void BadgeUIUpdate()
	{
		this.badgePanelDescriptionTextObject.SetActive(true);
		this.badgePanelRewardTextObject.SetActive(false);
		for (int i = 0; i < 40; i++)
		{
			if (this.stats.animalUnlockedOnce[i])
			{
				this.badgePanelAnimalImage[i].sprite = this.boosts.animalSprite[i];
				if (this.animalBadges[i] > 0)
				{
					this.badgePanelBadgeNumberObject[i].SetActive(true);
					this.badgePanelBadgeNumberText[i].text = string.Empty + this.animalBadges[i];
					this.badgeSquareImage[i].color = this.badgeSquareActiveColor;
				}
				else
				{
					this.badgePanelBadgeNumberObject[i].SetActive(false);
					this.badgeSquareImage[i].color = this.badgeSquareInactiveColor;
				}
			}
			else
			{
				this.badgePanelAnimalImage[i].sprite = this.achievements.unknownAchievementSprite;
				this.badgePanelBadgeNumberObject[i].SetActive(false);
				this.badgeSquareImage[i].color = this.badgeSquareInactiveColor;
			}
		}
	}

	/// <summary>
	/// Starts the per-second refresh loop and fills in the tier labels. Before the reward is ready
	/// only the end-early button shows, and after that only the claim button shows.
	/// </summary>
	public void ChallengeProgressPanelUpdateStart()
	{
		base.StartCoroutine("ChallengeProgressPanelUpdateFunction");
		this.CalculateChallengeReward();
		this.currentTierZooValueText.text = this.currentTierZooValueString;
		this.nextTierZooValueText.text = this.nextTierZooValueString;
		this.currentTierFossils.text = this.fossilRewardCount.ToString();
		this.nextTierFossils.text = this.nextTierFossilsReward.ToString();
		this.currentTierBadges.text = this.badgeRewardCount.ToString();
		this.nextTierBadges.text = this.nextTierBadgeReward.ToString();
		if (!this.challengeRewardReady)
		{
			this.endChallengeEarlyButtonObject.SetActive(true);
			this.challengeRewardClaimButtonObject.SetActive(false);
			return;
		}
		this.endChallengeEarlyButtonObject.SetActive(false);
		this.challengeRewardClaimButtonObject.SetActive(true);
	}

	/// <summary>
	/// Turns the remaining TimeSpan into a DateTime in order to format it. For example, 5 h 3 min
	/// left shows "05:03:00". Once the reward is ready, it shows "Times Up!" whatever time remains.
	/// </summary>
	public IEnumerator ChallengeProgressPanelUpdateFunction()
	{
		for (;;)
		{
			this.challengeTimeRemaining = this.challengeEndTime - DateTime.Now;
			if (this.challengeTimeRemaining.Ticks > 0L && !this.challengeRewardReady)
			{
				this.progressTimeRemainingText.text = new DateTime(this.challengeTimeRemaining.Ticks).ToString("HH:mm:ss");
			}
			else
			{
				this.progressTimeRemainingText.text = "Times Up!";
			}
			// Shows the live total zoo value, not the stored endZooValue.
			this.progressCurrentZooValueText.text = "$ " + NumberConverter.Instance.GetNumberIntoString((float)Stats.totalZooValue, false, false);
			yield return this.timer;
		}
	}

	public void ChallengeProgressPanelUpdateStop()
	{
		base.StopCoroutine("ChallengeProgressPanelUpdateFunction");
	}

	/// <summary>
	/// The base fossil count is Stats.zooSellPrice. If rare animal 19 is unlocked, the bonus is
	/// round(price × currentBenefit[19] − price). For example, a price of 200 and a benefit of 1.25
	/// give a bonus of 50 and a total of 250.
	/// </summary>
	public void ChallengeSellZooCalc()
	{
		this.stats.TotalZooValueCalc();
		this.stats.BaseFossilValueCalc();
		this.zooValueForSellZooText.text = "$ " + NumberConverter.Instance.GetNumberIntoString((float)Stats.totalZooValue, false, false);
		this.baseFossilRewardText.text = Stats.zooSellPrice.ToString("f0");
		if (this.rareAnimals.animalUnlockedBool[19])
		{
			this.stats.tRexBonusAmount = Mathf.RoundToInt(Stats.zooSellPrice * this.rareAnimals.currentBenefit[19] - Stats.zooSellPrice);
		}
		else
		{
			this.stats.tRexBonusAmount = 0;
		}
		this.stats.zooTotalSellPrice = Stats.zooSellPrice + this.stats.tRexBonusAmount;
		this.trexBonusText.text = this.stats.tRexBonusAmount.ToString("f0");
		this.totalFossilRewardText.text = this.stats.zooTotalSellPrice.ToString("f0");
	}

	/// <summary>
	/// Each badge picks an index in [0, animalsUnlockedOnce) on its own, since the int Random.Range
	/// excludes its maximum. One animal can receive several badges. badgePickInt needs room for
	/// badgeRewardCount entries, which is up to 10.
	/// </summary>
	public void BadgesPick()
	{
		for (int i = 0; i < this.badgeRewardCount; i++)
		{
			this.badgePickInt[i] = global::UnityEngine.Random.Range(0, this.stats.animalsUnlockedOnce);
			this.animalBadges[this.badgePickInt[i]]++;
		}
	}

	/// <summary>
	/// Copies the old counts first so the animation can count up from them. animalBadges and
	/// MatingSpeedCalc already hold the new totals before any animation runs.
	/// </summary>
	public IEnumerator BadgeAssign()
	{
		for (int i = 0; i < this.stats.animalsUnlockedOnce; i++)
		{
			this.badgeNumberShown[i] = this.animalBadges[i];
		}
		this.BadgesPick();
		this.boosts.MatingSpeedCalc();
		this.badgePanelDescriptionTextObject.SetActive(false);
		this.badgePanelRewardTextObject.SetActive(true);
		if (this.badgeRewardCount > 0)
		{
			// Equal to badgeRewardCount, so with 3 badges the counter reads 3/3 and then 2/3, 1/3
			// and 0/3 as each badge lands.
			int badgeRewardCountTemp = this.badgeRewardCount;
			this.badgePanelRewardText.text = string.Concat(new object[]
			{
				"You earned ",
				this.badgeRewardCount,
				" badges\n",
				badgeRewardCountTemp,
				"/",
				this.badgeRewardCount
			});
			// Timing is 1.5 s before the first badge, 1.2 s highlight for each badge, then 0.5 s.
			// For 3 badges that is 5.6 s in total.
			yield return new WaitForSeconds(1.5f);
			for (int i = 0; i < this.badgeRewardCount; i++)
			{
				this.badgePanelBadgeNumberObject[this.badgePickInt[i]].SetActive(true);
				this.badgeNumberShown[this.badgePickInt[i]]++;
				this.badgePanelBadgeNumberText[this.badgePickInt[i]].text = this.badgeNumberShown[this.badgePickInt[i]].ToString("f0");
				this.badgeSquareImage[this.badgePickInt[i]].color = this.badgeSquareHighlightColor;
				this.audioUnit.playClip7();
				this.badgePanelRewardText.text = string.Concat(new object[]
				{
					"You earned ",
					this.badgeRewardCount,
					" badges\n",
					this.badgeRewardCount - i - 1,
					"/",
					badgeRewardCountTemp
				});
				yield return new WaitForSeconds(1.2f);
				this.badgeSquareImage[this.badgePickInt[i]].color = this.badgeSquareActiveColor;
			}
			yield return new WaitForSeconds(0.5f);
			this.badgePanelDescriptionTextObject.SetActive(true);
			this.badgePanelRewardTextObject.SetActive(false);
		}
		else
		{
			// With no badges, the message stays for 4 s before the description returns.
			this.badgePanelRewardText.text = "You didn't earn any badges this challenge";
			yield return new WaitForSeconds(4f);
			this.badgePanelDescriptionTextObject.SetActive(true);
			this.badgePanelRewardTextObject.SetActive(false);
		}
	}

	/// <summary>
	/// Covers indices below Stats.speciesOwned. It only switches badge objects on. A benefit of
	/// 0.15 shows as "+15%".
	/// </summary>
	public void AnimalSummaryBadgeUpdate()
	{
		for (int i = 0; i < Stats.speciesOwned; i++)
		{
			if (this.animalBadges[i] > 0)
			{
				this.animalSummaryBadgeObject[i].SetActive(true);
				this.animalSummaryBadgeText[i].text = "+" + (this.animalBadgeBenefit[i] * 100f).ToString("f0") + "%";
			}
		}
	}

	public void ZooChallengeCheckerStart()
	{
		base.StartCoroutine("ZooChallengeCheckerFunction");
	}

	/// <summary>
	/// Polls every 2 s while stats are open and every 5 s otherwise. A new WaitForSeconds is
	/// created on each pass.
	/// </summary>
	public IEnumerator ZooChallengeCheckerFunction()
	{
		for (;;)
		{
			// When idle with no reward pending and more than one zoo sold, the start button shows
			// 72 hours after the last finish. For example, a challenge finished on day 1 at noon
			// makes the next one available on day 4 at noon.
			if (!this.challengeActiveBool && !this.challengeRewardReady && Stats.zoosSold > 1)
			{
				this.nextChallengeAvailableTime = this.lastChallengeFinishedTime.AddHours(72.0);
				this.timespanUntilNextChallengeAvailable = this.nextChallengeAvailableTime - DateTime.Now;
				if (DateTime.Now > this.nextChallengeAvailableTime)
				{
					this.challengeStartUpperButtonObject.SetActive(true);
				}
			}
			if (this.challengeRewardReady)
			{
				this.challengeCompleteUpperButtonObject.SetActive(true);
			}
			// After exactly one zoo sale, a zoo value of at least 1e8 shows the start button. This
			// check does not use the cooldown or the other flags.
			if (Stats.zoosSold == 1 && (float)Stats.totalZooValue >= 1E+08f)
			{
				this.challengeStartUpperButtonObject.SetActive(true);
			}
			if (UIManager.statsOpen)
			{
				this.timer2 = new WaitForSeconds(2f);
			}
			else
			{
				this.timer2 = new WaitForSeconds(5f);
			}
			yield return this.timer2;
		}
	}

	public void ZooChallengeCheckerStop()
	{
		base.StopCoroutine("ZooChallengeCheckerFunction");
	}

	public void ActivateChallengeButton()
	{
		this.challengeStartUpperButtonObject.SetActive(true);
	}

	/// <summary>
	/// Moves both the deadline and the last finish time back by one day. A remaining cooldown of 30
	/// h becomes 6 h, and the running challenge ends 24 h sooner.
	/// </summary>
	public void MoveForward24Hours()
	{
		this.challengeEndTime = this.challengeEndTime.AddDays(-1.0);
		this.lastChallengeFinishedTime = this.lastChallengeFinishedTime.AddHours(-24.0);
	}

	/// <summary>
	/// Shows twice the zooTotalSellPrice that ChallengeSellZooCalc last computed, so call that
	/// method first to get a current figure. The gem cost is only in this text.
	/// </summary>
	public void DoubleFossilsPanelOpen()
	{
		this.doubleFossilsPanel.SetActive(true);
		this.doubleFossilsAmountText.text = "Selling your zoo for double fossils earns you " + this.stats.zooTotalSellPrice * 2 + " fossils \n\nYou will spend 60 gems";
	}

	public SaveLoad saveLoad;

	public Stats stats;

	public RareAnimals rareAnimals;

	public Money money;

	public Boosts boosts;

	public Achievements achievements;

	public AudioUnit audioUnit;

	public UIManager uiManager;

	/// <summary>
	/// Set only by StartChallenge and MoveForward24Hours, and read by both one-second loops.
	/// </summary>
	public DateTime challengeEndTime;

	/// <summary>
	/// Together with challengeRewardReady this gives three states: idle when both are false,
	/// running, and reward pending.
	/// </summary>
	public bool challengeActiveBool;

	public bool challengeRewardReady;

	public int badgeRewardCount;

	public int fossilRewardCount;

	/// <summary>
	/// Badge totals indexed by animal number. BadgesPick increments them and nothing in this class
	/// decrements them.
	/// </summary>
	public int[] animalBadges;

	public float[] animalBadgeBenefit;

	public Text[] badgePanelBadgeNumberText;

	public GameObject[] badgePanelBadgeNumberObject;

	public Image[] badgePanelAnimalImage;

	/// <summary>
	/// Counts shown during the BadgeAssign animation. They trail animalBadges until each badge is
	/// revealed.
	/// </summary>
	public int[] badgeNumberShown;

	public Image[] badgeSquareImage;

	public Color badgeSquareInactiveColor;

	public Color badgeSquareActiveColor;

	public Color badgeSquareHighlightColor;

	public TimeSpan challengeTimeRemaining;

	public Text progressTimeRemainingText;

	public Text progressCurrentZooValueText;

	public string currentTierZooValueString;

	public string nextTierZooValueString;

	public Text currentTierZooValueText;

	public Text nextTierZooValueText;

	public Text currentTierFossils;

	public Text nextTierFossils;

	public Text currentTierBadges;

	public Text nextTierBadges;

	public int nextTierFossilsReward;

	public int nextTierBadgeReward;

	public int currentChallengeTier;

	public GameObject endChallengeEarlyButtonObject;

	public GameObject challengeRewardClaimButtonObject;

	public Text baseFossilRewardText;

	public Text zooValueForSellZooText;

	public Text trexBonusText;

	public Text totalFossilRewardText;

	public GameObject challengeStartUpperButtonObject;

	public GameObject challengeProgressUpperButtonObject;

	public GameObject challengeCompleteUpperButtonObject;

	/// <summary>
	/// Animal indices chosen by BadgesPick. BadgeAssign reads them back in the same order.
	/// </summary>
	public int[] badgePickInt;

	public GameObject badgePanelDescriptionTextObject;

	public GameObject badgePanelRewardTextObject;

	public Text badgePanelRewardText;

	public GameObject[] animalSummaryBadgeObject;

	public Text[] animalSummaryBadgeText;

	public int challengesCompleted;

	public int bestChallengeTier;

	public DateTime lastChallengeStartedTime;

	public DateTime lastChallengeFinishedTime;

	public DateTime nextChallengeAvailableTime;

	public TimeSpan timespanUntilNextChallengeAvailable;

	/// <summary>
	/// Zoo value stored at ChallengeEnd. It is used for the reward while challengeRewardReady is
	/// true.
	/// </summary>
	public float endZooValue;

	public float zooValueTemp;

	public Button doubleFossilsButton;

	public GameObject doubleFossilsPanel;

	public Text doubleFossilsAmountText;

	/// <summary>
	/// When true, StartChallenge skips its own SellZoo call.
	/// </summary>
	public bool doubleFossilsBool;

	public int day;

	/// <summary>
	/// One instance reused by both one-second loops.
	/// </summary>
	public WaitForSeconds timer = new WaitForSeconds(1f);

	public WaitForSeconds timer2 = new WaitForSeconds(5f);
}
