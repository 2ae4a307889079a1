/*
 * Opens level select from the menu with a saved Level and checks which flag buttons unlock, what a
 * chosen button loads and where GeriButon goes. Button (2) loads scene 4.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Oyun
{
    /// <summary>
    /// The short wait after the click lets the select scene build before its buttons are read.
    /// </summary>
    static void LevelSelect(int savedLevel)
    {
        PlayerPrefs.SetInt("Level", savedLevel);
        Host.Start();
        Do("click LevelButon", "wait 0.02");
    }

    [Fact]
    public void LevelsAboveTheSavedOneAreLockedAndTakeNoClick()
    {
        // With Level 3, button 3 shows its flag and takes clicks, while 4 shows BosBayrak and 9 is
        // disabled.
        LevelSelect(3);
        Assert.Equal("Flag3", Find("LevelButon (3)").GetComponent<Image>().sprite.name);
        Assert.True(Find("LevelButon (3)").GetComponent<Button>().enabled);
        Assert.Equal("BosBayrak", Find("LevelButon (4)").GetComponent<Image>().sprite.name);
        Assert.False(Find("LevelButon (9)").GetComponent<Button>().enabled);
        // A second after clicking a locked button, scene 1 is still loaded.
        Do("click LevelButon (4)", "wait 1");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void ChoosingALevelLowersMusicAndLoadsItsScene()
    {
        LevelSelect(3);
        Do("click LevelButon (2)", "wait 0.02");
        Assert.Equal(0.1f, Find("ArkaPlanSes").GetComponent<AudioSource>().volume);
        Assert.Null(Find("LevellerPaneli"));
        Assert.NotNull(Find("LoadingBar"));
        Do("wait 1");
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void BackOpensTheMenu()
    {
        LevelSelect(0);
        Do("click GeriButon");
        Assert.Equal(0, Application.loadedLevel);
    }
}
