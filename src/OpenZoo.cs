using UnityEngine;

public class OpenZoo : MonoBehaviour
{
    public static bool zooIsOpen;
}
