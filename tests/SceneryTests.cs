/*
 * Checks music, sky, fog, scenery objects and the preloader, either from the menu scene or from
 * map 1 opened through Game.Map. Tests hold keys or click menu items, then read audio, render
 * settings and object state. Several tests set the menu's modo_menu to 0 before sending keys meant
 * for the map.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Music, time of day, the map's scenery scripts and the streaming preloader, through the host's scenes.
public class SceneryTests
{
    [Fact]
    public void MusicPlaysTracksInTurnFollowsTheVolumeOptionAndFadesWhileTesting()
    {
        using var g = new Game();
        g.Run("wait 3", "click Start playing", "wait 15");
        var music = GameObject.Find("0_Musica").audio;
        Assert.True(music.isPlaying);
        // The clip name is musica followed by the track number, so the digits after six characters
        // give it. Thirty seconds later the next track plays, wrapping from 7 back to 1 (7 % 7 +
        // 1).
        int track = int.Parse(music.clip.name.Substring(6));
        g.Run("wait 30");
        Assert.Equal("musica" + (track % 7 + 1), music.clip.name);
        Assert.True(music.isPlaying);

        g.Run("click Options");
        // The third slider on the Options screen sets music volume. GUI rects count y from the
        // top, so the click's y is the screen height minus the rect's middle. An x at 80 percent
        // of the width sets 0.8.
        var r = GUI.controls.Where(c => c.kind == "slider").ElementAt(2).rect;
        g.Run("lclick " + (r.x + r.width * 0.8f) + " " + (Screen.height - r.y - r.height / 2), "wait 1");
        Assert.Equal(0.8f, music.volume, 2);
        g.Run("click Sound on/off", "wait 1");
        Assert.Equal(0, AudioListener.volume);
        g.Run("click Sound on/off", "click Back");

        g.Find<BStart>("Menu").modo_menu = 0;
        // T starts a test, and during it the music fades to between 0.55 and 0.65. A second T ends
        // the test, and ten seconds restore the chosen 0.8.
        g.Run("key T", "wait 2");
        Assert.InRange(music.volume, 0.55f, 0.65f);
        g.Run("key T", "wait 10");
        Assert.Equal(0.8f, music.volume, 2);
        Assert.True(music.isPlaying);
    }

    [Fact]
    public void HoldingPlusSwitchesOnTheSkyAndMovesTheHour()
    {
        using var g = Game.Map(1);
        Assert.Null(GameObject.Find("1_Skydome"));
        // One second of + turns on the sky at hour 14, with a Sun, the directional light off and
        // fog ending at 12000. Ten seconds of - bring TIME down to 0.
        g.Run("hold +", "wait 1", "release +");
        Assert.Contains("1_Skydome", g.Run("objects 1_Sky"));
        Assert.Equal(14, GameObject.Find("1_Skydome").GetComponent<skydomeScript2>().TIME, 1);
        Assert.True(GameObject.Find("Sun"));
        Assert.False(GameObject.Find("Directional light").light.enabled);
        Assert.Equal(12000, RenderSettings.fogEndDistance);
        g.Run("hold -", "wait 10", "release -");
        Assert.Equal(0, GameObject.Find("1_Skydome").GetComponent<skydomeScript2>().TIME);
    }

    [Fact]
    public void CameraUnderTheWaterTurnsTheFogToTheWaterColourAndBack()
    {
        using var g = Game.Map(1);
        g.Find<BStart>("Menu").modo_menu = 0;
        var fog = RenderSettings.fogColor;
        // Holding Q and then S takes the camera under the water, where the fog turns to the
        // observer's cor_agua. Holding W lifts it out, and the fog colour read before returns.
        g.Run("hold Q", "wait 8", "release Q", "hold S", "wait 3", "release S");
        Assert.True(RenderSettings.fog);
        Assert.Equal(g.Find<BObserver>("Observer").cor_agua, RenderSettings.fogColor);
        g.Run("hold W", "wait 3", "release W");
        Assert.Equal(fog, RenderSettings.fogColor);
    }

    [Fact]
    public void SceneryFollowsBuildingTestingAndWind()
    {
        using var g = Game.Map(1);
        g.Find<BStart>("Menu").modo_menu = 0;
        g.Run("wait 1");
        Assert.Null(GameObject.Find("Entulho"));
        Assert.False(GameObject.Find("Marco").renderer.enabled);
        Assert.Equal(0.6f, GameObject.Find("Predio").renderer.material.color.a);
        g.Run("key T", "wait 1");
        Assert.Equal(1f, GameObject.Find("Predio").renderer.material.color.a);
        // Setting ativar_onda to 61 starts the wind directly. Within three seconds the windmill
        // turns faster than 30 and the balloon's basket is hidden.
        g.Find<BGlobais>("BGlobais").ativar_onda = 61;
        g.Run("wait 3");
        Assert.True(g.Find<BGira>("Moinho").velocidade > 30);
        Assert.False(GameObject.Find("Balao/Cesto").renderer.enabled);
    }

    [Fact]
    public void PreloaderShowsItsProgressAndLandsInLevel13()
    {
        // Scene 50 shows the loading text at once, and one second later level 13 is loaded and the
        // text is gone.
        using var g = new Game(50);
        Assert.Contains("Por favor aguarde, carregando", g.Screen());
        g.Run("wait 1");
        Assert.Equal(13, Application.loadedLevel);
        Assert.DoesNotContain("carregando", g.Screen());
    }
}
