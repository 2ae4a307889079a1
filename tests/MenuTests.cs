/*
 * Starts the menu scene with chosen PlayerPrefs and checks the saved score and team, the flag
 * strip and the first-launch how-to panel. It also checks music, the Play, level and leaderboard
 * buttons, and ExitButon. The last test runs the program as a child process, because exiting ends
 * it.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Oyun
{
    [Fact]
    public void OpeningShowsSavedScoreAndFlagAndFirstLaunchHowTo()
    {
        PlayerPrefs.SetInt("ToplamPuan", 12);
        PlayerPrefs.SetInt("BayrakNo", 7);
        Host.Start();
        // ToplamPuan and BayrakNo from PlayerPrefs fill the score text and the team name; 7 gives
        // Belgium.
        Assert.Equal("Score: 12", TextOf("ToplamPuan"));
        Assert.Equal("Belgium", TextOf("TakimAdi"));
        // Flag buttons stand 180 apart. The selected one is scaled to 1.3 against 1 for the rest,
        // and Cerceve sits on it at x 275.
        Assert.Equal(180, At("BayrakButon (8)").x - At("BayrakButon (7)").x);
        Assert.Equal(1.3f, Find("BayrakButon (7)").transform.localScale.x);
        Assert.Equal(1f, Find("BayrakButon (0)").transform.localScale.x);
        Assert.Equal(At("BayrakButon (7)"), At("Cerceve"));
        Assert.Equal(275, At("BayrakButon (7)").x);
        // With a fresh PlayerPrefs file the how-to panel opens by itself and the music starts at
        // volume 1.
        Assert.NotNull(Find("BilgilendirmePaneli"));
        Assert.Equal(1f, Find("ArkaPlanSes").GetComponent<AudioSource>().volume);
        // The login failure and the banner ad appear as printed lines, read from the captured
        // output.
        Assert.Contains("Login failed for some reason", output.ToString());
        Assert.Contains("[ad] BannerView", output.ToString());
    }

    [Fact]
    public void FlagButtonSavesTeamAndSlidesToIt()
    {
        Host.Start();
        Do("click BayrakButon (5)", "wait 1");
        Assert.Equal(5, PlayerPrefs.GetInt("BayrakNo"));
        Assert.Equal("Azerbaijan", TextOf("TakimAdi"));
        Assert.Equal(1.3f, Find("BayrakButon (5)").transform.localScale.x);
        Assert.Equal(1f, Find("BayrakButon (0)").transform.localScale.x);
        Assert.Equal(Find("BayrakButon (5)").transform.localPosition, Find("Cerceve").transform.localPosition);
        // Icerik x is -(index × 180 - 275); for flag 5 that is -(900 - 275) = -625.
        Assert.Equal(-(5 * 180 - 275), Find("Icerik").transform.localPosition.x);
    }

    [Fact]
    public void PlayLowersMusicAndLoadsTheSavedLevelWithTheBar()
    {
        PlayerPrefs.SetInt("Level", 3);
        Host.Start();
        // After one short wait the music drops to 0.1, both menu panels are gone and LoadingBar is
        // between 0.1 and 0.9.
        Do("click PlayButon", "wait 0.02");
        Assert.Equal(0.1f, Find("ArkaPlanSes").GetComponent<AudioSource>().volume);
        Assert.Null(Find("BayrakPaneli"));
        Assert.Null(Find("ButonlarPaneli"));
        Assert.InRange(Find("LoadingBar").GetComponent<Scrollbar>().size, 0.1f, 0.9f);
        Do("wait 1");
        // Saved Level 3 loads scene 5 within a second.
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void LevelsButtonOpensLevelSelect()
    {
        Host.Start();
        Do("click LevelButon");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void LeaderboardReportsSavedTotalAndShowsBoard()
    {
        PlayerPrefs.SetInt("ToplamPuan", 42);
        Host.Start();
        Do("click LeaderboardButon");
        // The saved total of 42 is reported, and the board is shown; both show up as printed
        // lines.
        Assert.Contains("report score 42 to LEADERBOARD_ID", output.ToString());
        Assert.Contains("show leaderboard LEADERBOARD_ID", output.ToString());
    }

    [Fact]
    public void MusicButtonTogglesVolumeAndIcon()
    {
        Host.Start();
        Do("click SesAcKapa");
        Assert.Equal(0f, Find("ArkaPlanSes").GetComponent<AudioSource>().volume);
        Assert.Equal("SesKapa", Find("SesAcKapa").GetComponent<Image>().sprite.name);
        Do("click SesAcKapa");
        // Turning music back on gives 0.7, not the opening volume of 1.
        Assert.Equal(0.7f, Find("ArkaPlanSes").GetComponent<AudioSource>().volume);
        Assert.Equal("SesAc", Find("SesAcKapa").GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void ClosingHowToEndsFirstLaunchAndButtonReopensIt()
    {
        Host.Start();
        Do("click CikisButon");
        Assert.Null(Find("BilgilendirmePaneli"));
        // A second Host.Start over the same PlayerPrefs file leaves the panel closed, so closing
        // it persists; NasilOynanirButon still reopens it.
        Host.Start();
        Assert.Null(Find("BilgilendirmePaneli"));
        Do("click NasilOynanirButon");
        Assert.NotNull(Find("BilgilendirmePaneli"));
    }

    [Fact]
    public void ExitEndsTheProcessBeforeTheRestOfItsInput()
    {
        // The built assembly runs under dotnet with piped input and output. BOCCE_PLAYERPREFS
        // points it at this test's prefs file.
        ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.ChangeExtension(typeof(Host).Assembly.Location, ".dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        info.Environment["BOCCE_PLAYERPREFS"] = PlayerPrefs.path;
        using Process game = Process.Start(info);
        // The show command comes after ExitButon, so any output from it would prove the process
        // kept reading.
        game.StandardInput.Write("click ExitButon\nshow\n");
        game.StandardInput.Close();
        string printed = game.StandardOutput.ReadToEnd();
        // A 30-second limit stops a hung child from stalling the run.
        Assert.True(game.WaitForExit(30000));
        Assert.Contains("[scene] 0", printed);
        // No "--- scene" line means show was never handled after the exit.
        Assert.DoesNotContain("--- scene", printed);
    }
}
