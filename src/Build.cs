using UnityEngine;

/// <summary>
/// A zoo improvement, such as drinks; count is how many are built.
/// </summary>
public class Build : MonoBehaviour
{
    public int count;
}
