// The start: does the host's part of Unity. Loads scene 0, then reads one command a line from
// standard input (click NAME, drag X Z, release, escape, wait S, show) until the input ends.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no state of its own: each command sets Input or calls a button, then advances the engine
/// by whole frames.
/// </summary>
public static class Host
{
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null) Command(line);
    }

    public static void Start()
    {
        // Both must be set before LoadScene, which looks the scene's name up in SceneNames and
        // then calls BuildScene.
        Engine.SceneNames = Scenes.Names;
        Engine.BuildScene = Scenes.Build;
        Time.timeScale = 1f;
        Engine.LoadScene(0);
    }

    public static void Command(string line)
    {
        // At most two parts, so the argument keeps its spaces: "click BayrakButon (3)" gives
        // command "click" and argument "BayrakButon (3)".
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click":
                // Find sees only objects active in the hierarchy, so a button inside an inactive
                // panel counts as missing.
                GameObject target = GameObject.Find(argument);
                Button button = target ? target.GetComponent<Button>() : null;
                if (button && button.enabled) button.onClick();
                else Console.WriteLine($"[host] no active, enabled button \"{argument}\"");
                // A frame runs whether or not the click landed, so a scene load the click
                // requested happens here.
                Engine.Frame();
                break;
            case "drag":
                float[] point = argument.Split(' ').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                // The button stays held over every later frame, including those of a wait, until
                // release.
                Input.mouseHeld = true;
                Input.mousePosition = new Vector3(point[0], point[1], 0);
                Engine.Frame();
                break;
            case "release":
                Input.mouseHeld = false;
                // Release is seen for exactly this one frame.
                Input.mouseReleased = true;
                Engine.Frame();
                Input.mouseReleased = false;
                break;
            case "escape":
                Input.escapeHeld = true;
                Engine.Frame();
                Input.escapeHeld = false;
                break;
            case "wait":
                // Runs whole frames of 0.02 s: "wait 1" gives 50 frames.
                Engine.Run(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            case "show":
                Show();
                break;
            // A blank line trims to an empty command and runs no frame.
            case "":
                break;
            default:
                Console.WriteLine($"[host] unknown command \"{line}\"");
                break;
        }
    }

    static void Show()
    {
        Console.WriteLine($"--- scene {Application.loadedLevel} \"{Engine.SceneNames[Application.loadedLevel]}\", time {Time.time:0.00} s");
        foreach (GameObject g in Engine.Objects.Where(g => g.activeInHierarchy))
        {
            string states = string.Join("; ", g.GetComponents<Component>().Select(State).Where(s => s != ""));
            Console.WriteLine($"{g.name} at {g.transform.localPosition} scale {g.transform.localScale}{(states == "" ? "" : ": " + states)}");
        }
    }

    static string State(Component c)
    {
        string state = c switch
        {
            Text t => $"text \"{t.text}\" {t.color} size {t.fontSize}",
            Image i => $"sprite {i.sprite?.name ?? "none"} {i.color}",
            AudioSource a => $"volume {a.volume:0.##}",
            Scrollbar s => $"bar size {s.size:0.##}",
            Rigidbody r => $"velocity {r.velocity}",
            Renderer r => $"wave offset {r.sharedMaterial.GetVector("_WaveOffset")}",
            _ => "",
        };
        // A disabled behaviour is still listed; Trim drops the leading space when it has no state,
        // so a disabled Button reads "(Button disabled)".
        return c is Behaviour b && !b.enabled ? $"{state} ({c.GetType().Name} disabled)".Trim() : state;
    }
}
