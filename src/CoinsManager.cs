using UnityEngine;

/// <summary>
/// Adds to the coin total, which lasts in PlayerPrefs under "coins".
/// </summary>
public class CoinsManager : MonoBehaviour
{
    public static void AddCoins(int coins)
    {
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + coins);
    }
}
