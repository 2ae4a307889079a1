/*
 * Plays whole rounds with PlayRound, where each round gives You 4 and Pc 2. It then checks the
 * totals, the result text and buttons, the saved Level and ToplamPuan, and the scene each button
 * loads. Totals start from the MenuScript statics, so choosing them sets the outcome: 11 + 4
 * reaches 15 for a win, and 13 + 2 for a loss.
 */
using UnityEngine;
using Xunit;

/// <summary>Each round here gives You 4 and Pc 2 (see PlayRound).</summary>
public class RoundTests : Oyun
{
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void RoundEndAddsPointsOfNearestBallsAndContinueKeepsTotals(int starter)
    {
        // Starting at 3 and 4 keeps both sides under 15 after the round (7 and 6), so DevamEtButon
        // is offered.
        MenuScript.SkorYou = 3;
        MenuScript.SkorPc = 4;
        // With ReklamSayisi at 1, the round end shows an interstitial ad.
        MenuScript.ReklamSayisi = 1;
        Game(2, starter);
        PlayRound();
        // At round end the camera stands 25 behind the jack.
        Assert.Equal(At("HedefObje").z - 25, At("Kamera").z);
        Assert.Equal("7", TextOf("ToplamPuanYou"));
        Assert.Equal("6", TextOf("ToplamPuanPc"));
        Assert.Contains("[ad] InterstitialAd", output.ToString());
        Do("click DevamEtButon", "wait 0.04");
        Assert.Equal(2, Application.loadedLevel);
        Assert.Equal("7", TextOf("GenelSkorYou"));
        // The next round starts with the side that did not start this one.
        Assert.Equal(starter == 0 ? "Andorra Will Start !" : "You Will Start !", TextOf("SiraKimdeText"));
    }

    [Fact]
    public void WinAtFifteenSavesNextLevelAndNextLevelResetsTotals()
    {
        // Winning in scene 2 raises Level from 0 to 1 and adds 15, You's final total of 11 + 4, to
        // ToplamPuan, giving 20.
        PlayerPrefs.SetInt("ToplamPuan", 5);
        MenuScript.SkorYou = 11;
        Game(2, 0);
        PlayRound();
        Assert.Equal("You Win !", TextOf("KazanKaybetText"));
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.Equal(5 + 15, PlayerPrefs.GetInt("ToplamPuan"));
        Assert.Contains("[sound] LevelKazanSes", output.ToString());
        Assert.Null(Find("DevamEtButon"));
        // NextLevelButon loads scene 3 with the totals back at 0.
        Do("click NextLevelButon", "wait 0.02");
        Assert.Equal(3, Application.loadedLevel);
        Assert.Equal("0", TextOf("GenelSkorYou"));
    }

    [Fact]
    public void WinAtTheLastLevelKeepsLevelNineAndMainMenuLeaves()
    {
        // In scene 11 with Level 9, a win keeps Level at 9 and offers no NextLevelButon.
        PlayerPrefs.SetInt("Level", 9);
        MenuScript.SkorYou = 11;
        Game(11, 1);
        PlayRound();
        Assert.Equal("Congratulations! You're the Best Player!", TextOf("KazanKaybetText"));
        Assert.Equal(9, PlayerPrefs.GetInt("Level"));
        Assert.Null(Find("NextLevelButon"));
        Assert.Contains("[sound] OyunuBitirSes", output.ToString());
        Do("click AnaMenuButon");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void LossAtFifteenOffersPlayAgainWhichResetsTotals()
    {
        // Pc reaches 13 + 2 = 15 while You has only 4, a loss. Level stays 0, and TekrarOynaButon
        // reloads scene 4 with the totals reset.
        MenuScript.SkorPc = 13;
        Game(4, 1);
        PlayRound();
        Assert.Equal("You Lost!", TextOf("KazanKaybetText"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.Contains("[sound] LevelKaybetSes", output.ToString());
        Do("click TekrarOynaButon", "wait 0.02");
        Assert.Equal(4, Application.loadedLevel);
        Assert.Equal("0", TextOf("GenelSkorPc"));
    }

    /// <summary>
    /// Both sides at or past 15 is a draw, even when You ends higher: 13 + 4 = 17 against 13 + 2 =
    /// 15.
    /// </summary>
    [Theory]
    [InlineData(11, 13)]
    [InlineData(13, 13)]
    public void BothAtFifteenIsADraw(int you, int pc)
    {
        MenuScript.SkorYou = you;
        MenuScript.SkorPc = pc;
        Game(2, 0);
        PlayRound();
        Assert.Equal("Draw !", TextOf("KazanKaybetText"));
        Assert.NotNull(Find("TekrarOynaButon"));
    }
}
