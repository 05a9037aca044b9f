/*
 * Drives the achievements screen's per-animal rows from a Unity coroutine that never ends on its
 * own. It first activates the extra row panels for the animals already unlocked. It then loops
 * forever, each pass refreshing up to forty rows from shared fields of the partial class: the
 * animal counts, the per-tier achievement flags, `stats.animalsUnlockedOnce` and the sprite, text,
 * slider and star arrays. Each row is shown at one of four tiers (targets 100, 1,000 and 10,000,
 * then complete). Rows are nested so that a row is refreshed only while the unlock count covers
 * it, and every pass ends by yielding `achievementRefreshTime2`.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Achievements : MonoBehaviour {
	/// <summary>
	/// Coroutine body, meant to be started with StartCoroutine; calling it directly only builds the
	/// enumerator and runs nothing. It returns no result. All its work is writes into serialized UI
	/// fields on this component, and it reads counts and flags that other members of the partial
	/// class keep up to date. Because the outer loop never breaks, each call started as a coroutine
	/// keeps running until it is stopped or its GameObject is deactivated or destroyed. Starting it
	/// twice would give two loops writing the same widgets.
	/// </summary>
	public IEnumerator AchievementsMethod2 () {

		// Runs once, before the refresh loop, so panels for animals unlocked later are not
		// switched on by this code. It starts at index 1 and never touches panel 0, which is left
		// as it is in the scene. It uses the class field `i`, not a local, so any other member
		// using `i` shares this counter. With animalsUnlockedOnce = 4, i takes 1, 2 and 3 and
		// three panels are activated. With 1 or less, the loop body never runs.
		for (i = 1; i <= stats.animalsUnlockedOnce - 1; i++) {
			// SetActive(true) on a panel that is already active has no effect, so running this
			// again after a restart of the coroutine does no harm to rows already shown.
			animalPanel [i].SetActive (true);
		}

		// Each pass rewrites every unlocked row from scratch and then waits. A count or flag
		// changed elsewhere therefore appears on screen at the next pass, not at once. Nothing is
		// drawn between the writes of one pass, because Unity renders only after the coroutine
		// yields.
		while (true) {

			// Tiers are tested highest first, and the first flag that is set wins. This order is
			// what makes a finished animal show "Complete" even though its 100 and 1,000 flags are
			// also set. Testing the 100 flag first would lock a finished animal at the "/ 1,000"
			// display. Row 0's three stars are star[0..2] and its three tier sprites are
			// achievementSprite[0..2]. Every row i below follows the pattern star[3i+tier] and, up
			// to row 34, achievementSprite[3i+tier].
			if (achievementDungBeetleCount10000) {
				// The top-tier sprite for row 0 is the third of its three slots (index 2). The
				// 1,000 tier uses slot 1 and the 100 tier uses slot 0.
				animalImage [0].sprite = achievementSprite [2];
				// Only the complete branch replaces the "count / target" text with a fixed word.
				// Once this flag is set, the count is no longer shown for this row at all.
				animalText [0].text = "Complete";
				// Fills the slider directly instead of dividing by a target, because no further
				// target exists after the top tier.
				progressBarAnimal [0].value = 1f;
				// Lights all three stars of row 0. Higher tiers relight the lower stars on every
				// pass, so the lit set never depends on what an earlier pass did. This code only
				// ever sets stars to starBright and never back to a dim sprite.
				star [2].sprite = starBright;
				star [1].sprite = starBright;
				star [0].sprite = starBright;
			} else if (achievementDungBeetleCount1000) {
				// Sprite slot 1, the middle of row 0's three. Inside a branch, the order of the
				// sprite, text and slider writes makes no visible difference.
				animalImage [0].sprite = achievementSprite [1];
				// "#,###0" adds group separators and keeps at least one digit. A count of 2500
				// becomes "2,500", giving "2,500 / 10,000"; a count of 7 gives "7 / 10,000". The
				// separator comes from the current culture, while the " / 10,000" part is fixed
				// text.
				animalText [0].text = animal [0].count.ToString ("#,###0") + " / 10,000";
				// Dividing by the float literal 10000f forces floating-point division, so 2500
				// yields 0.25 rather than the 0 that integer division would give. The result goes
				// into the shared field percentProgress, which each row overwrites before it uses
				// it.
				percentProgress = (animal [0].count) / 10000f;
				// Multiplying by 1f keeps the value unchanged, so the slider receives
				// percentProgress as it is. With 2500 the bar sits a quarter full. A value above
				// the slider's maxValue is clamped by the Slider itself.
				progressBarAnimal [0].value = 1f * percentProgress;
				// Two stars for the 1,000 tier: star[1] and star[0]. star[2] stays as it was.
				star [1].sprite = starBright;
				star [0].sprite = starBright;
			} else if (achievementDungBeetleCount100) {
				animalText [0].text = animal [0].count.ToString ("#,###0") + " / 1,000";
				animalImage [0].sprite = achievementSprite [0];
				// Float division by 1000f; for example 999 gives 0.999, just short of a full bar,
				// until the 1,000 flag is raised elsewhere.
				percentProgress = (animal [0].count) / 1000f;
				progressBarAnimal [0].value = 1f * percentProgress;
				// Only the first of row 0's stars is lit at the 100 tier.
				star [0].sprite = starBright;
			} else {
				// A count of 0 formats as "0" because of the trailing 0 in the pattern, giving "0
				// / 100". A count of 63 gives "63 / 100".
				animalText [0].text = animal [0].count.ToString ("#,###0") + " / 100";
				animalImage [0].sprite = unknownAchievementSprite;
				// With count 63 this gives 0.63. Reaching 100 does not move the row to the next
				// tier here; that happens only when the corresponding flag is set by other code.
				percentProgress = (animal [0].count) / 100f;
				progressBarAnimal [0].value = 1f * percentProgress;
			}
			// Each later row sits inside the previous row's unlock check, so reaching row n needs
			// animalsUnlockedOnce >= n+1 and all the checks before it. With animalsUnlockedOnce =
			// 3, rows 0, 1 and 2 are refreshed, the check for 4 fails, and every deeper row is
			// skipped for this pass. Row 0 itself has no check and is refreshed even when the
			// count is 0.
			if (stats.animalsUnlockedOnce >= 2) {
				// Row 1 uses star[3..5] and achievementSprite[3..5], which is the 3i+tier layout
				// with i = 1. At the 1,000 tier, a spider count of 5,000 would show "5,000 /
				// 10,000", fill the bar to 0.5 and light star[3] and star[4].
				if (achievementSpiderCount10000) {
					animalImage [1].sprite = achievementSprite [5];
					animalText [1].text = "Complete";
					progressBarAnimal [1].value = 1f;
					star [5].sprite = starBright;
					star [4].sprite = starBright;
					star [3].sprite = starBright;
				} else if (achievementSpiderCount1000) {
					animalText [1].text = animal [1].count.ToString ("#,###0") + " / 10,000";
					percentProgress = (animal [1].count) / 10000f;
					progressBarAnimal [1].value = 1f * percentProgress;
					animalImage [1].sprite = achievementSprite [4];
					star [4].sprite = starBright;
					star [3].sprite = starBright;
				} else if (achievementSpiderCount100) {
					animalText [1].text = animal [1].count.ToString ("#,###0") + " / 1,000";
					percentProgress = (animal [1].count) / 1000f;
					progressBarAnimal [1].value = 1f * percentProgress;
					animalImage [1].sprite = achievementSprite [3];
					star [3].sprite = starBright;
				} else {
					animalText [1].text = animal [1].count.ToString ("#,###0") + " / 100";
					animalImage [1].sprite = unknownAchievementSprite;
					percentProgress = (animal [1].count) / 100f;
					progressBarAnimal [1].value = 1f * percentProgress;
				}
				// Row 2 is refreshed only when at least three animals have been unlocked. Its
				// stars are star[6..8] and its tier sprites are achievementSprite[6..8].
				if (stats.animalsUnlockedOnce >= 3) {
					if (achievementFrogCount10000) {
						animalText [2].text = "Complete";
						progressBarAnimal [2].value = 1f;
						animalImage [2].sprite = achievementSprite [8];
						star [8].sprite = starBright;
						star [7].sprite = starBright;
						star [6].sprite = starBright;
					} else if (achievementFrogCount1000) {
						animalText [2].text = animal [2].count.ToString ("#,###0") + " / 10,000";
						percentProgress = (animal [2].count) / 10000f;
						progressBarAnimal [2].value = 1f * percentProgress;
						animalImage [2].sprite = achievementSprite [7];
						star [7].sprite = starBright;
						star [6].sprite = starBright;
					} else if (achievementFrogCount100) {
						animalText [2].text = animal [2].count.ToString ("#,###0") + " / 1,000";
						percentProgress = (animal [2].count) / 1000f;
						progressBarAnimal [2].value = 1f * percentProgress;
						animalImage [2].sprite = achievementSprite [6];
						star [6].sprite = starBright;
					} else {
						animalText [2].text = animal [2].count.ToString ("#,###0") + " / 100";
						animalImage [2].sprite = unknownAchievementSprite;
						percentProgress = (animal [2].count) / 100f;
						progressBarAnimal [2].value = 1f * percentProgress;
					}
					// Row 3 needs animalsUnlockedOnce >= 4. It uses stars 9 to 11 and sprites 9 to
					// 11, so slot 3i is 9 for the 100 tier, 10 for the 1,000 tier and 11 for
					// complete.
					if (stats.animalsUnlockedOnce >= 4) {
						if (achievementMeerkatCount10000) {
							animalText [3].text = "Complete";
							progressBarAnimal [3].value = 1f;
							animalImage [3].sprite = achievementSprite [11];
							star [11].sprite = starBright;
							star [10].sprite = starBright;
							star [9].sprite = starBright;
						} else if (achievementMeerkatCount1000) {
							animalText [3].text = animal [3].count.ToString ("#,###0") + " / 10,000";
							percentProgress = (animal [3].count) / 10000f;
							progressBarAnimal [3].value = 1f * percentProgress;
							animalImage [3].sprite = achievementSprite [10];
							star [10].sprite = starBright;
							star [9].sprite = starBright;
						} else if (achievementMeerkatCount100) {
							animalText [3].text = animal [3].count.ToString ("#,###0") + " / 1,000";
							percentProgress = (animal [3].count) / 1000f;
							progressBarAnimal [3].value = 1f * percentProgress;
							animalImage [3].sprite = achievementSprite [9];
							star [9].sprite = starBright;
						} else {
							animalText [3].text = animal [3].count.ToString ("#,###0") + " / 100";
							animalImage [3].sprite = unknownAchievementSprite;
							percentProgress = (animal [3].count) / 100f;
							progressBarAnimal [3].value = 1f * percentProgress;
						}
						// Row 4 needs animalsUnlockedOnce >= 5. It uses star[12..14] and
						// achievementSprite[12..14].
						if (stats.animalsUnlockedOnce >= 5) {
							if (achievementSnakeCount10000) {
								animalText [4].text = "Complete";
								progressBarAnimal [4].value = 1f;
								animalImage [4].sprite = achievementSprite [14];
								star [14].sprite = starBright;
								star [13].sprite = starBright;
								star [12].sprite = starBright;
							} else if (achievementSnakeCount1000) {
								animalText [4].text = animal [4].count.ToString ("#,###0") + " / 10,000";
								percentProgress = (animal [4].count) / 10000f;
								progressBarAnimal [4].value = 1f * percentProgress;
								animalImage [4].sprite = achievementSprite [13];
								star [13].sprite = starBright;
								star [12].sprite = starBright;
							} else if (achievementSnakeCount100) {
								animalText [4].text = animal [4].count.ToString ("#,###0") + " / 1,000";
								percentProgress = (animal [4].count) / 1000f;
								progressBarAnimal [4].value = 1f * percentProgress;
								animalImage [4].sprite = achievementSprite [12];
								star [12].sprite = starBright;
							} else {
								animalText [4].text = animal [4].count.ToString ("#,###0") + " / 100";
								animalImage [4].sprite = unknownAchievementSprite;
								percentProgress = (animal [4].count) / 100f;
								progressBarAnimal [4].value = 1f * percentProgress;
							}
							// Row 5 needs animalsUnlockedOnce >= 6. Its stars are 15 to 17 and its
							// sprites are 15 to 17 (3 × 5 = 15).
							if (stats.animalsUnlockedOnce >= 6) {
								if (achievementBeaverCount10000) {
									animalText [5].text = "Complete";
									progressBarAnimal [5].value = 1f;
									animalImage [5].sprite = achievementSprite [17];
									star [17].sprite = starBright;
									star [16].sprite = starBright;
									star [15].sprite = starBright;
								} else if (achievementBeaverCount1000) {
									animalText [5].text = animal [5].count.ToString ("#,###0") + " / 10,000";
									percentProgress = (animal [5].count) / 10000f;
									progressBarAnimal [5].value = 1f * percentProgress;
									animalImage [5].sprite = achievementSprite [16];
									star [16].sprite = starBright;
									star [15].sprite = starBright;
								} else if (achievementBeaverCount100) {
									animalText [5].text = animal [5].count.ToString ("#,###0") + " / 1,000";
									percentProgress = (animal [5].count) / 1000f;
									progressBarAnimal [5].value = 1f * percentProgress;
									animalImage [5].sprite = achievementSprite [15];
									star [15].sprite = starBright;
								} else {
									animalText [5].text = animal [5].count.ToString ("#,###0") + " / 100";
									animalImage [5].sprite = unknownAchievementSprite;
									percentProgress = (animal [5].count) / 100f;
									progressBarAnimal [5].value = 1f * percentProgress;
								}
								// Row 6 needs animalsUnlockedOnce >= 7. It uses star[18..20] and
								// achievementSprite[18..20].
								if (stats.animalsUnlockedOnce >= 7) {
									if (achievementFlamingoCount10000) {
										animalText [6].text = "Complete";
										progressBarAnimal [6].value = 1f;
										animalImage [6].sprite = achievementSprite [20];
										star [20].sprite = starBright;
										star [19].sprite = starBright;
										star [18].sprite = starBright;
									} else if (achievementFlamingoCount1000) {
										animalText [6].text = animal [6].count.ToString ("#,###0") + " / 10,000";
										percentProgress = (animal [6].count) / 10000f;
										progressBarAnimal [6].value = 1f * percentProgress;
										animalImage [6].sprite = achievementSprite [19];
										star [19].sprite = starBright;
										star [18].sprite = starBright;
									} else if (achievementFlamingoCount100) {
										animalText [6].text = animal [6].count.ToString ("#,###0") + " / 1,000";
										percentProgress = (animal [6].count) / 1000f;
										progressBarAnimal [6].value = 1f * percentProgress;
										animalImage [6].sprite = achievementSprite [18];
										star [18].sprite = starBright;
									} else {
										animalText [6].text = animal [6].count.ToString ("#,###0") + " / 100";
										animalImage [6].sprite = unknownAchievementSprite;
										percentProgress = (animal [6].count) / 100f;
										progressBarAnimal [6].value = 1f * percentProgress;
									}
									// Row 7 needs animalsUnlockedOnce >= 8. It uses stars 21 to 23
									// and sprites 21 to 23.
									if (stats.animalsUnlockedOnce >= 8) {
										if (achievementTurtleCount10000) {
											animalText [7].text = "Complete";
											progressBarAnimal [7].value = 1f;
											animalImage [7].sprite = achievementSprite [23];
											star [23].sprite = starBright;
											star [22].sprite = starBright;
											star [21].sprite = starBright;
										} else if (achievementTurtleCount1000) {
											animalText [7].text = animal [7].count.ToString ("#,###0") + " / 10,000";
											percentProgress = (animal [7].count) / 10000f;
											progressBarAnimal [7].value = 1f * percentProgress;
											animalImage [7].sprite = achievementSprite [22];
											star [22].sprite = starBright;
											star [21].sprite = starBright;
										} else if (achievementTurtleCount100) {
											animalText [7].text = animal [7].count.ToString ("#,###0") + " / 1,000";
											percentProgress = (animal [7].count) / 1000f;
											progressBarAnimal [7].value = 1f * percentProgress;
											animalImage [7].sprite = achievementSprite [21];
											star [21].sprite = starBright;
										} else {
											animalText [7].text = animal [7].count.ToString ("#,###0") + " / 100";
											animalImage [7].sprite = unknownAchievementSprite;
											percentProgress = (animal [7].count) / 100f;
											progressBarAnimal [7].value = 1f * percentProgress;
										}
										// Row 8 needs animalsUnlockedOnce >= 9. It uses
										// star[24..26] and achievementSprite[24..26].
										if (stats.animalsUnlockedOnce >= 9) {
											// Row 8 complete: sprite 26 and stars 24 to 26 all
											// lit, with the bar set straight to 1 and the text
											// "Complete".
											if (achievementMonkeyCount10000) {
												animalText [8].text = "Complete";
												progressBarAnimal [8].value = 1f;
												animalImage [8].sprite = achievementSprite [26];
												star [26].sprite = starBright;
												star [25].sprite = starBright;
												star [24].sprite = starBright;
											} else if (achievementMonkeyCount1000) {
												animalText [8].text = animal [8].count.ToString ("#,###0") + " / 10,000";
												percentProgress = (animal [8].count) / 10000f;
												progressBarAnimal [8].value = 1f * percentProgress;
												animalImage [8].sprite = achievementSprite [25];
												star [25].sprite = starBright;
												star [24].sprite = starBright;
											} else if (achievementMonkeyCount100) {
												animalText [8].text = animal [8].count.ToString ("#,###0") + " / 1,000";
												percentProgress = (animal [8].count) / 1000f;
												progressBarAnimal [8].value = 1f * percentProgress;
												animalImage [8].sprite = achievementSprite [24];
												star [24].sprite = starBright;
											} else {
												animalText [8].text = animal [8].count.ToString ("#,###0") + " / 100";
												animalImage [8].sprite = unknownAchievementSprite;
												percentProgress = (animal [8].count) / 100f;
												progressBarAnimal [8].value = 1f * percentProgress;
											}
											// Row 9 needs animalsUnlockedOnce >= 10. Its stars are
											// 27 to 29 and its sprites are 27 to 29.
											if (stats.animalsUnlockedOnce >= 10) {
												if (achievementFoxCount10000) {
													animalText [9].text = "Complete";
													progressBarAnimal [9].value = 1f;
													animalImage [9].sprite = achievementSprite [29];
													star [29].sprite = starBright;
													star [28].sprite = starBright;
													star [27].sprite = starBright;
												} else if (achievementFoxCount1000) {
													animalText [9].text = animal [9].count.ToString ("#,###0") + " / 10,000";
													percentProgress = (animal [9].count) / 10000f;
													progressBarAnimal [9].value = 1f * percentProgress;
													animalImage [9].sprite = achievementSprite [28];
													star [28].sprite = starBright;
													star [27].sprite = starBright;
												} else if (achievementFoxCount100) {
													animalText [9].text = animal [9].count.ToString ("#,###0") + " / 1,000";
													percentProgress = (animal [9].count) / 1000f;
													progressBarAnimal [9].value = 1f * percentProgress;
													animalImage [9].sprite = achievementSprite [27];
													star [27].sprite = starBright;
												} else {
													animalText [9].text = animal [9].count.ToString ("#,###0") + " / 100";
													animalImage [9].sprite = unknownAchievementSprite;
													percentProgress = (animal [9].count) / 100f;
													progressBarAnimal [9].value = 1f * percentProgress;
												}
												// Row 10 needs animalsUnlockedOnce >= 11. It uses
												// stars 30 to 32 and sprites 30 to 32 (3 × 10 = 30).
												if (stats.animalsUnlockedOnce >= 11) {
													if (achievementPenguinCount10000) {
														animalText [10].text = "Complete";
														progressBarAnimal [10].value = 1f;
														animalImage [10].sprite = achievementSprite [32];
														star [32].sprite = starBright;
														star [31].sprite = starBright;
														star [30].sprite = starBright;
													} else if (achievementPenguinCount1000) {
														animalText [10].text = animal [10].count.ToString ("#,###0") + " / 10,000";
														percentProgress = (animal [10].count) / 10000f;
														progressBarAnimal [10].value = 1f * percentProgress;
														animalImage [10].sprite = achievementSprite [31];
														star [31].sprite = starBright;
														star [30].sprite = starBright;
													} else if (achievementPenguinCount100) {
														animalText [10].text = animal [10].count.ToString ("#,###0") + " / 1,000";
														percentProgress = (animal [10].count) / 1000f;
														progressBarAnimal [10].value = 1f * percentProgress;
														animalImage [10].sprite = achievementSprite [30];
														star [30].sprite = starBright;
													} else {
														animalText [10].text = animal [10].count.ToString ("#,###0") + " / 100";
														animalImage [10].sprite = unknownAchievementSprite;
														percentProgress = (animal [10].count) / 100f;
														progressBarAnimal [10].value = 1f * percentProgress;
													}
													// Row 11 needs animalsUnlockedOnce >= 12. It uses
													// star[33..35] and achievementSprite[33..35].
													if (stats.animalsUnlockedOnce >= 12) {
														if (achievementToucanCount10000) {
															animalText [11].text = "Complete";
															progressBarAnimal [11].value = 1f;
															animalImage [11].sprite = achievementSprite [35];
															star [35].sprite = starBright;
															star [34].sprite = starBright;
															star [33].sprite = starBright;
														} else if (achievementToucanCount1000) {
															animalText [11].text = animal [11].count.ToString ("#,###0") + " / 10,000";
															percentProgress = (animal [11].count) / 10000f;
															progressBarAnimal [11].value = 1f * percentProgress;
															animalImage [11].sprite = achievementSprite [34];
															star [34].sprite = starBright;
															star [33].sprite = starBright;
														} else if (achievementToucanCount100) {
															animalText [11].text = animal [11].count.ToString ("#,###0") + " / 1,000";
															percentProgress = (animal [11].count) / 1000f;
															progressBarAnimal [11].value = 1f * percentProgress;
															animalImage [11].sprite = achievementSprite [33];
															star [33].sprite = starBright;
														} else {
															animalText [11].text = animal [11].count.ToString ("#,###0") + " / 100";
															animalImage [11].sprite = unknownAchievementSprite;
															percentProgress = (animal [11].count) / 100f;
															progressBarAnimal [11].value = 1f * percentProgress;
														}
														// Row 12 needs animalsUnlockedOnce >= 13. Its stars
														// are 36 to 38 and its sprites are 36 to 38.
														if (stats.animalsUnlockedOnce >= 13) {
															if (achievementCrocodileCount10000) {
																animalText [12].text = "Complete";
																progressBarAnimal [12].value = 1f;
																animalImage [12].sprite = achievementSprite [38];
																star [38].sprite = starBright;
																star [37].sprite = starBright;
																star [36].sprite = starBright;
															} else if (achievementCrocodileCount1000) {
																animalText [12].text = animal [12].count.ToString ("#,###0") + " / 10,000";
																percentProgress = (animal [12].count) / 10000f;
																progressBarAnimal [12].value = 1f * percentProgress;
																animalImage [12].sprite = achievementSprite [37];
																star [37].sprite = starBright;
																star [36].sprite = starBright;
															} else if (achievementCrocodileCount100) {
																animalText [12].text = animal [12].count.ToString ("#,###0") + " / 1,000";
																percentProgress = (animal [12].count) / 1000f;
																progressBarAnimal [12].value = 1f * percentProgress;
																animalImage [12].sprite = achievementSprite [36];
																star [36].sprite = starBright;
															} else {
																animalText [12].text = animal [12].count.ToString ("#,###0") + " / 100";
																animalImage [12].sprite = unknownAchievementSprite;
																percentProgress = (animal [12].count) / 100f;
																progressBarAnimal [12].value = 1f * percentProgress;
															}
															// Row 13 needs animalsUnlockedOnce >= 14. It uses
															// star[39..41] and achievementSprite[39..41].
															if (stats.animalsUnlockedOnce >= 14) {
																if (achievementKiwiCount10000) {
																	animalText [13].text = "Complete";
																	progressBarAnimal [13].value = 1f;
																	animalImage [13].sprite = achievementSprite [41];
																	star [41].sprite = starBright;
																	star [40].sprite = starBright;
																	star [39].sprite = starBright;
																} else if (achievementKiwiCount1000) {
																	animalText [13].text = animal [13].count.ToString ("#,###0") + " / 10,000";
																	percentProgress = (animal [13].count) / 10000f;
																	progressBarAnimal [13].value = 1f * percentProgress;
																	animalImage [13].sprite = achievementSprite [40];
																	star [40].sprite = starBright;
																	star [39].sprite = starBright;
																} else if (achievementKiwiCount100) {
																	animalText [13].text = animal [13].count.ToString ("#,###0") + " / 1,000";
																	percentProgress = (animal [13].count) / 1000f;
																	progressBarAnimal [13].value = 1f * percentProgress;
																	animalImage [13].sprite = achievementSprite [39];
																	star [39].sprite = starBright;
																} else {
																	animalText [13].text = animal [13].count.ToString ("#,###0") + " / 100";
																	animalImage [13].sprite = unknownAchievementSprite;
																	percentProgress = (animal [13].count) / 100f;
																	progressBarAnimal [13].value = 1f * percentProgress;
																}
																// Row 14 needs animalsUnlockedOnce >= 15. Its stars
																// are 42 to 44 and its sprites are 42 to 44.
																if (stats.animalsUnlockedOnce >= 15) {
																	if (achievementMountainGoatCount10000) {
																		animalText [14].text = "Complete";
																		progressBarAnimal [14].value = 1f;
																		animalImage [14].sprite = achievementSprite [44];
																		star [44].sprite = starBright;
																		star [43].sprite = starBright;
																		star [42].sprite = starBright;
																	} else if (achievementMountainGoatCount1000) {
																		animalText [14].text = animal [14].count.ToString ("#,###0") + " / 10,000";
																		percentProgress = (animal [14].count) / 10000f;
																		progressBarAnimal [14].value = 1f * percentProgress;
																		animalImage [14].sprite = achievementSprite [43];
																		star [43].sprite = starBright;
																		star [42].sprite = starBright;
																	} else if (achievementMountainGoatCount100) {
																		animalText [14].text = animal [14].count.ToString ("#,###0") + " / 1,000";
																		percentProgress = (animal [14].count) / 1000f;
																		progressBarAnimal [14].value = 1f * percentProgress;
																		animalImage [14].sprite = achievementSprite [42];
																		star [42].sprite = starBright;
																	} else {
																		animalText [14].text = animal [14].count.ToString ("#,###0") + " / 100";
																		animalImage [14].sprite = unknownAchievementSprite;
																		percentProgress = (animal [14].count) / 100f;
																		progressBarAnimal [14].value = 1f * percentProgress;
																	}
																	// Row 15 needs animalsUnlockedOnce >= 16. It uses
																	// star[45..47] and achievementSprite[45..47].
																	if (stats.animalsUnlockedOnce >= 16) {
																		if (achievementEchidnaCount10000) {
																			animalText [15].text = "Complete";
																			progressBarAnimal [15].value = 1f;
																			animalImage [15].sprite = achievementSprite [47];
																			star [47].sprite = starBright;
																			star [46].sprite = starBright;
																			star [45].sprite = starBright;
																		} else if (achievementEchidnaCount1000) {
																			animalText [15].text = animal [15].count.ToString ("#,###0") + " / 10,000";
																			percentProgress = (animal [15].count) / 10000f;
																			progressBarAnimal [15].value = 1f * percentProgress;
																			animalImage [15].sprite = achievementSprite [46];
																			star [46].sprite = starBright;
																			star [45].sprite = starBright;
																		} else if (achievementEchidnaCount100) {
																			animalText [15].text = animal [15].count.ToString ("#,###0") + " / 1,000";
																			percentProgress = (animal [15].count) / 1000f;
																			progressBarAnimal [15].value = 1f * percentProgress;
																			animalImage [15].sprite = achievementSprite [45];
																			star [45].sprite = starBright;
																		} else {
																			animalText [15].text = animal [15].count.ToString ("#,###0") + " / 100";
																			animalImage [15].sprite = unknownAchievementSprite;
																			percentProgress = (animal [15].count) / 100f;
																			progressBarAnimal [15].value = 1f * percentProgress;
																		}
																		// Row 16 needs animalsUnlockedOnce >= 17. Its stars
																		// are 48 to 50 and its sprites are 48 to 50.
																		if (stats.animalsUnlockedOnce >= 17) {
																			if (achievementDolphinCount10000) {
																				animalText [16].text = "Complete";
																				progressBarAnimal [16].value = 1f;
																				animalImage [16].sprite = achievementSprite [50];
																				star [50].sprite = starBright;
																				star [49].sprite = starBright;
																				star [48].sprite = starBright;
																			} else if (achievementDolphinCount1000) {
																				animalText [16].text = animal [16].count.ToString ("#,###0") + " / 10,000";
																				percentProgress = (animal [16].count) / 10000f;
																				progressBarAnimal [16].value = 1f * percentProgress;
																				animalImage [16].sprite = achievementSprite [49];
																				star [49].sprite = starBright;
																				star [48].sprite = starBright;
																			} else if (achievementDolphinCount100) {
																				animalText [16].text = animal [16].count.ToString ("#,###0") + " / 1,000";
																				percentProgress = (animal [16].count) / 1000f;
																				progressBarAnimal [16].value = 1f * percentProgress;
																				animalImage [16].sprite = achievementSprite [48];
																				star [48].sprite = starBright;
																			} else {
																				animalText [16].text = animal [16].count.ToString ("#,###0") + " / 100";
																				animalImage [16].sprite = unknownAchievementSprite;
																				percentProgress = (animal [16].count) / 100f;
																				progressBarAnimal [16].value = 1f * percentProgress;
																			}
																			// Row 17 needs animalsUnlockedOnce >= 18. It uses
																			// star[51..53] and achievementSprite[51..53].
																			if (stats.animalsUnlockedOnce >= 18) {
																				if (achievementBearCount10000) {
																					animalText [17].text = "Complete";
																					progressBarAnimal [17].value = 1f;
																					animalImage [17].sprite = achievementSprite [53];
																					star [53].sprite = starBright;
																					star [52].sprite = starBright;
																					star [51].sprite = starBright;
																				} else if (achievementBearCount1000) {
																					animalText [17].text = animal [17].count.ToString ("#,###0") + " / 10,000";
																					percentProgress = (animal [17].count) / 10000f;
																					progressBarAnimal [17].value = 1f * percentProgress;
																					animalImage [17].sprite = achievementSprite [52];
																					star [52].sprite = starBright;
																					star [51].sprite = starBright;
																				} else if (achievementBearCount100) {
																					animalText [17].text = animal [17].count.ToString ("#,###0") + " / 1,000";
																					percentProgress = (animal [17].count) / 1000f;
																					progressBarAnimal [17].value = 1f * percentProgress;
																					animalImage [17].sprite = achievementSprite [51];
																					star [51].sprite = starBright;
																				} else {
																					animalText [17].text = animal [17].count.ToString ("#,###0") + " / 100";
																					animalImage [17].sprite = unknownAchievementSprite;
																					percentProgress = (animal [17].count) / 100f;
																					progressBarAnimal [17].value = 1f * percentProgress;
																				}
																				// Row 18 needs animalsUnlockedOnce >= 19. Its stars
																				// are 54 to 56 and its sprites are 54 to 56.
																				if (stats.animalsUnlockedOnce >= 19) {
																					// Row 18 complete: sprite 56, stars 54 to 56 lit,
																					// the bar at 1 and the text "Complete", whatever the
																					// count is.
																					if (achievementPlatypusCount10000) {
																						animalText [18].text = "Complete";
																						progressBarAnimal [18].value = 1f;
																						animalImage [18].sprite = achievementSprite [56];
																						star [56].sprite = starBright;
																						star [55].sprite = starBright;
																						star [54].sprite = starBright;
																					} else if (achievementPlatypusCount1000) {
																						animalText [18].text = animal [18].count.ToString ("#,###0") + " / 10,000";
																						percentProgress = (animal [18].count) / 10000f;
																						progressBarAnimal [18].value = 1f * percentProgress;
																						animalImage [18].sprite = achievementSprite [55];
																						star [55].sprite = starBright;
																						star [54].sprite = starBright;
																					} else if (achievementPlatypusCount100) {
																						animalText [18].text = animal [18].count.ToString ("#,###0") + " / 1,000";
																						percentProgress = (animal [18].count) / 1000f;
																						progressBarAnimal [18].value = 1f * percentProgress;
																						animalImage [18].sprite = achievementSprite [54];
																						star [54].sprite = starBright;
																					} else {
																						animalText [18].text = animal [18].count.ToString ("#,###0") + " / 100";
																						animalImage [18].sprite = unknownAchievementSprite;
																						percentProgress = (animal [18].count) / 100f;
																						progressBarAnimal [18].value = 1f * percentProgress;
																					}
																					// Row 19 needs animalsUnlockedOnce >= 20. It uses
																					// star[57..59] and achievementSprite[57..59].
																					if (stats.animalsUnlockedOnce >= 20) {
																						if (achievementSharkCount10000) {
																							animalText [19].text = "Complete";
																							progressBarAnimal [19].value = 1f;
																							animalImage [19].sprite = achievementSprite [59];
																							star [59].sprite = starBright;
																							star [58].sprite = starBright;
																							star [57].sprite = starBright;
																						} else if (achievementSharkCount1000) {
																							animalText [19].text = animal [19].count.ToString ("#,###0") + " / 10,000";
																							percentProgress = (animal [19].count) / 10000f;
																							progressBarAnimal [19].value = 1f * percentProgress;
																							animalImage [19].sprite = achievementSprite [58];
																							star [58].sprite = starBright;
																							star [57].sprite = starBright;
																						} else if (achievementSharkCount100) {
																							animalText [19].text = animal [19].count.ToString ("#,###0") + " / 1,000";
																							percentProgress = (animal [19].count) / 1000f;
																							progressBarAnimal [19].value = 1f * percentProgress;
																							animalImage [19].sprite = achievementSprite [57];
																							star [57].sprite = starBright;
																						} else {
																							animalText [19].text = animal [19].count.ToString ("#,###0") + " / 100";
																							animalImage [19].sprite = unknownAchievementSprite;
																							percentProgress = (animal [19].count) / 100f;
																							progressBarAnimal [19].value = 1f * percentProgress;
																						}
																						// Row 20 needs animalsUnlockedOnce >= 21. Its stars
																						// are 60 to 62 and its sprites are 60 to 62 (3 × 20
																						// = 60).
																						if (stats.animalsUnlockedOnce >= 21) {
																							if (achievementWombatCount10000) {
																								animalText [20].text = "Complete";
																								progressBarAnimal [20].value = 1f;
																								animalImage [20].sprite = achievementSprite [62];
																								star [62].sprite = starBright;
																								star [61].sprite = starBright;
																								star [60].sprite = starBright;
																							} else if (achievementWombatCount1000) {
																								animalText [20].text = animal [20].count.ToString ("#,###0") + " / 10,000";
																								percentProgress = (animal [20].count) / 10000f;
																								progressBarAnimal [20].value = 1f * percentProgress;
																								animalImage [20].sprite = achievementSprite [61];
																								star [61].sprite = starBright;
																								star [60].sprite = starBright;
																							} else if (achievementWombatCount100) {
																								animalText [20].text = animal [20].count.ToString ("#,###0") + " / 1,000";
																								percentProgress = (animal [20].count) / 1000f;
																								progressBarAnimal [20].value = 1f * percentProgress;
																								animalImage [20].sprite = achievementSprite [60];
																								star [60].sprite = starBright;
																							} else {
																								animalText [20].text = animal [20].count.ToString ("#,###0") + " / 100";
																								animalImage [20].sprite = unknownAchievementSprite;
																								percentProgress = (animal [20].count) / 100f;
																								progressBarAnimal [20].value = 1f * percentProgress;
																							}
																							// Row 21 needs animalsUnlockedOnce >= 22. It uses
																							// star[63..65] and achievementSprite[63..65].
																							if (stats.animalsUnlockedOnce >= 22) {
																								if (achievementZebraCount10000) {
																									animalText [21].text = "Complete";
																									progressBarAnimal [21].value = 1f;
																									animalImage [21].sprite = achievementSprite [65];
																									star [65].sprite = starBright;
																									star [64].sprite = starBright;
																									star [63].sprite = starBright;
																								} else if (achievementZebraCount1000) {
																									animalText [21].text = animal [21].count.ToString ("#,###0") + " / 10,000";
																									percentProgress = (animal [21].count) / 10000f;
																									progressBarAnimal [21].value = 1f * percentProgress;
																									animalImage [21].sprite = achievementSprite [64];
																									star [64].sprite = starBright;
																									star [63].sprite = starBright;
																								} else if (achievementZebraCount100) {
																									animalText [21].text = animal [21].count.ToString ("#,###0") + " / 1,000";
																									percentProgress = (animal [21].count) / 1000f;
																									progressBarAnimal [21].value = 1f * percentProgress;
																									animalImage [21].sprite = achievementSprite [63];
																									star [63].sprite = starBright;
																								} else {
																									animalText [21].text = animal [21].count.ToString ("#,###0") + " / 100";
																									animalImage [21].sprite = unknownAchievementSprite;
																									percentProgress = (animal [21].count) / 100f;
																									progressBarAnimal [21].value = 1f * percentProgress;
																								}
																								// Row 22 needs animalsUnlockedOnce >= 23. Its stars
																								// are 66 to 68 and its sprites are 66 to 68.
																								if (stats.animalsUnlockedOnce >= 23) {
																									if (achievementKoalaCount10000) {
																										animalText [22].text = "Complete";
																										progressBarAnimal [22].value = 1f;
																										animalImage [22].sprite = achievementSprite [68];
																										star [68].sprite = starBright;
																										star [67].sprite = starBright;
																										star [66].sprite = starBright;
																									} else if (achievementKoalaCount1000) {
																										animalText [22].text = animal [22].count.ToString ("#,###0") + " / 10,000";
																										percentProgress = (animal [22].count) / 10000f;
																										progressBarAnimal [22].value = 1f * percentProgress;
																										animalImage [22].sprite = achievementSprite [67];
																										star [67].sprite = starBright;
																										star [66].sprite = starBright;
																									} else if (achievementKoalaCount100) {
																										animalText [22].text = animal [22].count.ToString ("#,###0") + " / 1,000";
																										percentProgress = (animal [22].count) / 1000f;
																										progressBarAnimal [22].value = 1f * percentProgress;
																										animalImage [22].sprite = achievementSprite [66];
																										star [66].sprite = starBright;
																									} else {
																										animalText [22].text = animal [22].count.ToString ("#,###0") + " / 100";
																										animalImage [22].sprite = unknownAchievementSprite;
																										percentProgress = (animal [22].count) / 100f;
																										progressBarAnimal [22].value = 1f * percentProgress;
																									}
																									// Row 23 needs animalsUnlockedOnce >= 24. It uses
																									// star[69..71] and achievementSprite[69..71].
																									if (stats.animalsUnlockedOnce >= 24) {
																										if (achievementKangarooCount10000) {
																											animalText [23].text = "Complete";
																											progressBarAnimal [23].value = 1f;
																											animalImage [23].sprite = achievementSprite [71];
																											star [71].sprite = starBright;
																											star [70].sprite = starBright;
																											star [69].sprite = starBright;
																										} else if (achievementKangarooCount1000) {
																											animalText [23].text = animal [23].count.ToString ("#,###0") + " / 10,000";
																											percentProgress = (animal [23].count) / 10000f;
																											progressBarAnimal [23].value = 1f * percentProgress;
																											animalImage [23].sprite = achievementSprite [70];
																											star [70].sprite = starBright;
																											star [69].sprite = starBright;
																										} else if (achievementKangarooCount100) {
																											animalText [23].text = animal [23].count.ToString ("#,###0") + " / 1,000";
																											percentProgress = (animal [23].count) / 1000f;
																											progressBarAnimal [23].value = 1f * percentProgress;
																											animalImage [23].sprite = achievementSprite [69];
																											star [69].sprite = starBright;
																										} else {
																											animalText [23].text = animal [23].count.ToString ("#,###0") + " / 100";
																											animalImage [23].sprite = unknownAchievementSprite;
																											percentProgress = (animal [23].count) / 100f;
																											progressBarAnimal [23].value = 1f * percentProgress;
																										}
																										// Row 24 needs animalsUnlockedOnce >= 25. Its stars
																										// are 72 to 74 and its sprites are 72 to 74.
																										if (stats.animalsUnlockedOnce >= 25) {
																											if (achievementHippoCount10000) {
																												animalText [24].text = "Complete";
																												progressBarAnimal [24].value = 1f;
																												animalImage [24].sprite = achievementSprite [74];
																												star [74].sprite = starBright;
																												star [73].sprite = starBright;
																												star [72].sprite = starBright;
																											} else if (achievementHippoCount1000) {
																												animalText [24].text = animal [24].count.ToString ("#,###0") + " / 10,000";
																												percentProgress = (animal [24].count) / 10000f;
																												progressBarAnimal [24].value = 1f * percentProgress;
																												animalImage [24].sprite = achievementSprite [73];
																												star [73].sprite = starBright;
																												star [72].sprite = starBright;
																											} else if (achievementHippoCount100) {
																												animalText [24].text = animal [24].count.ToString ("#,###0") + " / 1,000";
																												percentProgress = (animal [24].count) / 1000f;
																												progressBarAnimal [24].value = 1f * percentProgress;
																												animalImage [24].sprite = achievementSprite [72];
																												star [72].sprite = starBright;
																											} else {
																												animalText [24].text = animal [24].count.ToString ("#,###0") + " / 100";
																												animalImage [24].sprite = unknownAchievementSprite;
																												percentProgress = (animal [24].count) / 100f;
																												progressBarAnimal [24].value = 1f * percentProgress;
																											}
																											// Row 25 needs animalsUnlockedOnce >= 26. It uses
																											// star[75..77] and achievementSprite[75..77].
																											if (stats.animalsUnlockedOnce >= 26) {
																												if (achievementGiraffeCount10000) {
																													animalText [25].text = "Complete";
																													progressBarAnimal [25].value = 1f;
																													animalImage [25].sprite = achievementSprite [77];
																													star [77].sprite = starBright;
																													star [76].sprite = starBright;
																													star [75].sprite = starBright;
																												} else if (achievementGiraffeCount1000) {
																													animalText [25].text = animal [25].count.ToString ("#,###0") + " / 10,000";
																													percentProgress = (animal [25].count) / 10000f;
																													progressBarAnimal [25].value = 1f * percentProgress;
																													animalImage [25].sprite = achievementSprite [76];
																													star [76].sprite = starBright;
																													star [75].sprite = starBright;
																												} else if (achievementGiraffeCount100) {
																													animalText [25].text = animal [25].count.ToString ("#,###0") + " / 1,000";
																													percentProgress = (animal [25].count) / 1000f;
																													progressBarAnimal [25].value = 1f * percentProgress;
																													animalImage [25].sprite = achievementSprite [75];
																													star [75].sprite = starBright;
																												} else {
																													animalText [25].text = animal [25].count.ToString ("#,###0") + " / 100";
																													animalImage [25].sprite = unknownAchievementSprite;
																													percentProgress = (animal [25].count) / 100f;
																													progressBarAnimal [25].value = 1f * percentProgress;
																												}
																												// Row 26 needs animalsUnlockedOnce >= 27. Its stars
																												// are 78 to 80 and its sprites are 78 to 80.
																												if (stats.animalsUnlockedOnce >= 27) {
																													if (achievementJaguarCount10000) {
																														animalText [26].text = "Complete";
																														progressBarAnimal [26].value = 1f;
																														animalImage [26].sprite = achievementSprite [80];
																														star [80].sprite = starBright;
																														star [79].sprite = starBright;
																														star [78].sprite = starBright;
																													} else if (achievementJaguarCount1000) {
																														animalText [26].text = animal [26].count.ToString ("#,###0") + " / 10,000";
																														percentProgress = (animal [26].count) / 10000f;
																														progressBarAnimal [26].value = 1f * percentProgress;
																														animalImage [26].sprite = achievementSprite [79];
																														star [79].sprite = starBright;
																														star [78].sprite = starBright;
																													} else if (achievementJaguarCount100) {
																														animalText [26].text = animal [26].count.ToString ("#,###0") + " / 1,000";
																														percentProgress = (animal [26].count) / 1000f;
																														progressBarAnimal [26].value = 1f * percentProgress;
																														animalImage [26].sprite = achievementSprite [78];
																														star [78].sprite = starBright;
																													} else {
																														animalText [26].text = animal [26].count.ToString ("#,###0") + " / 100";
																														animalImage [26].sprite = unknownAchievementSprite;
																														percentProgress = (animal [26].count) / 100f;
																														progressBarAnimal [26].value = 1f * percentProgress;
																													}
																													// Row 27 needs animalsUnlockedOnce >= 28. It uses
																													// star[81..83] and achievementSprite[81..83].
																													if (stats.animalsUnlockedOnce >= 28) {
																														if (achievementRhinoCount10000) {
																															animalText [27].text = "Complete";
																															progressBarAnimal [27].value = 1f;
																															animalImage [27].sprite = achievementSprite [83];
																															star [83].sprite = starBright;
																															star [82].sprite = starBright;
																															star [81].sprite = starBright;
																														} else if (achievementRhinoCount1000) {
																															animalText [27].text = animal [27].count.ToString ("#,###0") + " / 10,000";
																															percentProgress = (animal [27].count) / 10000f;
																															progressBarAnimal [27].value = 1f * percentProgress;
																															animalImage [27].sprite = achievementSprite [82];
																															star [82].sprite = starBright;
																															star [81].sprite = starBright;
																														} else if (achievementRhinoCount100) {
																															animalText [27].text = animal [27].count.ToString ("#,###0") + " / 1,000";
																															percentProgress = (animal [27].count) / 1000f;
																															progressBarAnimal [27].value = 1f * percentProgress;
																															animalImage [27].sprite = achievementSprite [81];
																															star [81].sprite = starBright;
																														} else {
																															animalText [27].text = animal [27].count.ToString ("#,###0") + " / 100";
																															animalImage [27].sprite = unknownAchievementSprite;
																															percentProgress = (animal [27].count) / 100f;
																															progressBarAnimal [27].value = 1f * percentProgress;
																														}
																														// Row 28 needs animalsUnlockedOnce >= 29. Its stars
																														// are 84 to 86 and its sprites are 84 to 86.
																														if (stats.animalsUnlockedOnce >= 29) {
																															if (achievementTigerCount10000) {
																																animalText [28].text = "Complete";
																																progressBarAnimal [28].value = 1f;
																																animalImage [28].sprite = achievementSprite [86];
																																star [86].sprite = starBright;
																																star [85].sprite = starBright;
																																star [84].sprite = starBright;
																															} else if (achievementTigerCount1000) {
																																animalText [28].text = animal [28].count.ToString ("#,###0") + " / 10,000";
																																percentProgress = (animal [28].count) / 10000f;
																																progressBarAnimal [28].value = 1f * percentProgress;
																																animalImage [28].sprite = achievementSprite [85];
																																star [85].sprite = starBright;
																																star [84].sprite = starBright;
																															} else if (achievementTigerCount100) {
																																animalText [28].text = animal [28].count.ToString ("#,###0") + " / 1,000";
																																percentProgress = (animal [28].count) / 1000f;
																																progressBarAnimal [28].value = 1f * percentProgress;
																																animalImage [28].sprite = achievementSprite [84];
																																star [84].sprite = starBright;
																															} else {
																																animalText [28].text = animal [28].count.ToString ("#,###0") + " / 100";
																																animalImage [28].sprite = unknownAchievementSprite;
																																percentProgress = (animal [28].count) / 100f;
																																progressBarAnimal [28].value = 1f * percentProgress;
																															}
																															// Row 29 needs animalsUnlockedOnce >= 30. It uses
																															// star[87..89] and achievementSprite[87..89].
																															if (stats.animalsUnlockedOnce >= 30) {
																																// Row 29 complete: sprite 89, stars 87 to 89 lit,
																																// and the bar filled straight to 1.
																																if (achievementWhaleCount10000) {
																																	animalText [29].text = "Complete";
																																	progressBarAnimal [29].value = 1f;
																																	animalImage [29].sprite = achievementSprite [89];
																																	star [89].sprite = starBright;
																																	star [88].sprite = starBright;
																																	star [87].sprite = starBright;
																																} else if (achievementWhaleCount1000) {
																																	animalText [29].text = animal [29].count.ToString ("#,###0") + " / 10,000";
																																	percentProgress = (animal [29].count) / 10000f;
																																	progressBarAnimal [29].value = 1f * percentProgress;
																																	animalImage [29].sprite = achievementSprite [88];
																																	star [88].sprite = starBright;
																																	star [87].sprite = starBright;
																																} else if (achievementWhaleCount100) {
																																	animalText [29].text = animal [29].count.ToString ("#,###0") + " / 1,000";
																																	percentProgress = (animal [29].count) / 1000f;
																																	progressBarAnimal [29].value = 1f * percentProgress;
																																	animalImage [29].sprite = achievementSprite [87];
																																	star [87].sprite = starBright;
																																} else {
																																	animalText [29].text = animal [29].count.ToString ("#,###0") + " / 100";
																																	animalImage [29].sprite = unknownAchievementSprite;
																																	percentProgress = (animal [29].count) / 100f;
																																	progressBarAnimal [29].value = 1f * percentProgress;
																																}
																																// Row 30 needs animalsUnlockedOnce >= 31. Its stars
																																// are 90 to 92 and its sprites are 90 to 92 (3 × 30
																																// = 90).
																																if (stats.animalsUnlockedOnce >= 31) {
																																	if (achievementElephantCount10000) {
																																		animalText [30].text = "Complete";
																																		progressBarAnimal [30].value = 1f;
																																		animalImage [30].sprite = achievementSprite [92];
																																		star [92].sprite = starBright;
																																		star [91].sprite = starBright;
																																		star [90].sprite = starBright;
																																	} else if (achievementElephantCount1000) {
																																		animalText [30].text = animal [30].count.ToString ("#,###0") + " / 10,000";
																																		percentProgress = (animal [30].count) / 10000f;
																																		progressBarAnimal [30].value = 1f * percentProgress;
																																		animalImage [30].sprite = achievementSprite [91];
																																		star [91].sprite = starBright;
																																		star [90].sprite = starBright;
																																	} else if (achievementElephantCount100) {
																																		animalText [30].text = animal [30].count.ToString ("#,###0") + " / 1,000";
																																		percentProgress = (animal [30].count) / 1000f;
																																		progressBarAnimal [30].value = 1f * percentProgress;
																																		animalImage [30].sprite = achievementSprite [90];
																																		star [90].sprite = starBright;
																																	} else {
																																		animalText [30].text = animal [30].count.ToString ("#,###0") + " / 100";
																																		animalImage [30].sprite = unknownAchievementSprite;
																																		percentProgress = (animal [30].count) / 100f;
																																		progressBarAnimal [30].value = 1f * percentProgress;
																																	}
																																	// Row 31 needs animalsUnlockedOnce >= 32. It uses
																																	// star[93..95] and achievementSprite[93..95].
																																	if (stats.animalsUnlockedOnce >= 32) {
																																		if (achievementGorillaCount10000) {
																																			animalText [31].text = "Complete";
																																			progressBarAnimal [31].value = 1f;
																																			animalImage [31].sprite = achievementSprite [95];
																																			star [95].sprite = starBright;
																																			star [94].sprite = starBright;
																																			star [93].sprite = starBright;
																																		} else if (achievementGorillaCount1000) {
																																			animalText [31].text = animal [31].count.ToString ("#,###0") + " / 10,000";
																																			percentProgress = (animal [31].count) / 10000f;
																																			progressBarAnimal [31].value = 1f * percentProgress;
																																			animalImage [31].sprite = achievementSprite [94];
																																			star [94].sprite = starBright;
																																			star [93].sprite = starBright;
																																		} else if (achievementGorillaCount100) {
																																			animalText [31].text = animal [31].count.ToString ("#,###0") + " / 1,000";
																																			percentProgress = (animal [31].count) / 1000f;
																																			progressBarAnimal [31].value = 1f * percentProgress;
																																			animalImage [31].sprite = achievementSprite [93];
																																			star [93].sprite = starBright;
																																		} else {
																																			animalText [31].text = animal [31].count.ToString ("#,###0") + " / 100";
																																			animalImage [31].sprite = unknownAchievementSprite;
																																			percentProgress = (animal [31].count) / 100f;
																																			progressBarAnimal [31].value = 1f * percentProgress;
																																		}
																																		// Row 32 needs animalsUnlockedOnce >= 33. Its stars
																																		// are 96 to 98 and its sprites are 96 to 98.
																																		if (stats.animalsUnlockedOnce >= 33) {
																																			if (achievementLionCount10000) {
																																				animalText [32].text = "Complete";
																																				progressBarAnimal [32].value = 1f;
																																				animalImage [32].sprite = achievementSprite [98];
																																				star [98].sprite = starBright;
																																				star [97].sprite = starBright;
																																				star [96].sprite = starBright;
																																			} else if (achievementLionCount1000) {
																																				animalText [32].text = animal [32].count.ToString ("#,###0") + " / 10,000";
																																				percentProgress = (animal [32].count) / 10000f;
																																				progressBarAnimal [32].value = 1f * percentProgress;
																																				animalImage [32].sprite = achievementSprite [97];
																																				star [97].sprite = starBright;
																																				star [96].sprite = starBright;
																																			} else if (achievementLionCount100) {
																																				animalText [32].text = animal [32].count.ToString ("#,###0") + " / 1,000";
																																				percentProgress = (animal [32].count) / 1000f;
																																				progressBarAnimal [32].value = 1f * percentProgress;
																																				animalImage [32].sprite = achievementSprite [96];
																																				star [96].sprite = starBright;
																																			} else {
																																				animalText [32].text = animal [32].count.ToString ("#,###0") + " / 100";
																																				animalImage [32].sprite = unknownAchievementSprite;
																																				percentProgress = (animal [32].count) / 100f;
																																				progressBarAnimal [32].value = 1f * percentProgress;
																																			}
																																			// Row 33 needs animalsUnlockedOnce >= 34. It uses
																																			// star[99..101] and achievementSprite[99..101].
																																			if (stats.animalsUnlockedOnce >= 34) {
																																				if (achievementOrcaCount10000) {
																																					animalText [33].text = "Complete";
																																					progressBarAnimal [33].value = 1f;
																																					animalImage [33].sprite = achievementSprite [101];
																																					star [101].sprite = starBright;
																																					star [100].sprite = starBright;
																																					star [99].sprite = starBright;
																																				} else if (achievementOrcaCount1000) {
																																					animalText [33].text = animal [33].count.ToString ("#,###0") + " / 10,000";
																																					percentProgress = (animal [33].count) / 10000f;
																																					progressBarAnimal [33].value = 1f * percentProgress;
																																					animalImage [33].sprite = achievementSprite [100];
																																					star [100].sprite = starBright;
																																					star [99].sprite = starBright;
																																				} else if (achievementOrcaCount100) {
																																					animalText [33].text = animal [33].count.ToString ("#,###0") + " / 1,000";
																																					percentProgress = (animal [33].count) / 1000f;
																																					progressBarAnimal [33].value = 1f * percentProgress;
																																					animalImage [33].sprite = achievementSprite [99];
																																					star [99].sprite = starBright;
																																				} else {
																																					animalText [33].text = animal [33].count.ToString ("#,###0") + " / 100";
																																					animalImage [33].sprite = unknownAchievementSprite;
																																					percentProgress = (animal [33].count) / 100f;
																																					progressBarAnimal [33].value = 1f * percentProgress;
																																				}
																																				// Row 34 needs animalsUnlockedOnce >= 35. Its stars
																																				// are 102 to 104 and its sprites are 102 to 104.
																																				// This is the last row in which the sprite index
																																				// equals the star index.
																																				if (stats.animalsUnlockedOnce >= 35) {
																																					if (achievementPandaCount10000) {
																																						animalText [34].text = "Complete";
																																						progressBarAnimal [34].value = 1f;
																																						animalImage [34].sprite = achievementSprite [104];
																																						star [104].sprite = starBright;
																																						star [103].sprite = starBright;
																																						star [102].sprite = starBright;
																																					} else if (achievementPandaCount1000) {
																																						animalText [34].text = animal [34].count.ToString ("#,###0") + " / 10,000";
																																						percentProgress = (animal [34].count) / 10000f;
																																						progressBarAnimal [34].value = 1f * percentProgress;
																																						animalImage [34].sprite = achievementSprite [103];
																																						star [103].sprite = starBright;
																																						star [102].sprite = starBright;
																																					} else if (achievementPandaCount100) {
																																						animalText [34].text = animal [34].count.ToString ("#,###0") + " / 1,000";
																																						percentProgress = (animal [34].count) / 1000f;
																																						progressBarAnimal [34].value = 1f * percentProgress;
																																						animalImage [34].sprite = achievementSprite [102];
																																						star [102].sprite = starBright;
																																					} else {
																																						animalText [34].text = animal [34].count.ToString ("#,###0") + " / 100";
																																						animalImage [34].sprite = unknownAchievementSprite;
																																						percentProgress = (animal [34].count) / 100f;
																																						progressBarAnimal [34].value = 1f * percentProgress;
																																					}
																																					// Row 35 needs animalsUnlockedOnce >= 36. Its stars
																																					// continue the 3i pattern at star[105..107], but its
																																					// tier sprites come from
																																					// achievementSprite[127..129]. Changing the sprite
																																					// array layout means updating these literals
																																					// separately from the star indices.
																																					if (stats.animalsUnlockedOnce >= 36) {
																																						if (achievementAnimal35Count10000) {
																																							animalText [35].text = "Complete";
																																							progressBarAnimal [35].value = 1f;
																																							// Complete tier for row 35 uses sprite 129 while
																																							// lighting stars 105 to 107.
																																							animalImage [35].sprite = achievementSprite [129];
																																							star [107].sprite = starBright;
																																							star [106].sprite = starBright;
																																							star [105].sprite = starBright;
																																						} else if (achievementAnimal35Count1000) {
																																							animalText [35].text = animal [35].count.ToString ("#,###0") + " / 10,000";
																																							percentProgress = (animal [35].count) / 10000f;
																																							progressBarAnimal [35].value = 1f * percentProgress;
																																							animalImage [35].sprite = achievementSprite [128];
																																							star [106].sprite = starBright;
																																							star [105].sprite = starBright;
																																						} else if (achievementAnimal35Count100) {
																																							animalText [35].text = animal [35].count.ToString ("#,###0") + " / 1,000";
																																							percentProgress = (animal [35].count) / 1000f;
																																							progressBarAnimal [35].value = 1f * percentProgress;
																																							animalImage [35].sprite = achievementSprite [127];
																																							star [105].sprite = starBright;
																																						} else {
																																							animalText [35].text = animal [35].count.ToString ("#,###0") + " / 100";
																																							animalImage [35].sprite = unknownAchievementSprite;
																																							percentProgress = (animal [35].count) / 100f;
																																							progressBarAnimal [35].value = 1f * percentProgress;
																																						}
																																						// Row 36 needs animalsUnlockedOnce >= 37. It uses
																																						// star[108..110] and achievementSprite[130..132]:
																																						// 130 for the 100 tier, 131 for the 1,000 tier and
																																						// 132 for complete.
																																						if (stats.animalsUnlockedOnce >= 37) {
																																							if (achievementAnimal36Count10000) {
																																								animalText [36].text = "Complete";
																																								progressBarAnimal [36].value = 1f;
																																								animalImage [36].sprite = achievementSprite [132];
																																								star [110].sprite = starBright;
																																								star [109].sprite = starBright;
																																								star [108].sprite = starBright;
																																							} else if (achievementAnimal36Count1000) {
																																								animalText [36].text = animal [36].count.ToString ("#,###0") + " / 10,000";
																																								percentProgress = (animal [36].count) / 10000f;
																																								progressBarAnimal [36].value = 1f * percentProgress;
																																								animalImage [36].sprite = achievementSprite [131];
																																								star [109].sprite = starBright;
																																								star [108].sprite = starBright;
																																							} else if (achievementAnimal36Count100) {
																																								animalText [36].text = animal [36].count.ToString ("#,###0") + " / 1,000";
																																								percentProgress = (animal [36].count) / 1000f;
																																								progressBarAnimal [36].value = 1f * percentProgress;
																																								animalImage [36].sprite = achievementSprite [130];
																																								star [108].sprite = starBright;
																																							} else {
																																								animalText [36].text = animal [36].count.ToString ("#,###0") + " / 100";
																																								animalImage [36].sprite = unknownAchievementSprite;
																																								percentProgress = (animal [36].count) / 100f;
																																								progressBarAnimal [36].value = 1f * percentProgress;
																																							}
																																							// Row 37 needs animalsUnlockedOnce >= 38. Its stars
																																							// are 111 to 113 and its sprites are 133 to 135.
																																							if (stats.animalsUnlockedOnce >= 38) {
																																								if (achievementAnimal37Count10000) {
																																									animalText [37].text = "Complete";
																																									progressBarAnimal [37].value = 1f;
																																									animalImage [37].sprite = achievementSprite [135];
																																									star [113].sprite = starBright;
																																									star [112].sprite = starBright;
																																									star [111].sprite = starBright;
																																								} else if (achievementAnimal37Count1000) {
																																									animalText [37].text = animal [37].count.ToString ("#,###0") + " / 10,000";
																																									percentProgress = (animal [37].count) / 10000f;
																																									progressBarAnimal [37].value = 1f * percentProgress;
																																									animalImage [37].sprite = achievementSprite [134];
																																									star [112].sprite = starBright;
																																									star [111].sprite = starBright;
																																								} else if (achievementAnimal37Count100) {
																																									animalText [37].text = animal [37].count.ToString ("#,###0") + " / 1,000";
																																									percentProgress = (animal [37].count) / 1000f;
																																									progressBarAnimal [37].value = 1f * percentProgress;
																																									animalImage [37].sprite = achievementSprite [133];
																																									star [111].sprite = starBright;
																																								} else {
																																									animalText [37].text = animal [37].count.ToString ("#,###0") + " / 100";
																																									animalImage [37].sprite = unknownAchievementSprite;
																																									percentProgress = (animal [37].count) / 100f;
																																									progressBarAnimal [37].value = 1f * percentProgress;
																																								}
																																								// Row 38 needs animalsUnlockedOnce >= 39. Its stars
																																								// are 114 to 116, while its sprites jump to
																																								// achievementSprite[185..187], so the sprite array
																																								// must hold at least 188 entries once this row is
																																								// reached.
																																								if (stats.animalsUnlockedOnce >= 39) {
																																									if (achievementAnimal38Count10000) {
																																										animalText [38].text = "Complete";
																																										progressBarAnimal [38].value = 1f;
																																										animalImage [38].sprite = achievementSprite [187];
																																										star [116].sprite = starBright;
																																										star [115].sprite = starBright;
																																										star [114].sprite = starBright;
																																									} else if (achievementAnimal38Count1000) {
																																										animalText [38].text = animal [38].count.ToString ("#,###0") + " / 10,000";
																																										percentProgress = (animal [38].count) / 10000f;
																																										progressBarAnimal [38].value = 1f * percentProgress;
																																										animalImage [38].sprite = achievementSprite [186];
																																										star [115].sprite = starBright;
																																										star [114].sprite = starBright;
																																									} else if (achievementAnimal38Count100) {
																																										animalText [38].text = animal [38].count.ToString ("#,###0") + " / 1,000";
																																										percentProgress = (animal [38].count) / 1000f;
																																										progressBarAnimal [38].value = 1f * percentProgress;
																																										animalImage [38].sprite = achievementSprite [185];
																																										star [114].sprite = starBright;
																																									} else {
																																										animalText [38].text = animal [38].count.ToString ("#,###0") + " / 100";
																																										animalImage [38].sprite = unknownAchievementSprite;
																																										percentProgress = (animal [38].count) / 100f;
																																										progressBarAnimal [38].value = 1f * percentProgress;
																																									}
																																									// Row 39 is the deepest and needs
																																									// animalsUnlockedOnce >= 40. It uses star[117..119]
																																									// and achievementSprite[188..190], so a full display
																																									// touches stars up to index 119 and sprites up to
																																									// index 190. An unlock count above 40 refreshes no
																																									// further rows.
																																									if (stats.animalsUnlockedOnce >= 40) {
																																										if (achievementAnimal39Count10000) {
																																											animalText [39].text = "Complete";
																																											progressBarAnimal [39].value = 1f;
																																											animalImage [39].sprite = achievementSprite [190];
																																											star [119].sprite = starBright;
																																											star [118].sprite = starBright;
																																											star [117].sprite = starBright;
																																										} else if (achievementAnimal39Count1000) {
																																											animalText [39].text = animal [39].count.ToString ("#,###0") + " / 10,000";
																																											percentProgress = (animal [39].count) / 10000f;
																																											progressBarAnimal [39].value = 1f * percentProgress;
																																											animalImage [39].sprite = achievementSprite [189];
																																											star [118].sprite = starBright;
																																											star [117].sprite = starBright;
																																										} else if (achievementAnimal39Count100) {
																																											animalText [39].text = animal [39].count.ToString ("#,###0") + " / 1,000";
																																											percentProgress = (animal [39].count) / 1000f;
																																											progressBarAnimal [39].value = 1f * percentProgress;
																																											animalImage [39].sprite = achievementSprite [188];
																																											star [117].sprite = starBright;
																																										} else {
																																											animalText [39].text = animal [39].count.ToString ("#,###0") + " / 100";
																																											animalImage [39].sprite = unknownAchievementSprite;
																																											percentProgress = (animal [39].count) / 100f;
																																											progressBarAnimal [39].value = 1f * percentProgress;
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Hands achievementRefreshTime2 to Unity's coroutine scheduler, which controls the
			// pause before the next refresh pass. Because this yield is the only one in the loop,
			// every pass refreshes every eligible row before it waits.
			yield return achievementRefreshTime2;
		}
	}
}
