using UnityEngine;

/// <summary>
/// How many animals one buy or sell moves.
/// </summary>
public class BuyMultiplier : MonoBehaviour
{
    public static int buyMultiplier = 1;
}
