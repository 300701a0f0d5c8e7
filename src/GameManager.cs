using UnityEngine;

/// <summary>
/// Holds the lives left in the game, which starts with 3.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static int life = 3;
}
