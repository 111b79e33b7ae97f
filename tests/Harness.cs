using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the game from its start in a temporary working folder, through the host's scenes and commands.
public sealed class Game : IDisposable
{
    public readonly string Dir;
    readonly string before = Directory.GetCurrentDirectory();

    public Game(int level = 0)
    {
        Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Dir);
        Directory.SetCurrentDirectory(Dir);
        System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        Player.log = _ => { };
        Scenes.Start(level);
        Commands.Frames(2);
    }

    // A map level entered from the launcher, as Play does, with the persistent data object.
    public static Game Map(int level)
    {
        var g = new Game();
        Player.LoadLevel(level);
        g.Run("wait 1");
        return g;
    }

    // Level 1 as a new player reaches it (profile "Ana", continue); with a bridge: wood from bank to bank over a
    // middle anchor, with its mirror, braces and the roadway the build aids add.
    public static Game Play(bool bridge = false)
    {
        var g = Map(1);
        g.Begin(bridge);
        return g;
    }

    public void Begin(bool bridge)
    {
        Run("click img_novo", "type Ana", "click img_criar", "click img_voltar", "click img_continue");
        if (bridge) Run("key Alpha1", "point -16 32 0", "hold Mouse0", "release Mouse0", "point 0 32 0", "hold Mouse0", "release Mouse0", "point 16 32 0", "hold Mouse0", "release Mouse0");
        Run("wait 1");
    }

    public string Run(params string[] lines)
    {
        var o = new StringWriter();
        foreach (var l in lines) Commands.Run(l, o);
        return o.ToString();
    }

    public string Screen() => Run("screen");
    public T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();
    public string File(string path) => System.IO.File.ReadAllText(System.IO.Path.Combine(Dir, path));

    public void Dispose()
    {
        Directory.SetCurrentDirectory(before);
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
