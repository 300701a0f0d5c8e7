using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part for one game: makes each cup once with the fields the scene would set,
/// and lands each "cup:tag" argument's ball in that cup as Unity's physics does.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Dictionary<string, MonoBehaviour> cups = MakeCups();
        foreach (string arg in args)
        {
            string[] parts = arg.Split(':');
            if (!cups.TryGetValue(parts[0], out MonoBehaviour cup))
            {
                Console.WriteLine("No cup named " + parts[0] + ", skipped");
                continue;
            }
            Land(cup, parts.Length > 1 ? parts[1] : "");
        }
        Console.WriteLine("Lives: " + GameManager.life + ", coins: " + PlayerPrefs.GetInt("coins"));
    }

    public static Dictionary<string, MonoBehaviour> MakeCups()
    {
        return new Dictionary<string, MonoBehaviour>
        {
            ["red"] = new RedCupScript { CoinsToAdd = 1, BallFX = new AudioSource { name = "red BallFX" }, MissedFX = new AudioSource { name = "red MissedFX" } },
            ["yellow"] = new YellowCupScript { CoinsToAdd = 1, BallFX = new AudioSource { name = "yellow BallFX" }, MissedFX = new AudioSource { name = "yellow MissedFX" } },
            ["destroyer"] = new yellowDestroyer(),
        };
    }

    public static void Land(MonoBehaviour cup, string tag)
    {
        var ball = new Collider2D { gameObject = new GameObject { tag = tag, name = tag } };
        cup.GetType().GetMethod("OnTriggerEnter2D", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cup, new object[] { ball });
    }
}
