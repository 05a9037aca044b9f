/*
 * Controls the AchievementsMethod2 coroutine by name and resets the achievement display by hiding
 * animal panels and darkening stars.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using TapjoyUnity;
using UnityEngine.Analytics;

public partial class Achievements : MonoBehaviour {

	public void AchievementsMethod2Start () {
		// Started by string name, which the string overload of StopCoroutine needs in order to
		// stop it.
		StartCoroutine ("AchievementsMethod2");
	}

	public void AchievementsMethod2Stop () {
		StopCoroutine ("AchievementsMethod2");
	}

	public void ResetAchievementPanels () {
		// Starting at 1 leaves animalPanel[0] active.
		i = 1;
		while (i <= 39) {
			animalPanel [i].SetActive (false);
			i++;
		}
		i = 0;
		// Resets all 120 stars of the 40 animal rows, indices 0 through 119.
		while (i <= 119) {
			star [i].sprite = starDark;
			i++;
		}
	}
}
