/*
 * Checks the HUD and the store button through the stub engine. Each test rebuilds the scene with
 * Program.Build, drives frames with Program.Tap, then reads the shared static state.
 */
using UnityEngine;
using Xunit;

// One class: the tests share Unity's static state.
public class HudTests
{
    GameHud hud;

    /// <summary>
    /// killed is set before Start, so the start test expects "4 4". xUnit creates a new instance
    /// for each test, so every test rebuilds the scene.
    /// </summary>
    public HudTests () {
        burn_manager.killed = 4;
        Program.Build();
        hud = Program.hud;
        hud.Start();
    }

    [Fact]
    public void StartShowsGameScreenKillsAndHp () {
        Assert.True(hud.gameui.active);
        Assert.False(hud.finalui.active || hud.pauseui.active);
        Assert.Equal("4 4", hud.textmesh.text + " " + hud.textmesh2.text);
        Assert.Equal(1, hud.hp_bar.transform.localScale.x);
    }

    [Fact]
    public void FrameFollowsKillsAndHpAndMissDoesNothing () {
        burn_manager.killed = 7;
        hud.Character.cha_hp = 1.5f;
        Program.Tap("9,9");
        Assert.Equal("7 7", hud.textmesh.text + " " + hud.textmesh2.text);
        // HP 1.5 out of a full 3 gives a bar scale of 0.5.
        Assert.Equal(0.5f, hud.hp_bar.transform.localScale.x);
        Assert.Null(Application.loadedLevelName ?? Application.openedURL);
    }

    [Theory]
    [InlineData("1,0", "test01")]
    [InlineData("2,0", "start01")]
    [InlineData("3,0", "test01")]
    [InlineData("4,0", "start01")]
    public void ButtonLoadsLevelThroughLoading (string at, string level) {
        // Zeroing timeScale first shows that the button itself sets it back to 1.
        Time.timeScale = 0;
        Program.Tap(at);
        Assert.Equal("loading", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
        new loadlevel_new().Start();
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void StoreButtonOpensStorePage () {
        Program.Tap("5,0");
        Assert.NotNull(Application.openedURL);
    }
}
