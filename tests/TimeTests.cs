/*
 * Each test presses keys through Press and checks Time.timeScale: PageUp restores 1 or else gives
 * 0.1, PageDown lowers it to no less than 0.1, Home gives 0, and keys act only while IsServer and
 * GameStatePlaying both hold.
 */
using TrailbreakersUtils;
using UnityEngine;
using Xunit;

public class TimeTests
{
    readonly Trailbreaker.Time plugin = new();

    public TimeTests()
    {
        // TimeUtils keeps mods in a static list that outlives each test, so this removes any left
        // under that name and resets the scale to 1.
        TimeUtils.RemoveTimeScaleMod("EpicTimeFreeze");
        TbUtils.IsServer = true;
        TbUtils.GameStatePlaying = true;
    }

    float Press(KeyCode key)
    {
        Input.Pressed = key;
        plugin.Update();
        return UnityEngine.Time.timeScale;
    }

    [Fact]
    public void PageUpTogglesSlowMotion()
    {
        Assert.Equal(0.1f, Press(KeyCode.PageUp));
        Assert.Equal(1f, Press(KeyCode.PageUp));
    }

    [Fact]
    public void PageDownStepsDownToOneTenth()
    {
        // The comparison uses five decimal places because 0.9 is inexact as a float.
        Assert.Equal(0.9, Press(KeyCode.PageDown), 5);
        Assert.Equal(1f, Press(KeyCode.PageUp));
        Press(KeyCode.PageUp);
        Assert.Equal(0.1f, Press(KeyCode.PageDown));
    }

    [Fact]
    public void HomeFreezesAndPageUpClears()
    {
        Assert.Equal(0f, Press(KeyCode.Home));
        Assert.Equal(1f, Press(KeyCode.PageUp));
    }

    [Fact]
    public void KeysDoNothingUnlessHostingARunningMatch()
    {
        TbUtils.IsServer = false;
        Assert.Equal(1f, Press(KeyCode.Home));
        TbUtils.IsServer = true;
        TbUtils.GameStatePlaying = false;
        Assert.Equal(1f, Press(KeyCode.Home));
    }
}
