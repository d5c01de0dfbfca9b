/*
 * Checks the scripts against the stub clock: each test starts a script, then Run swaps the console
 * for a buffer and advances the shared time, so a test sees only what was printed during its own
 * advance.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The clock is static and shared, so the tests stay in one class and each counts only its own lines.
public class Tests {
    static string Run(float seconds) {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Time.Run(seconds);
        return output.ToString();
    }

    static void AssertSpawns(string kind) {
        // Other tests' coroutines stay queued on the static clock, so only lines that name this
        // kind are kept.
        string[] lines = Run(60).Split('\n').Where(line => line.Contains(kind)).ToArray();
        Assert.InRange(lines.Length, 13, 21);
        Assert.All(lines, line => Assert.Matches(kind + " [0-4] made at Vector3 { x = 1, y = 2, z = 3 }", line));
    }

    [Fact]
    public void LevelLoaderLoadsGame1AfterItsPause() {
        LevelLoader loader = new LevelLoader();
        loader.StartCoroutine_Auto(loader.Start());
        Assert.DoesNotContain("game 1", Run(0.09f));
        // Time adds up across the two calls, so the level loads after 0.09 s but by 0.11 s.
        Assert.Contains("level game 1 loaded", Run(0.02f));
    }

    [Fact]
    public void PillSpawnerKeepsMakingPills() {
        PillSpawner spawner = new PillSpawner { antibyotictype = Program.Prefabs("pill") };
        spawner.transform.position = new Vector3(1, 2, 3);
        spawner.Awake();
        AssertSpawns("pill");
    }

    [Fact]
    public void HeartSpawnerKeepsMakingHearts() {
        heartSpawner spawner = new heartSpawner { hearttype = Program.Prefabs("heart") };
        spawner.transform.position = new Vector3(1, 2, 3);
        spawner.Awake();
        AssertSpawns("heart");
    }
}
