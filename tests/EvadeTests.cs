/*
 * Loads the plugin once with console output captured, then checks its log, kept logger and patch
 * count, and a standing player's velocity under input, push, clock and strafe timer.
 */
using System.Linq;
using EvadeFix;
using HarmonyLib;
using Player;
using UnityEngine;
using Xunit;

public class EvadeTests
{
    static readonly Loader Plugin = new();
    static readonly System.IO.StringWriter Output = new();

    static EvadeTests()
    {
        // Set before Load so the log lines land in Output, which the one static load leaves for
        // every test.
        System.Console.SetOut(Output);
        Plugin.Load();
    }

    [Fact]
    public void LoadLogsKeepsLogAndPatches()
    {
        Assert.Equal("Loading EvadeFix\nLoaded EvadeFix\n", Output.ToString());
        Assert.Same(Plugin.Log, Loader.Logger);
        Assert.Equal(2, Harmony.GetAllPatchedMethods().Count());
    }

    // Input (k, 0, 0), push (0, 2k, 2k), velocity (2, 0, 0), strafe ends at 1.
    [Theory]
    [InlineData(1, 1, 3, 1)] // strafe: throttleSmoothAcc, y dropped
    [InlineData(0, 1, 1.5f, 0)] // strafe: throttleSmoothStop
    [InlineData(1, 1.5f, 4, 0)] // timer passed: the game's own
    public void Velocity(float k, float time, float x, float z)
    {
        var stand = new PLOC_Stand { m_owner = new(new(new(k, 0, 0), new(0, 2 * k, 2 * k)), new(0.5f, 0.25f)) };
        stand.Enter();
        stand.m_quickStrafeTimer = 1;
        Clock.Time = time;
        PLOC_Base.m_horVelInputCurrent = new(2, 0, 0);
        // When the timer has passed, the stub's own result is expected: input (1, 0, 0) times
        // speed 4 gives (4, 0, 0).
        Assert.Equal(new Vector3(x, 0, z), stand.GetHorizontalVelocityFromInput(4));
    }
}
