using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the example as the start does, with PlayerPrefs of its own in a new file and
/// the statics that outlive scene loads reset, and reads what the game prints.
/// </summary>
public abstract class Oyun : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    protected Oyun()
    {
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "bocce-test-" + Guid.NewGuid() + ".txt");
        MenuScript.SkorYou = MenuScript.SkorPc = MenuScript.ReklamSayisi = 0;
        Tiklama.sesDurumu = 0;
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(PlayerPrefs.path);
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands) Host.Command(command);
    }

    /// <summary>Opens a game scene straight from the menu, with the given side to start.</summary>
    protected static void Game(int scene, int starter)
    {
        Host.Start();
        MenuScript.siraDurumu = starter;
        Application.LoadLevel(scene);
        Do("wait 0.04");
    }

    /// <summary>
    /// Throws once a second whenever it is your turn, until the score panel opens. Every frame the
    /// balls are held at set distances from the jack, nearest first: Top (0) of yours, Top (4) of
    /// the computer's, Top (1) of yours, then the rest, so a round gives You 3 + 1 and Pc 2.
    /// </summary>
    protected static void PlayRound()
    {
        int[] distances = { 1, 3, 5, 7, 2, 4, 6, 8 };
        for (int i = 0; i < 20000 && !Find("FinalScorePanel"); i++)
        {
            for (int top = 0; top < 8; top++)
                Find("Top (" + top + ")").transform.position = At("HedefObje") + new Vector3(0, 0, distances[top]);
            Do(i % 50 == 0 ? "drag 0 -3" : i % 50 == 1 ? "release" : "wait 0.02");
        }
        Assert.NotNull(Find("FinalScorePanel"));
    }

    protected static GameObject Find(string name) => GameObject.Find(name);
    protected static string TextOf(string name) => Find(name).GetComponent<Text>().text;
    protected static Vector3 At(string name) => Find(name).transform.position;
}
