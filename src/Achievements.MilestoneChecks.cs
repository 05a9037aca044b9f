/*
 * Polls the zoo's live state after each wait on achievementRefreshTime and unlocks one-time
 * milestones: per-species head counts at 100, 1,000 and 10,000, zoo value, improvements bought,
 * rare animals, visitor income, zoo age, animals born and sold, and two special cases. Each
 * milestone has its own bool field, and once that field is set this loop never fires the milestone
 * again. Firing a milestone writes the shared title, description and image, raises
 * achievementCount and starts the AchievementDisplay coroutine by name. The same pass also opens
 * the large buy-multiplier panel, reports three Google Play Games achievements when the player is
 * signed in, and updates the reward icon from achievementCount and rewardsClaimed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.EventSystems; 

public partial class Achievements : MonoBehaviour {

    /// <summary>
    /// Runs until the coroutine is stopped or its GameObject is deactivated or destroyed. Each
    /// check compares against current state (value at or above a threshold and flag still false)
    /// rather than reacting to a change. Any milestone that is already past with its flag still
    /// false is therefore announced on the next pass. An unhandled exception anywhere in the loop
    /// ends the coroutine, and after that no milestone is checked again.
    /// </summary>
    IEnumerator AchievementsMethod()
    {
        // There is no break or exit. Each iteration is one full pass over every check in written
        // order. That order decides which newly met milestone writes the shared display fields
        // last.
        while (true)
        {

            // The wait comes before the checks, so the first pass runs only after
            // achievementRefreshTime has been yielded once. A shorter wait makes unlocks appear
            // sooner but runs all the loops below more often.
            yield return achievementRefreshTime;


            // Every block below uses this pattern: the threshold test and the flag test must both
            // pass. Trace: animal[0].count is 150 and the flag is false, so the block fires and
            // sets the flag. On the next pass the count is still 150 but the flag is true, so
            // nothing happens. If the count later drops below 100, the flag stays true and the
            // milestone is neither lost nor awarded again. animal must hold at least 40 entries,
            // because every pass reads indices up to 39 whatever the number of species owned.
            if (animal[0].count >= 100 && achievementDungBeetleCount100 == false)
            {
                // Set first so the block fires only once. Without it, the same milestone would be
                // announced again and achievementCount raised on every pass while the count stays
                // at or above 100.
                achievementDungBeetleCount100 = true;
                // The title text and description text are shared by every block in this coroutine.
                // A later block that fires in the same pass overwrites both.
                achievementTitleDisplay.text = "Achievement";
                // The number in the description is display text only and is never read back. The
                // threshold in the if decides the unlock, so the two must be kept in step by hand.
                achievementDescriptionDisplay.text = "Own 100 Dung Beetles";
                // Each fired block adds exactly one here. The total drives the reward counter at
                // the end of the pass, at one reward per ten achievements.
                achievementCount++;
                // The per-species blocks use three sprite indices per species: animal[n] uses 3n,
                // 3n+1 and 3n+2 for the 100, 1,000 and 10,000 tiers. This holds from animal[0]
                // through animal[34]. achievementSprite needs at least 205 entries for every block
                // to fire without an index error, because the highest index read in this method is
                // 204.
                myImageComponent.sprite = achievementSprite[0];
                // Started by string name, one instance per fired block, so the compiler does not
                // check that AchievementDisplay exists. Several instances can run at once when
                // more than one milestone fires in a pass.
                StartCoroutine("AchievementDisplay");
                
            }

            // The tiers are separate ifs, not else-ifs. A count that jumps from 50 to 12,000
            // between passes fires the 100, 1,000 and 10,000 blocks in this one pass and adds 3 to
            // achievementCount. It leaves the 10,000 description and sprite 2 in the shared
            // fields.
            if (animal[0].count >= 1000 && achievementDungBeetleCount1000 == false)
            {
                achievementDungBeetleCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Dung Beetles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[1];
                StartCoroutine("AchievementDisplay");
                
            }

            // This is the last tier for animal[0]. Because the test is >=, a count of exactly
            // 10,000 qualifies and 9,999 does not.
            if (animal[0].count >= 10000 && achievementDungBeetleCount10000 == false)
            {
                achievementDungBeetleCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Dung Beetles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[2];
                StartCoroutine("AchievementDisplay");
                
            }

            // The animal[1] blocks are shown as Spiders and use the achievementSpider flags and
            // sprites 3 to 5. The index into animal decides which count is tested, not the flag
            // name or the text.
            if (animal[1].count >= 100 && achievementSpiderCount100 == false)
            {
                achievementSpiderCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Spiders";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[3];
                StartCoroutine("AchievementDisplay");
                
            }

            // A count of 999 leaves this tier locked even if the 100 tier fired on an earlier
            // pass.
            if (animal[1].count >= 1000 && achievementSpiderCount1000 == false)
            {
                achievementSpiderCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Spiders";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[4];
                StartCoroutine("AchievementDisplay");
                
            }

            // This is the third Spider tier: flag achievementSpiderCount10000 and sprite 5, which
            // is 3 × 1 + 2.
            if (animal[1].count >= 10000 && achievementSpiderCount10000 == false)
            {
                achievementSpiderCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Spiders";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[5];
                StartCoroutine("AchievementDisplay");
            }

            // animal[2] is described as Frogs and uses the achievementFrog flags and sprites 6 to
            // 8. These checks do not consult Stats.speciesOwned, so an unowned species is still
            // tested; a count of 0 simply never passes.
            if (animal[2].count >= 100 && achievementFrogCount100 == false)
            {
                achievementFrogCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Frogs";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[6];
                StartCoroutine("AchievementDisplay");
                
            }

            // This is the Frog 1,000 tier, sprite 7. A frog count already at 1,000 on the first
            // pass fires this block and the 100 tier above together.
            if (animal[2].count >= 1000 && achievementFrogCount1000 == false)
            {
                achievementFrogCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Frogs";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[7];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[2].count >= 10000 && achievementFrogCount10000 == false)
            {
                achievementFrogCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Frogs";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[8];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[3] is announced as Snakes but recorded in the achievementMeerkat flags. Its
            // sprites 9 to 11 follow the 3n rule, since 3 × 3 = 9.
            if (animal[3].count >= 100 && achievementMeerkatCount100 == false)
            {
                achievementMeerkatCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Snakes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[9];
                StartCoroutine("AchievementDisplay");
                
            }

            // Tier two of animal[3] uses sprite 10. Only achievementMeerkatCount1000 stops this
            // block repeating.
            if (animal[3].count >= 1000 && achievementMeerkatCount1000 == false)
            {
                achievementMeerkatCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Snakes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[10];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[3].count >= 10000 && achievementMeerkatCount10000 == false)
            {
                achievementMeerkatCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Snakes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[11];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[4] is shown as Rabbits and stored in the achievementSnake flags, with sprites
            // 12 to 14. Editing a description string here changes only the text shown, not which
            // flag or count is used.
            if (animal[4].count >= 100 && achievementSnakeCount100 == false)
            {
                achievementSnakeCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Rabbits";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[12];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[4].count >= 1000 && achievementSnakeCount1000 == false)
            {
                achievementSnakeCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Rabbits";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[13];
                StartCoroutine("AchievementDisplay");
                
            }

            // The Rabbit 10,000 tier uses sprite 14 and the achievementSnakeCount10000 flag.
            if (animal[4].count >= 10000 && achievementSnakeCount10000 == false)
            {
                achievementSnakeCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Rabbits";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[14];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[5] (Geckos) uses the achievementBeaver flags and sprites 15 to 17, since 3 ×
            // 5 = 15.
            if (animal[5].count >= 100 && achievementBeaverCount100 == false)
            {
                achievementBeaverCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Geckos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[15];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[5].count >= 1000 && achievementBeaverCount1000 == false)
            {
                achievementBeaverCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Geckos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[16];
                StartCoroutine("AchievementDisplay");
                
            }

            // This is the top tier for animal[5], sprite 17, which is 3 × 5 + 2.
            if (animal[5].count >= 10000 && achievementBeaverCount10000 == false)
            {
                achievementBeaverCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Geckos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[17];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[6] is described as Turtles and writes the achievementFlamingo flags and
            // sprites 18 to 20.
            if (animal[6].count >= 100 && achievementFlamingoCount100 == false)
            {
                achievementFlamingoCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Turtles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[18];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[6].count >= 1000 && achievementFlamingoCount1000 == false)
            {
                achievementFlamingoCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Turtles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[19];
                StartCoroutine("AchievementDisplay");
                
            }


            // This is the third tier for animal[6]: sprite 20 = 3 × 6 + 2, flag
            // achievementFlamingoCount10000.
            if (animal[6].count >= 10000 && achievementFlamingoCount10000 == false)
            {
                achievementFlamingoCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Turtles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[20];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[7] appears as Crocodiles, with the achievementTurtle flags and sprites 21 to
            // 23. Adding a tier here takes a new bool field and a new sprite slot. It also adds
            // one more increment to achievementCount, which changes when the next reward becomes
            // available.
            if (animal[7].count >= 100 && achievementTurtleCount100 == false)
            {
                achievementTurtleCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Crocodiles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[21];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[7].count >= 1000 && achievementTurtleCount1000 == false)
            {
                achievementTurtleCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Crocodiles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[22];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[7].count >= 10000 && achievementTurtleCount10000 == false)
            {
                achievementTurtleCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Crocodiles";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[23];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[8] is Otters in the text and is recorded through the achievementMonkey flags,
            // with sprites 24 to 26.
            if (animal[8].count >= 100 && achievementMonkeyCount100 == false)
            {
                achievementMonkeyCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Otters";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[24];
                StartCoroutine("AchievementDisplay");
                
            }


            // Example: 1,500 Otters with the 100 tier already unlocked fires only this block in
            // the current pass.
            if (animal[8].count >= 1000 && achievementMonkeyCount1000 == false)
            {
                achievementMonkeyCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Otters";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[25];
                StartCoroutine("AchievementDisplay");
                
            }


            if (animal[8].count >= 10000 && achievementMonkeyCount10000 == false)
            {
                achievementMonkeyCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Otters";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[26];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[9] is announced as Beavers and stored in the achievementFox flags, with
            // sprites 27 to 29.
            if (animal[9].count >= 100 && achievementFoxCount100 == false)
            {
                achievementFoxCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Beavers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[27];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[9].count >= 1000 && achievementFoxCount1000 == false)
            {
                achievementFoxCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Beavers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[28];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[9].count >= 10000 && achievementFoxCount10000 == false)
            {
                achievementFoxCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Beavers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[29];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[10] (Meerkats in the text) pairs with the achievementPenguin flags and
            // sprites 30 to 32.
            if (animal[10].count >= 100 && achievementPenguinCount100 == false)
            {
                achievementPenguinCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Meerkats";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[30];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[10].count >= 1000 && achievementPenguinCount1000 == false)
            {
                achievementPenguinCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Meerkats";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[31];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[10].count >= 10000 && achievementPenguinCount10000 == false)
            {
                achievementPenguinCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Meerkats";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[32];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[11] is shown as Koalas and uses the achievementToucan flags and sprites 33 to
            // 35, since 3 × 11 = 33.
            if (animal[11].count >= 100 && achievementToucanCount100 == false)
            {
                achievementToucanCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Koalas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[33];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[11].count >= 1000 && achievementToucanCount1000 == false)
            {
                achievementToucanCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Koalas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[34];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[11].count >= 10000 && achievementToucanCount10000 == false)
            {
                achievementToucanCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Koalas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[35];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[12] is described as Kiwis and tracked by the achievementCrocodile flags, with
            // sprites 36 to 38.
            if (animal[12].count >= 100 && achievementCrocodileCount100 == false)
            {
                achievementCrocodileCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Kiwis";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[36];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[12].count >= 1000 && achievementCrocodileCount1000 == false)
            {
                achievementCrocodileCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Kiwis";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[37];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[12].count >= 10000 && achievementCrocodileCount10000 == false)
            {
                achievementCrocodileCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Kiwis";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[38];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[13] is Platypus in the text and stores its unlocks in the achievementKiwi
            // flags, with sprites 39 to 41.
            if (animal[13].count >= 100 && achievementKiwiCount100 == false)
            {
                achievementKiwiCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Platypus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[39];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[13].count >= 1000 && achievementKiwiCount1000 == false)
            {
                achievementKiwiCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Platypus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[40];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[13].count >= 10000 && achievementKiwiCount10000 == false)
            {
                achievementKiwiCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Platypus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[41];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[14] (Kangaroos) sets the achievementMountainGoat flags and uses sprites 42 to
            // 44.
            if (animal[14].count >= 100 && achievementMountainGoatCount100 == false)
            {
                achievementMountainGoatCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Kangaroos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[42];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[14].count >= 1000 && achievementMountainGoatCount1000 == false)
            {
                achievementMountainGoatCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Kangaroos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[43];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[14].count >= 10000 && achievementMountainGoatCount10000 == false)
            {
                achievementMountainGoatCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Kangaroos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[44];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[15] is announced as Monkeys, with the achievementEchidna flags and sprites 45
            // to 47.
            if (animal[15].count >= 100 && achievementEchidnaCount100 == false)
            {
                achievementEchidnaCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Monkeys";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[45];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[15].count >= 1000 && achievementEchidnaCount1000 == false)
            {
                achievementEchidnaCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Monkeys";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[46];
                StartCoroutine("AchievementDisplay");
                
            }


            if (animal[15].count >= 10000 && achievementEchidnaCount10000 == false)
            {
                achievementEchidnaCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Monkeys";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[47];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[16] is Foxes in the text and maps to the achievementDolphin flags and sprites
            // 48 to 50, since 3 × 16 = 48.
            if (animal[16].count >= 100 && achievementDolphinCount100 == false)
            {
                achievementDolphinCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Foxes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[48];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[16].count >= 1000 && achievementDolphinCount1000 == false)
            {
                achievementDolphinCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Foxes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[49];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[16].count >= 10000 && achievementDolphinCount10000 == false)
            {
                achievementDolphinCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Foxes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[50];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[17] (Toucans) writes the achievementBear flags and uses sprites 51 to 53.
            if (animal[17].count >= 100 && achievementBearCount100 == false)
            {
                achievementBearCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Toucans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[51];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[17].count >= 1000 && achievementBearCount1000 == false)
            {
                achievementBearCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Toucans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[52];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[17].count >= 10000 && achievementBearCount10000 == false)
            {
                achievementBearCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Toucans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[53];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[18] is described as Gorillas and uses the achievementPlatypus flags and
            // sprites 54 to 56.
            if (animal[18].count >= 100 && achievementPlatypusCount100 == false)
            {
                achievementPlatypusCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Gorillas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[54];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[18].count >= 1000 && achievementPlatypusCount1000 == false)
            {
                achievementPlatypusCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Gorillas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[55];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[18].count >= 10000 && achievementPlatypusCount10000 == false)
            {
                achievementPlatypusCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Gorillas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[56];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[19] is shown as Pandas and recorded in the achievementShark flags, with
            // sprites 57 to 59.
            if (animal[19].count >= 100 && achievementSharkCount100 == false)
            {
                achievementSharkCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Pandas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[57];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[19].count >= 1000 && achievementSharkCount1000 == false)
            {
                achievementSharkCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Pandas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[58];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[19].count >= 10000 && achievementSharkCount10000 == false)
            {
                achievementSharkCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Pandas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[59];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[20] (Owls) sets the achievementWombat flags, with sprites 60 to 62.
            if (animal[20].count >= 100 && achievementWombatCount100 == false)
            {
                achievementWombatCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Owls";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[60];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[20].count >= 1000 && achievementWombatCount1000 == false)
            {
                achievementWombatCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Owls";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[61];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[20].count >= 10000 && achievementWombatCount10000 == false)
            {
                achievementWombatCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Owls";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[62];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[21] is Walrus in the text and stores its unlocks in the achievementZebra
            // flags, with sprites 63 to 65.
            if (animal[21].count >= 100 && achievementZebraCount100 == false)
            {
                achievementZebraCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Walrus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[63];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[21].count >= 1000 && achievementZebraCount1000 == false)
            {
                achievementZebraCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Walrus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[64];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[21].count >= 10000 && achievementZebraCount10000 == false)
            {
                achievementZebraCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Walrus";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[65];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[22] (Polar Bears) uses the achievementKoala flags and sprites 66 to 68.
            if (animal[22].count >= 100 && achievementKoalaCount100 == false)
            {
                achievementKoalaCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Polar Bears";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[66];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[22].count >= 1000 && achievementKoalaCount1000 == false)
            {
                achievementKoalaCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Polar Bears";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[67];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[22].count >= 10000 && achievementKoalaCount10000 == false)
            {
                achievementKoalaCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Polar Bears";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[68];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[23] is shown as Wolves and maps to the achievementKangaroo flags, with
            // sprites 69 to 71.
            if (animal[23].count >= 100 && achievementKangarooCount100 == false)
            {
                achievementKangarooCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Wolves";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[69];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[23].count >= 1000 && achievementKangarooCount1000 == false)
            {
                achievementKangarooCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Wolves";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[70];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[23].count >= 10000 && achievementKangarooCount10000 == false)
            {
                achievementKangarooCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Wolves";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[71];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[24] is announced as Penguins and stored in the achievementHippo flags, with
            // sprites 72 to 74, since 3 × 24 = 72.
            if (animal[24].count >= 100 && achievementHippoCount100 == false)
            {
                achievementHippoCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Penguins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[72];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[24].count >= 1000 && achievementHippoCount1000 == false)
            {
                achievementHippoCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Penguins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[73];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[24].count >= 10000 && achievementHippoCount10000 == false)
            {
                achievementHippoCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Penguins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[74];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[25] (Jaguars) writes the achievementGiraffe flags and sprites 75 to 77. The
            // next species, animal[26], is the one announced as Giraffes.
            if (animal[25].count >= 100 && achievementGiraffeCount100 == false)
            {
                achievementGiraffeCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Jaguars";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[75];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[25].count >= 1000 && achievementGiraffeCount1000 == false)
            {
                achievementGiraffeCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Jaguars";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[76];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[25].count >= 10000 && achievementGiraffeCount10000 == false)
            {
                achievementGiraffeCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Jaguars";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[77];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[26] is Giraffes in the text and is tracked by the achievementJaguar flags,
            // with sprites 78 to 80.
            if (animal[26].count >= 100 && achievementJaguarCount100 == false)
            {
                achievementJaguarCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Giraffes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[78];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[26].count >= 1000 && achievementJaguarCount1000 == false)
            {
                achievementJaguarCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Giraffes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[79];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[26].count >= 10000 && achievementJaguarCount10000 == false)
            {
                achievementJaguarCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Giraffes";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[80];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[27] (Tigers) sets the achievementRhino flags and uses sprites 81 to 83.
            // Siberian Tigers are a separate species at animal[38] with their own flags.
            if (animal[27].count >= 100 && achievementRhinoCount100 == false)
            {
                achievementRhinoCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[81];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[27].count >= 1000 && achievementRhinoCount1000 == false)
            {
                achievementRhinoCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[82];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[27].count >= 10000 && achievementRhinoCount10000 == false)
            {
                achievementRhinoCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[83];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[28] is described as Zebras and uses the achievementTiger flags and sprites 84
            // to 86.
            if (animal[28].count >= 100 && achievementTigerCount100 == false)
            {
                achievementTigerCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Zebras";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[84];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[28].count >= 1000 && achievementTigerCount1000 == false)
            {
                achievementTigerCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Zebras";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[85];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[28].count >= 10000 && achievementTigerCount10000 == false)
            {
                achievementTigerCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Zebras";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[86];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[29] (Rhinos) stores its unlocks in the achievementWhale flags, with sprites
            // 87 to 89.
            if (animal[29].count >= 100 && achievementWhaleCount100 == false)
            {
                achievementWhaleCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Rhinos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[87];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[29].count >= 1000 && achievementWhaleCount1000 == false)
            {
                achievementWhaleCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Rhinos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[88];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[29].count >= 10000 && achievementWhaleCount10000 == false)
            {
                achievementWhaleCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Rhinos";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[89];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[30] is shown as Manatees and maps to the achievementElephant flags, with
            // sprites 90 to 92.
            if (animal[30].count >= 100 && achievementElephantCount100 == false)
            {
                achievementElephantCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Manatees";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[90];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[30].count >= 1000 && achievementElephantCount1000 == false)
            {
                achievementElephantCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Manatees";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[91];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[30].count >= 10000 && achievementElephantCount10000 == false)
            {
                achievementElephantCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Manatees";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[92];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[31] (Dolphins) writes the achievementGorilla flags and uses sprites 93 to 95.
            if (animal[31].count >= 100 && achievementGorillaCount100 == false)
            {
                achievementGorillaCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Dolphins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[93];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[31].count >= 1000 && achievementGorillaCount1000 == false)
            {
                achievementGorillaCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Dolphins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[94];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[31].count >= 10000 && achievementGorillaCount10000 == false)
            {
                achievementGorillaCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Dolphins";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[95];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[32] is Sharks in the text and is tracked by the achievementLion flags, with
            // sprites 96 to 98.
            if (animal[32].count >= 100 && achievementLionCount100 == false)
            {
                achievementLionCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Sharks";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[96];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[32].count >= 1000 && achievementLionCount1000 == false)
            {
                achievementLionCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Sharks";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[97];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[32].count >= 10000 && achievementLionCount10000 == false)
            {
                achievementLionCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Sharks";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[98];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[33] (Orcas) uses the achievementOrca flags and sprites 99 to 101, since 3 ×
            // 33 = 99.
            if (animal[33].count >= 100 && achievementOrcaCount100 == false)
            {
                achievementOrcaCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Orcas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[99];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[33].count >= 1000 && achievementOrcaCount1000 == false)
            {
                achievementOrcaCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Orcas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[100];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[33].count >= 10000 && achievementOrcaCount10000 == false)
            {
                achievementOrcaCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Orcas";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[101];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[34] (Whales) uses the achievementPanda flags and sprites 102 to 104. It is
            // the last species whose sprite indices follow the 3n rule.
            if (animal[34].count >= 100 && achievementPandaCount100 == false)
            {
                achievementPandaCount100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Whales";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[102];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[34].count >= 1000 && achievementPandaCount1000 == false)
            {
                achievementPandaCount1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Whales";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[103];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[34].count >= 10000 && achievementPandaCount10000 == false)
            {
                achievementPandaCount10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Whales";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[104];
                StartCoroutine("AchievementDisplay");
                
            }



            // From animal[35] on, flags are named by index (achievementAnimal35 and so on) and
            // sprite indices no longer equal 3n. Cheetahs use 127 to 129 rather than 3 × 35 = 105.
            if (animal[35].count >= 100 && achievementAnimal35Count100 == false)
            {
                achievementAnimal35Count100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Cheetahs";
                achievementCount++;
                // Sprite 127 starts this species' run of three. Slots 106 to 112 belong to the
                // zoo-value tiers further down.
                myImageComponent.sprite = achievementSprite[127];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[35].count >= 1000 && achievementAnimal35Count1000 == false)
            {
                achievementAnimal35Count1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Cheetahs";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[128];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[35].count >= 10000 && achievementAnimal35Count10000 == false)
            {
                achievementAnimal35Count10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Cheetahs";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[129];
                StartCoroutine("AchievementDisplay");
                
            }

            // animal[36] (Elephants) uses the achievementAnimal36 flags and sprites 130 to 132,
            // continuing straight on from the Cheetah run.
            if (animal[36].count >= 100 && achievementAnimal36Count100 == false)
            {
                achievementAnimal36Count100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Elephants";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[130];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[36].count >= 1000 && achievementAnimal36Count1000 == false)
            {
                achievementAnimal36Count1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Elephants";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[131];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[36].count >= 10000 && achievementAnimal36Count10000 == false)
            {
                achievementAnimal36Count10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Elephants";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[132];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[37] (Lions) uses the achievementAnimal37 flags and sprites 133 to 135.
            if (animal[37].count >= 100 && achievementAnimal37Count100 == false)
            {
                achievementAnimal37Count100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Lions";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[133];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[37].count >= 1000 && achievementAnimal37Count1000 == false)
            {
                achievementAnimal37Count1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Lions";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[134];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[37].count >= 10000 && achievementAnimal37Count10000 == false)
            {
                achievementAnimal37Count10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Lions";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[135];
                StartCoroutine("AchievementDisplay");
                
            }



            // animal[38] (Siberian Tigers) jumps to sprites 185 to 187. From here on, the sprite
            // slot for each milestone must be read from its block rather than computed from the
            // index.
            if (animal[38].count >= 100 && achievementAnimal38Count100 == false)
            {
                achievementAnimal38Count100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Siberian Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[185];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[38].count >= 1000 && achievementAnimal38Count1000 == false)
            {
                achievementAnimal38Count1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Siberian Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[186];
                StartCoroutine("AchievementDisplay");
                
            }

            if (animal[38].count >= 10000 && achievementAnimal38Count10000 == false)
            {
                achievementAnimal38Count10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Siberian Tigers";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[187];
                StartCoroutine("AchievementDisplay");
                
            }


            // animal[39] is shown as Humans and uses the achievementAnimal39 flags and sprites 188
            // to 190. These sit just below the visitor-income run that starts at 191.
            if (animal[39].count >= 100 && achievementAnimal39Count100 == false)
            {
                achievementAnimal39Count100 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 100 Humans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[188];
                StartCoroutine("AchievementDisplay");

            }

            if (animal[39].count >= 1000 && achievementAnimal39Count1000 == false)
            {
                achievementAnimal39Count1000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 1,000 Humans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[189];
                StartCoroutine("AchievementDisplay");

            }

            if (animal[39].count >= 10000 && achievementAnimal39Count10000 == false)
            {
                achievementAnimal39Count10000 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Own 10,000 Humans";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[190];
                StartCoroutine("AchievementDisplay");

            }



            ///// ZOO VALUE

            Stats.totalZooValue = Stats.totalAnimalValue + Money.cash + Stats.improvementMoneySpent + Stats.upgradeMoneySpent;

            // Zoo value is recomputed on every pass just above. It is the sum of animal value,
            // cash, improvement spending and upgrade spending, written to the static
            // Stats.totalZooValue so other code sees the fresh figure. Example: 400,000 + 350,000
            // + 200,000 + 100,000 = 1,050,000, which meets the $1 Million tier.
            if (Stats.totalZooValue >= 1000000f && achievementZooValueMil == false)
            {
                // This uses the same one-shot guard as the species blocks. Each flag's suffix
                // names its scale: Mil, Bil, Tri, q, Q, s, S.
                achievementZooValueMil = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Million";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[106];
                StartCoroutine("AchievementDisplay");

            }

            // The zoo-value tiers step up by a factor of 1,000, from 10^6 at $1 Million to 10^24
            // at $1 Septillion, with sprites 106 to 112 in order. Money already spent on
            // improvements and upgrades counts toward the sum, so spending cash does not take
            // value away from these tiers.
            if (Stats.totalZooValue >= 1000000000f && achievementZooValueBil == false)
            {
                achievementZooValueBil = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Billion";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[107];
                StartCoroutine("AchievementDisplay");

            }

            // 10^12, one Trillion, sprite 108.
            if (Stats.totalZooValue >= 1000000000000f && achievementZooValueTri == false)
            {
                achievementZooValueTri = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Trillion";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[108];
                StartCoroutine("AchievementDisplay");

            }


            // 10^15. The description uses lower-case q as the short mark for Quadrillion, kept
            // distinct from upper-case Q below.
            if (Stats.totalZooValue >= 1000000000000000f && achievementZooValueq == false)
            {
                achievementZooValueq = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Quadrillion (q)";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[109];
                StartCoroutine("AchievementDisplay");

            }

            // 10^18, Quintillion, marked Q, sprite 110.
            if (Stats.totalZooValue >= 1000000000000000000f && achievementZooValueQ == false)
            {
                achievementZooValueQ = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Quintillion (Q)";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[110];
                StartCoroutine("AchievementDisplay");

            }

            // 10^21, Sextillion, marked lower-case s, sprite 111.
            if (Stats.totalZooValue >= 1000000000000000000000f && achievementZooValues == false)
            {
                achievementZooValues = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Sextillion (s)";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[111];
                StartCoroutine("AchievementDisplay");

            }

            // 10^24, Septillion, marked upper-case S. This is the highest zoo-value tier checked
            // here, sprite 112.
            if (Stats.totalZooValue >= 1000000000000000000000000f && achievementZooValueS == false)
            {
                achievementZooValueS = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Value of $1 Septillion (S)";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[112];
                StartCoroutine("AchievementDisplay");

            }



            // The improvement tiers read the static Stats.improvementsPurchased at 50, 200, 500,
            // 1,000, 2,000, 5,000 and 10,000. They use flags achievementImprovementCount1 to 7 and
            // sprites 143 to 149. Example: 600 purchases unlock tiers 1 to 3, and if that total
            // was reached between two passes, all three fire together.
            if (Stats.improvementsPurchased >= 50 && achievementImprovementCount1 == false)
            {
                achievementImprovementCount1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 50 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[143];
                StartCoroutine("AchievementDisplay");
            }


            if (Stats.improvementsPurchased >= 200 && achievementImprovementCount2 == false)
            {
                // The second tier is at 200. The flag numbers 1 to 7 are tier positions, not
                // purchase counts.
                achievementImprovementCount2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 200 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[144];
                StartCoroutine("AchievementDisplay");
            }

            if (Stats.improvementsPurchased >= 500 && achievementImprovementCount3 == false)
            {
                achievementImprovementCount3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 500 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[145];
                StartCoroutine("AchievementDisplay");
            }

            if (Stats.improvementsPurchased >= 1000 && achievementImprovementCount4 == false)
            {
                // 1,000 improvements, sprite 146.
                achievementImprovementCount4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 1,000 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[146];
                StartCoroutine("AchievementDisplay");
            }

            if (Stats.improvementsPurchased >= 2000 && achievementImprovementCount5 == false)
            {
                achievementImprovementCount5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 2,000 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[147];
                StartCoroutine("AchievementDisplay");
            }

            if (Stats.improvementsPurchased >= 5000 && achievementImprovementCount6 == false)
            {
                achievementImprovementCount6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 5,000 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[148];
                StartCoroutine("AchievementDisplay");
            }

            if (Stats.improvementsPurchased >= 10000 && achievementImprovementCount7 == false)
            {
                // 10,000 improvements, the last improvement tier, sprite 149.
                achievementImprovementCount7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 10,000 Zoo Improvements";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[149];
                StartCoroutine("AchievementDisplay");
            }


            ///// RARE ANIMALS OWNED

            if (rareAnimals.rareAnimalsOwned >= 1 && achievementPermImprovementCount1 == false)
            {
                // The rare-animal tiers test rareAnimals.rareAnimalsOwned but store their unlocks
                // in the achievementPermImprovementCount flags. The thresholds are 1, 2, 3, 5, 7,
                // 10 and 15, with sprites 198 to 204. Example: owning 4 unlocks the first three
                // tiers, and the next tier waits for a fifth.
                achievementPermImprovementCount1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 1 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[198];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 2 && achievementPermImprovementCount2 == false)
            {
                achievementPermImprovementCount2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 2 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[199];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 3 && achievementPermImprovementCount3 == false)
            {
                achievementPermImprovementCount3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 3 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[200];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 5 && achievementPermImprovementCount4 == false)
            {
                // The thresholds skip 4, so the fourth flag belongs to 5 owned.
                achievementPermImprovementCount4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 5 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[201];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 7 && achievementPermImprovementCount5 == false)
            {
                achievementPermImprovementCount5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 7 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[202];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 10 && achievementPermImprovementCount6 == false)
            {
                // At 10 rare animals, a later drop in the owned count leaves this unlock in place,
                // as with every other tier.
                achievementPermImprovementCount6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 10 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[203];
                StartCoroutine("AchievementDisplay");
            }

            if (rareAnimals.rareAnimalsOwned >= 15 && achievementPermImprovementCount7 == false)
            {
                // 15 is the last rare-animal tier. Its sprite, 204, is the highest sprite index
                // read in this method.
                achievementPermImprovementCount7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Purchase 15 Rare Animals";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[204];
                StartCoroutine("AchievementDisplay");
            }


            ///// VISITOR INCOME


            if (Visitors.incomePerSec >= 1000f && achievementVisitorIncome1 == false)
            {
                // Visitor income is a rate read from the static Visitors.incomePerSec, so it can
                // rise and fall. Once a tier's flag is set, a later drop does not lock it again.
                // The tiers are 1,000, 50,000, 10^6, 10^8, 10^10, 10^12 and 2 × 10^14 per second,
                // with sprites 191 to 197.
                achievementVisitorIncome1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 1,000 / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[191];
                StartCoroutine("AchievementDisplay");
            }


            if (Visitors.incomePerSec >= 50000f && achievementVisitorIncome2 == false)
            {
                // An income of 60,000 per second fires this tier. If the 1,000 tier above is still
                // unlocked, both fire in the same pass.
                achievementVisitorIncome2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 50,000 / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[192];
                StartCoroutine("AchievementDisplay");
            }

            if (Visitors.incomePerSec >= 1000000f && achievementVisitorIncome3 == false)
            {
                // 10^6 per second, described as 1 Mil.
                achievementVisitorIncome3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 1 Mil / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[193];
                StartCoroutine("AchievementDisplay");
            }

            if (Visitors.incomePerSec >= 100000000f && achievementVisitorIncome4 == false)
            {
                // 10^8 per second, described as 100 Mil.
                achievementVisitorIncome4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 100 Mil / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[194];
                StartCoroutine("AchievementDisplay");
            }

            if (Visitors.incomePerSec >= 10000000000f && achievementVisitorIncome5 == false)
            {
                // 10^10 per second, 10 Bil.
                achievementVisitorIncome5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 10 Bil / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[195];
                StartCoroutine("AchievementDisplay");
            }

            if (Visitors.incomePerSec >= 1000000000000f && achievementVisitorIncome6 == false)
            {
                // 10^12 per second, 1 Tri.
                achievementVisitorIncome6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 1 Tri / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[196];
                StartCoroutine("AchievementDisplay");
            }

            if (Visitors.incomePerSec >= 200000000000000f && achievementVisitorIncome7 == false)
            {
                // 2 × 10^14 per second, 200 Tri, the last income tier, sprite 197.
                achievementVisitorIncome7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Have visitor income of $ 200 Tri / sec";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[197];
                StartCoroutine("AchievementDisplay");
            }

            ///// ZOO AGE IN MINUTES

            stats.zooAge = DateTime.Now - stats.zooStart;
            // zooAge is recomputed on each pass just above as the device's local clock
            // (DateTime.Now) minus stats.zooStart, and stored back on the stats object.
            // TotalMinutes turns that span into fractional minutes, so 1 day and 2 hours reads as
            // 1,560. A zooStart later than now gives a negative span, which meets no tier.
            zooAgeMinutes = stats.zooAge.TotalMinutes;

            // 360 minutes = 6 × 60, the 6-hour tier, sprite 157. The age tiers use sprites 157 to
            // 163.
            if (zooAgeMinutes >= 360f && achievementTime1 == false)
            {
                achievementTime1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 6 Hours";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[157];
                StartCoroutine("AchievementDisplay");
            }

            // 1,440 = 24 × 60 minutes, one day.
            if (zooAgeMinutes >= 1440f && achievementTime2 == false)
            {
                achievementTime2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 1 Day";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[158];
                StartCoroutine("AchievementDisplay");
            }
            // 4,320 = 3 × 1,440, three days.
            if (zooAgeMinutes >= 4320f && achievementTime3 == false)
            {
                achievementTime3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 3 Days";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[159];
                StartCoroutine("AchievementDisplay");
            }
            // 10,080 = 7 × 1,440, one week.
            if (zooAgeMinutes >= 10080f && achievementTime4 == false)
            {
                achievementTime4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 1 Week";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[160];
                StartCoroutine("AchievementDisplay");
            }
            // 20,160 = 14 × 1,440, two weeks.
            if (zooAgeMinutes >= 20160f && achievementTime5 == false)
            {
                achievementTime5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 2 Weeks";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[161];
                StartCoroutine("AchievementDisplay");
            }
            // 43,200 = 30 × 1,440, so a month here means 30 days. The literal has no f suffix, but
            // the comparison against the minute count works the same way.
            if (zooAgeMinutes >= 43200 && achievementTime6 == false)
            {
                achievementTime6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 1 Month";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[162];
                StartCoroutine("AchievementDisplay");
            }
            // 129,600 = 90 × 1,440, three 30-day months, the last age tier.
            if (zooAgeMinutes >= 129600 && achievementTime7 == false)
            {
                achievementTime7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "Zoo Age of 3 Months";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[163];
                StartCoroutine("AchievementDisplay");
            }

            ///// ANIMALS BORN

            totalAnimalsBorn = 0f;

            // totalAnimalsBorn is reset to 0 just above so the total does not build up across
            // passes. The loop sums animalsBorn over indices 0 to speciesOwned − 1 only; with
            // speciesOwned at 0 it does not run, and entries past that range are left out. i is a
            // field, not a local, so its value is shared with the other loops in this method.
            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {
                // Only the first speciesOwned slots are read, so owned species must occupy the
                // lowest indices of animal for their births to count.
                totalAnimalsBorn = totalAnimalsBorn + animal[i].animalsBorn;
            }
            // stats.accumulatedAnimalsBorn is added once, after the per-species sum. Example:
            // three owned species with 4,000, 3,000 and 2,500 born, plus 1,000 accumulated, give
            // 10,500, which unlocks the 10,000 tier.
            totalAnimalsBorn += stats.accumulatedAnimalsBorn;

            // The birth tiers are 10,000, 50,000, 250,000, 1 million, 2.5 million, 10 million and
            // 100 million, with sprites 164 to 170.
            if (totalAnimalsBorn >= 10000 && achievementAnimalsBorn1 == false)
            {
                achievementAnimalsBorn1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "10,000 Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[164];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 50000 && achievementAnimalsBorn2 == false)
            {
                achievementAnimalsBorn2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "50,000 Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[165];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 250000 && achievementAnimalsBorn3 == false)
            {
                achievementAnimalsBorn3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "250,000 Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[166];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 1000000 && achievementAnimalsBorn4 == false)
            {
                achievementAnimalsBorn4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "1,000,000 Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[167];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 2500000 && achievementAnimalsBorn5 == false)
            {
                achievementAnimalsBorn5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "2.5 Million Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[168];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 10000000 && achievementAnimalsBorn6 == false)
            {
                achievementAnimalsBorn6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "10 Million Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[169];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsBorn >= 100000000 && achievementAnimalsBorn7 == false)
            {
                achievementAnimalsBorn7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "100 Million Animals Born";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[170];
                StartCoroutine("AchievementDisplay");
            }

            ///// ANIMALS SOLD

            totalAnimalsSold = 0f;

            // The sold total has the same shape as the birth total: reset to 0 above, sum
            // animalsSold over the owned indices, then add stats.accumulatedAnimalsSold.
            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {
                totalAnimalsSold = totalAnimalsSold + animal[i].animalsSold;
            }
            // Example: 600 and 300 sold across two owned species, plus 150 accumulated, give
            // 1,050, enough for the 1,000 tier.
            totalAnimalsSold += stats.accumulatedAnimalsSold;

            // The sale tiers are 1,000, 50,000, 250,000, 1 million, 2 million, 5 million and 10
            // million, with sprites 171 to 177.
            if (totalAnimalsSold >= 1000 && achievementAnimalsSold1 == false)
            {
                achievementAnimalsSold1 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "1,000 Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[171];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 50000 && achievementAnimalsSold2 == false)
            {
                achievementAnimalsSold2 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "50,000 Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[172];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 250000 && achievementAnimalsSold3 == false)
            {
                achievementAnimalsSold3 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "250,000 Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[173];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 1000000 && achievementAnimalsSold4 == false)
            {
                achievementAnimalsSold4 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "1 Million Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[174];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 2000000 && achievementAnimalsSold5 == false)
            {
                achievementAnimalsSold5 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "2 Million Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[175];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 5000000 && achievementAnimalsSold6 == false)
            {
                achievementAnimalsSold6 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "5 Million Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[176];
                StartCoroutine("AchievementDisplay");
            }

            if (totalAnimalsSold >= 10000000 && achievementAnimalsSold7 == false)
            {
                achievementAnimalsSold7 = true;
                achievementTitleDisplay.text = "Achievement";
                achievementDescriptionDisplay.text = "10 Million Animals Sold";
                achievementCount++;
                myImageComponent.sprite = achievementSprite[177];
                StartCoroutine("AchievementDisplay");
            }


            /// OTHER ACHIEVEMENTS

            if (Stats.totalZooValue >= 1000000f && Stats.speciesOwned == 1 && achievementDungBeetleParadise == false)
            {
                // This needs a zoo value of at least 1,000,000, using the figure computed earlier
                // in this pass, and exactly one species owned. Only the flag test is here; the
                // unlock is left to DungBeetleParadiseAchievement. Unless that method sets
                // achievementDungBeetleParadise, it is called again on every pass while the
                // condition holds.
                DungBeetleParadiseAchievement();
            }

            if (drinks.count < 1 && Stats.speciesOwned >= 36 && achievementNoVisitors == false)
            {
                // This needs drinks.count below 1 and at least 36 species owned. The same rule
                // applies: NoVisitorsAchievement must set achievementNoVisitors, or the call
                // repeats on every pass.
                NoVisitorsAchievement();
            }


            ////// TIME-SAVING PANEL

            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {
                // Scans the owned species for any count strictly above 20,000, so 20,001 qualifies
                // and 20,000 does not. The static SaveLoad.bottomPanelLargeActive is set before
                // the call. Only the first qualifying species triggers ActivateLargeBuyMultiplier,
                // and later passes skip it.
                if (animal[i].count > 20000 && SaveLoad.bottomPanelLargeActive == false)
                {
                    // Because this flag is static on SaveLoad, other scripts can read or reset it
                    // without a reference. While it stays true, none of this loop's checks can
                    // call the method again.
                    SaveLoad.bottomPanelLargeActive = true;
                    // The loop still walks the remaining species, but their checks fail on the
                    // flag.
                    help.ActivateLargeBuyMultiplier();
                }
            }


            /// GOOGLE PLAY GAMES

            if (Social.localUser.authenticated == true)
            {

                // These reports are sent only while Social.localUser is authenticated. Unlike the
                // in-game blocks there is no flag here, so each report is sent again on every pass
                // for as long as its condition holds.
                if (Stats.speciesOwned >= 5)
                {
                    // A progress of 100.0 marks a standard Play Games achievement as unlocked. The
                    // callback runs when the platform answers and only logs the success result.
                    // Its text mentions 5 species, while the test above accepts 5 or more.
                    PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_deep_in_the_jungle, 100.0f, (bool success) =>
                    {
                        Debug.Log("Species Owned = 5 " + success);
                    });
                }

                if (OpenZoo.zooIsOpen == true)
                {
                    // Reported whenever the static OpenZoo.zooIsOpen is true.
                    PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_open_for_business, 100.0f, (bool success) =>
                    {
                        Debug.Log("Open for Business " + success);
                    });
                }

                if (monkeyApocalypseEndImprovement.count >= 1)
                {
                    // Reported once monkeyApocalypseEndImprovement.count reaches 1 or more.
                    PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_robomonkey_start_kit, 100.0f, (bool success) =>
                    {
                        Debug.Log("RoboMonkey Start " + success);
                    });
                }


            }

            /// REWARD COUNTER

            rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;

            // rewardAvailableCount is set just above as one reward per ten achievements, minus
            // rewardsClaimed. Example: 20 achievements with 1 claimed gives 2 − 1 = 1, so the icon
            // shows. After a second claim it drops to 0.
            if (rewardAvailableCount > 0)
            {
                // Shown only while at least one earned reward is unclaimed.
                achievementAvailableIcon.SetActive(true);
            }
            else
            {
                // Hidden for zero and for any negative result, such as when rewardsClaimed exceeds
                // the earned count. This runs on every pass, so the icon follows the latest
                // values.
                achievementAvailableIcon.SetActive(false);
            }


        }
    }

}
