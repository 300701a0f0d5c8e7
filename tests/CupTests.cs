/*
 * Runs the cup scripts through Program, capturing console output and checking the printed engine
 * actions and the closing lives and coins line. The constructor resets the static life count and
 * the PlayerPrefs files before each test, because both outlast a test and PlayerPrefs values even
 * outlast a run.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CupTests
{
    readonly StringWriter output = new StringWriter();

    public CupTests()
    {
        // Output is redirected first so that Lines also sees what Main prints.
        Console.SetOut(output);
        GameManager.life = 3;
        PlayerPrefs.SetInt("sounds", 0);
        PlayerPrefs.SetInt("coins", 0);
        PlayerPrefs.SetInt("reklam", 0);
    }

    /// <summary>
    /// RemoveEmptyEntries drops the empty piece after the final newline.
    /// </summary>
    string[] Lines => output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void RedCupPaysForRedAndTakesALifeForYellowOrBlue()
    {
        // Lives go from 3 to 1 from the two misses, and coins go from 0 to 1 from the one red hit.
        Program.Main(new[] { "red:redBall", "red:yellowBall", "red:blueBall" });
        Assert.Equal(new[] { "Destroyed redBall", "Played red BallFX", "Destroyed yellowBall", "Played red MissedFX",
            "Destroyed blueBall", "Played red MissedFX", "Lives: 1, coins: 1" }, Lines);
    }

    [Fact]
    public void YellowCupPaysForYellowAndTakesALifeForRedOrBlue()
    {
        Program.Main(new[] { "yellow:yellowBall", "yellow:redBall", "yellow:blueBall" });
        Assert.Equal(new[] { "Destroyed yellowBall", "Played yellow BallFX", "Destroyed redBall", "Played yellow MissedFX",
            "Destroyed blueBall", "Played yellow MissedFX", "Lives: 1, coins: 1" }, Lines);
    }

    [Fact]
    public void DestroyerRemovesYellowBallsOnly()
    {
        Program.Main(new[] { "destroyer:yellowBall", "destroyer:redBall", "destroyer:blueBall" });
        Assert.Equal(new[] { "Destroyed yellowBall", "Lives: 3, coins: 0" }, Lines);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(2, false)]
    public void SoundsOneMutesAndOtherValuesLeaveTheMuteStateAlone(int sounds, bool muted)
    {
        // With sounds at 2, mute is expected to stay false, and neither case should play any
        // sound.
        PlayerPrefs.SetInt("sounds", sounds);
        var cup = (RedCupScript)Program.MakeCups()["red"];
        Program.Land(cup, "redBall");
        Assert.Equal(muted, cup.BallFX.mute);
        Assert.DoesNotContain(Lines, line => line.StartsWith("Played"));
    }

    [Fact]
    public void AdvertShowsOnEverySecondGameOver()
    {
        // Two game overs in a row: reklam goes from 0 to 1 with no advert, then back to 0 with
        // one.
        GameManager.life = 1;
        Program.Main(new[] { "red:blueBall" });
        Assert.Equal(1, PlayerPrefs.GetInt("reklam"));
        Assert.DoesNotContain("Advert shown", Lines);
        GameManager.life = 1;
        Program.Main(new[] { "red:blueBall" });
        Assert.Equal(0, PlayerPrefs.GetInt("reklam"));
        Assert.Contains("Advert shown", Lines);
    }
}
