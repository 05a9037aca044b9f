using UnityEngine;

/// <summary>
/// The free gift: while freeGiftAd is set, a finished rewarded ad gives the gift instead of the
/// mating boost.
/// </summary>
public class Events : MonoBehaviour
{
    public Money money;
    public GameObject freeGiftAdSign;

    public bool freeGiftAd;

    public void freeGiftAdSignChange()
    {
        Money.science += 10;
        money.GemUpdate();
        freeGiftAd = false;
        freeGiftAdSign.SetActive(false);
    }
}
