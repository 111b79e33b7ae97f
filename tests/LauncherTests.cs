/*
 * Drives the launcher scene that Game starts, clicking options by screen position and by label,
 * then checks the settings object, the quality level and the profile files. Each Game works in a
 * new temporary folder, so files written by one test are not there for the next.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void ExitSavesTheChosenLanguageAndASecondStartRestoresIt()
    {
        using var g = new Game();
        Assert.True(Directory.Exists(g.Dir + "/PROFILE8"));
        // After the click at 580 235, choosing Français sets idioma to 6; closing the launcher
        // writes that value as the seventh line of PROFILE1/ESTADO.BRI.
        g.Run("wait 2", "lclick 580 235", "click Français", "wait 1");
        Assert.Equal(6, g.Find<BSet>("Menu-start").idioma);
        g.Run("click img_fechar");
        Assert.True(Player.quit);
        Assert.Equal("6", g.File("PROFILE1/ESTADO.BRI").Split('\n')[6].Trim());

        // Starting scene 0 again in the same folder reads that file back, so the language comes
        // back without a new Game.
        Scenes.Start(0);
        g.Run("wait 2");
        Assert.Equal(6, g.Find<BSet>("Menu-start").idioma);
        Assert.Contains("Français", g.Screen());
    }

    [Fact]
    public void ResolutionQualityAndWindowModeAreChosen()
    {
        using var g = new Game();
        g.Run("wait 2", "lclick 580 415", "click 1280x720", "lclick 580 325", "click " + g.Find<LocalizedStrings>("1_Textos").stq1, "lclick 560 175");
        var set = g.Find<BSet>("Menu-start");
        Assert.Equal(1280, set.video_x);
        Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
        Assert.Equal(1, set.modo_janela);
    }

    [Fact]
    public void PlayShowsTheIntroAndLoadsTheFirstMap()
    {
        using var g = new Game();
        g.Run("wait 2", "click img_jogar", "wait 20");
        Assert.Equal(1, Application.loadedLevel);
        var seen = g.Run("objects");
        foreach (var name in new[] { "Menu |", "BGlobais |", "Cursor |", "0_Musica |" }) Assert.Contains(name, seen);
    }
}
