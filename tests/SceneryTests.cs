using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class SceneryTests
{
    readonly ITestOutputHelper o; public SceneryTests(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Scratch()
    {
        using var g = Game.Map(1);
        o.WriteLine(g.Screen());
        o.WriteLine("modo_menu " + g.Find<BStart>("Menu").modo_menu);
        Player.log = s => o.WriteLine("LOG " + s);
        g.Find<BStart>("Menu").modo_menu = 0;
        var bc = g.Find<BCamera>("Camera");
        o.WriteLine("em_path " + bc.em_path + " modo_camera " + bc.modo_camera + " forca " + bc.forca_aplica + " obs " + (bc.observer ? bc.observer.name : "-"));
        o.WriteLine(g.Run("wait 1", "key F1", "hold Q", "wait 8", "release Q", "objects Observer", "hold S", "wait 3", "release S", "objects Observer"));
        o.WriteLine("fog " + RenderSettings.fog + " " + RenderSettings.fogColor + " " + RenderSettings.fogEndDistance + " " + Camera.main.backgroundColor+ Camera.main.clearFlags);
        o.WriteLine(g.Run("hold W", "wait 3", "release W", "objects Observer"));
        o.WriteLine("fog " + RenderSettings.fog + " " + RenderSettings.fogColor + " " + RenderSettings.fogEndDistance + " " + Camera.main.backgroundColor+ Camera.main.clearFlags);
    }
}
