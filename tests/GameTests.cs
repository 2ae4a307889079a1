/*
 * Drives game scenes through Oyun's helpers. It checks the round opening, aiming and throwing, the
 * computer's timing, scoring marks, the pause panel and the water offset. Each test calls Game,
 * which runs Host.Start and loads a scene with MenuScript.siraDurumu set to the starter. It then
 * feeds Host commands through Do and reads GameObjects by name, and wait commands advance
 * Time.time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Water;
using Xunit;

public class GameTests : Oyun
{
    [Fact]
    public void RoundStartShowsTeamsStarterAndFirstBall()
    {
        // BayrakNo picks the player's team, and 5 shows as Azerbaijan. GenelSkorYou shows
        // MenuScript.SkorYou as it was set before loading.
        PlayerPrefs.SetInt("BayrakNo", 5);
        MenuScript.SkorYou = 4;
        Game(3, 0);
        // The jack's z lands anywhere from 10 to 39, so later checks measure from its actual
        // position.
        Assert.InRange(At("HedefObje").z, 10, 39);
        Assert.Equal("4", TextOf("GenelSkorYou"));
        Assert.Equal("Azerbaijan", TextOf("UlkeYou"));
        Assert.Equal("Slovenia", TextOf("UlkePc"));
        Assert.Equal("Flag32", Find("BayrakPcImage").GetComponent<Image>().sprite.name);
        Assert.Equal("You Will Start !", TextOf("SiraKimdeText"));
        Assert.Contains("[sound] Duduk", output.ToString());
        // Cerceve sits on the starting side's flag; with starter 1 it sits on BakrakPcImage
        // instead.
        Assert.Equal(At("BayrakYouImage"), At("Cerceve"));
        Assert.Equal(new Vector3(0, 1, -11), At("Top (0)"));
        Assert.True(Find("SiraKimdeText").GetComponent<Text>().fontSize < 85);
        // Game already waited 0.04 s, so at 3.04 s the turn panel is still up, and one more second
        // removes it.
        Do("wait 3");
        Assert.NotNull(Find("SiraKimdePaneli"));
        Do("wait 1");
        Assert.Null(Find("SiraKimdePaneli"));
    }

    [Fact]
    public void DragAimsTheArrowAndReleaseThrowsWithItsStrength()
    {
        Game(2, 0);
        Do("drag 3 -1");
        // A drag of 3 and -1 turns OK to about 16.7 degrees and stretches it to 2.5. Release then
        // gives the ball speed 2.5 × 15 = 37.5 with an x to z ratio of 0.3.
        Assert.Equal(90 - 73.3f, Find("OK").transform.eulerAngles.y, 1);
        Assert.Equal(2.5f, Find("OK").transform.localScale.z, 3);
        Do("release");
        Vector3 velocity = Find("Top (0)").GetComponent<Rigidbody>().velocity;
        Assert.Equal(2.5f * 15, velocity.magnitude, 2);
        Assert.Equal(3f / 10, velocity.x / velocity.z, 2);
        Assert.Contains("[sound] AtisSes", output.ToString());
        Do("wait 1");
        // Within a second of the throw the camera has moved forward past z -22.
        Assert.True(At("Kamera").z > -22);
    }

    [Fact]
    public void ComputerThrowsAtTheJackThreeSecondsInThenTenAfterYou()
    {
        Game(2, 1);
        Assert.Equal("Andorra Will Start !", TextOf("SiraKimdeText"));
        Assert.Equal(At("BayrakPcImage"), At("Cerceve"));
        // At 2.84 s the computer's first ball, Top (4), still sits at the start z of -11; by 3.24
        // s it has left.
        Do("wait 2.8");
        Assert.Equal(-11, At("Top (4)").z);
        Do("wait 0.4", "wait 8");
        // Eight seconds later that ball lies within 15 on z and 2 on x of the jack.
        Assert.InRange(At("Top (4)").z - At("HedefObje").z, -15, 15);
        Assert.InRange(At("Top (4)").x - At("HedefObje").x, -2, 2);
        // After your throw, Top (5) is still at -11 at 9.8 s and has left by 10.2 s, which is the
        // ten-second gap.
        Do("drag 0 -3", "release", "wait 9.8");
        Assert.Equal(-11, At("Top (5)").z);
        Do("wait 0.4");
        Assert.True(At("Top (5)").z > -11);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void NearestThreeBallsMarkThreeTwoOneForTheirSide(int starter)
    {
        // Both starters give the same marks, because marks follow ownership and distance, not who
        // started. Top (0) at 1, Top (4) at 2 and Top (1) at 3 read You, Pc, You.
        Game(2, starter);
        Vector3 jack = At("HedefObje");
        Find("Top (0)").transform.position = jack + new Vector3(0, 0, 1);
        Find("Top (4)").transform.position = jack + new Vector3(0, 0, 2);
        Find("Top (1)").transform.position = jack + new Vector3(0, 0, -3);
        // One short wait lets the game recompute marks from the moved balls.
        Do("wait 0.02");
        OyunScripti oyun = Find("Oyun").GetComponent<OyunScripti>();
        Assert.Equal(new[] { "You", "Pc", "You" }, System.Array.ConvertAll(oyun.FinalScoreText, t => t.text));
        Assert.Equal(Color.white, oyun.SkorImage[0].GetComponent<Image>().color);
        Assert.Equal(Color.blue, oyun.SkorImage[1].GetComponent<Image>().color);
    }

    [Fact]
    public void EscapePausesUntilCancelAndMainMenuResumes()
    {
        Game(2, 0);
        Do("escape");
        // While paused, wait 1 leaves Time.time unchanged.
        float paused = Time.time;
        Do("wait 1");
        Assert.NotNull(Find("CikisPaneli"));
        Assert.Equal(paused, Time.time);
        Do("click HayirButon");
        Assert.Null(Find("CikisPaneli"));
        Assert.Equal(1f, Time.timeScale);
        Do("escape", "click EvetButon");
        // Leaving through EvetButon loads scene 0 with timeScale back at 1.
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void WaterOffsetMovesWithTimeWrapped()
    {
        Game(2, 0);
        Do("wait 3");
        Material su = Find("Su").GetComponent<Renderer>().sharedMaterial;
        // Worked example: at Time.time 20, shift is 0.063. So x is Repeat(1.197, 1) = 0.197, and z
        // is Repeat(-1.008, 1) = 0.992.
        float shift = Time.time / 20f * 0.063f;
        Vector4 offset = su.GetVector("_WaveOffset");
        Assert.Equal(Mathf.Repeat(19 * shift, 1), offset.x, 4);
        Assert.Equal(Mathf.Repeat(-16 * shift, 1), offset.z, 4);
    }
}
