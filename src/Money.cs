using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Cash, gems (science) and fossils (prestigePoints), shared by the whole game.
/// </summary>
public class Money : MonoBehaviour
{
    public static float cash;
    public static int science;
    public static int prestigePoints;

    public Text gemDisplay;
    public Text prestigePointDisplay;

    public void GemUpdate()
    {
        gemDisplay.text = science.ToString("#,###0");
    }

    public void PrestigePointUpdate()
    {
        prestigePointDisplay.text = prestigePoints.ToString("#,###0");
    }
}
