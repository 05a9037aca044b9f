using UnityEngine;

/// <summary>
/// Stores which animal a UI button refers to in static fields, so other scripts can read the
/// current selection without holding a reference.
/// </summary>
public class AnimalUpgradeSelector : MonoBehaviour
{
    public int animalNumber;

    /// <summary>
    /// Holds the last opened upgrade menu's animal. Every selector instance shares it, and the last
    /// click wins.
    /// </summary>
    public static int uP;
    public int tradeNumber;
    //make static, so that it makes this animalNumber the one that is referenced in UpgradeSelector.
    public static int tradeNumberStatic;
    public static int toolTipInt;
    public void UpgradeMenuOpen()
    {
        uP = animalNumber;
    }

    public void TradeNumberSelector()
    {
        tradeNumberStatic = tradeNumber;
    }

    public void ToolTipSelector()
    {
        toolTipInt = animalNumber;
    }
}
