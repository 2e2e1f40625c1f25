// The example: the host's part, no more. It starts the stand-in engine on the game's start (gameScene.load), reads
// typed commands, and after each prints the screen: what the last OnGUI drew, and the live objects of the world.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Drives the game from typed commands on the console, one command per line, and prints the screen
/// after each command that acts.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // One frame runs before the first print, so that Engine.screen already holds what the game
        // drew for its opening menu.
        gameScene.load();
        Engine.Frame();
        Print();
        string line;
        // The loop ends when the game sets Application.quit, or when input ends and ReadLine
        // returns null.
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            // The line is lowercased, so "UP" and "up" act the same. RemoveEmptyEntries keeps
            // repeated spaces from making empty words.
            string[] words = line.Trim().ToLowerInvariant().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            // Only the arguments after the command word are checked, and "a" is let through for
            // the hold flag of stick. Because the search starts at index 1, a bad word always
            // gives an index of 1 or more, and -1 means every argument parsed. For example, "click
            // 10 x" gives 2 and prints "not a number: x".
            int bad = Array.FindIndex(words, 1, w => w != "a" && !float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float _));
            if (bad > 0) { Console.WriteLine("not a number: " + words[bad]); continue; }
            switch (words[0])
            {
                case "up": Tap(0, 1); break;
                case "down": Tap(0, -1); break;
                case "left": Tap(-1, 0); break;
                case "right": Tap(1, 0); break;
                // A press gets one frame here and one more at the shared Frame below, so it spans
                // two frames in all.
                case "a": Input.Press("A"); Engine.Frame(); break;
                case "b": Input.Press("B"); Engine.Frame(); break;
                case "click":
                    Input.Click(Number(words, 1), Number(words, 2));
                    // A click is followed by 0.18 seconds of game time before the usual frame and
                    // print.
                    Engine.Run(0.18f);
                    break;
                case "stick":
                    Input.Stick(Number(words, 1), Number(words, 2));
                    // Unlike Tap, the stick is left where it was set, so it keeps acting on later
                    // frames until another stick or tap command moves it. The A button is held
                    // only if a fourth word is exactly "a".
                    Input.Hold("A", words.Length > 3 && words[3] == "a");
                    break;
                // "wait" with no number runs for 0 seconds, because Number returns 0 for a missing
                // argument.
                case "wait": Engine.Run(Number(words, 1)); break;
                case "screen": break;
                case "quit": return;
                default:
                    Console.WriteLine("commands: up, down, left, right, a, b, click X Y, stick X Y [a], wait SECONDS, screen, quit");
                    // Unknown commands print the help text and skip both the extra frame and the
                    // print.
                    continue;
            }
            Engine.Frame();
            Print();
        }
        if (Application.quit) Console.WriteLine("the game has quit");
    }

    /// <summary>
    /// The stick is pushed for a single frame and then released without running a frame. The
    /// release takes effect on the frame the caller runs next.
    /// </summary>
    static void Tap(float x, float y)
    {
        Input.Stick(x, y);
        Engine.Frame();
        Input.Stick(0, 0);
    }

    /// <summary>
    /// A missing argument gives 0. The invariant culture matches the check in Main, so "1.5" parses
    /// the same on any machine.
    /// </summary>
    static float Number(string[] words, int index)
    {
        return words.Length > index ? float.Parse(words[index], CultureInfo.InvariantCulture) : 0;
    }

    static void Print()
    {
        Console.WriteLine("-- screen --");
        List<Drawn> shown = new List<Drawn>();
        foreach (Drawn d in Engine.screen)
        {
            // a text drawn again within a few pixels is its shadow
            if (d.kind == "label" && d.text == "" || shown.Exists(s => s.kind == d.kind && s.text == d.text && Math.Abs(s.rect.x - d.rect.x) < 20 && Math.Abs(s.rect.y - d.rect.y) < 20)) continue;
            shown.Add(d);
            // Newlines in the text are shown as " / ", so each drawn item stays on one printed
            // line.
            Console.WriteLine("  {0,-8} {1,-44} at {2}", d.kind, "\"" + d.text.Replace("\n", " / ") + "\"", d.rect);
        }
        Console.WriteLine("-- world --");
        List<GameObject> things = new List<GameObject>();
        // Only objects tagged player, barrier or bonus are listed, sorted by z from nearest to
        // farthest.
        foreach (string tag in new[] { "player", "barrier", "bonus" }) things.AddRange(GameObject.FindGameObjectsWithTag(tag));
        things.Sort((one, other) => one.transform.position.z.CompareTo(other.transform.position.z));
        foreach (GameObject thing in things)
        {
            Vector3 p = thing.transform.position;
            Console.WriteLine("  {0,-24} x {1,6:F2}  y {2,5:F2}  z {3,6:F2}", thing.name, p.x, p.y, p.z);
        }
    }
}
