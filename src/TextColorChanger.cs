/*
 * Flashes the Text on this object: each coroutine sets a highlight color, waits the shared
 * half-second delay, then restores standard.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TextColorChanger : MonoBehaviour {

public RareAnimals rareAnimals;
public UIManager uiManager;
public Color standard, born, dead, shinigami;
    public Text popText;
    WaitForSeconds colorChangeTime = new WaitForSeconds(0.5f);

    void Start() {
    popText = GetComponent<Text> ();
    }

	public void TextColorChangerStop () {
    // Stopping mid-flash leaves the highlight color in place.
    StopCoroutine ("textColorChangerBorn");
    StopCoroutine ("textColorChangerDead");
    }

    public IEnumerator textColorChangerBorn(){
    popText.color = born;
    yield return colorChangeTime;
    popText.color = standard;
    }

    public IEnumerator textColorChangerDead(){
    // The dead flash uses shinigami instead of dead whenever entry 8 of
    // rareAnimals.animalUnlockedBool is true.
    if (rareAnimals.animalUnlockedBool[8] == true) {
    popText.color = shinigami;
    } else{
	popText.color = dead;
    }
    yield return colorChangeTime;
    popText.color = standard;
    }
}
