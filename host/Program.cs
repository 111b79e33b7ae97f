// The start: loads scene 0 and runs frames, reading one command a line from standard input and printing
// what the user would see (the controls drawn, the objects in view, what plays, the fog). The game's log
// goes to standard error.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        // Invariant culture makes the "0.##" output and number parsing use '.' on any machine;
        // both the default for new threads and the current thread are set.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // The game's log goes to standard error, so standard output holds only command replies.
        Player.log = Console.Error.WriteLine;
        // An optional first argument picks the level to load; int.Parse throws on text that is not
        // a number.
        Scenes.Start(args.Length > 0 ? int.Parse(args[0]) : 0);
        // The loaded scene gets two frames before any command reads it.
        Commands.Frames(2);
        string line;
        // The loop ends at the end of input or once Player.quit is set, by the quit command or by
        // the game.
        while (!Player.quit && (line = Console.ReadLine()) != null)
            Commands.Run(line, Console.Out);
        return 0;
    }
}

// The commands of the text screen; tests drive the game through the same calls.
public static class Commands
{
    /// <summary>
    /// Frames stops early if quit is set during the run.
    /// </summary>
    public static void Frames(int n) { for (int i = 0; i < n && !Player.quit; i++) Player.Frame(); }

    public static void Run(string line, TextWriter o)
    {
        // The line splits into at most two parts, so "click Save map" keeps "Save map" whole for a
        // control text with spaces.
        var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with '#' are skipped, as script comments.
        if (parts.Length == 0 || parts[0].StartsWith("#")) return;
        string arg = parts.Length > 1 ? parts[1] : "";
        // Each word of the argument is read as a float, and a word that is not a number becomes 0:
        // "mouse 10 x" gives 10 and 0.
        float[] n = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0).ToArray();
        switch (parts[0])
        {
            case "frames": Frames((int)n[0]); break;
            // Seconds become physics steps, rounded up: 1 s at a fixedDeltaTime of 0.02 gives 50
            // frames.
            case "wait": Frames(Mathf.CeilToInt(n[0] / Time.fixedDeltaTime)); break;
            case "screen": Screen(o); break;
            case "click": Click(arg, o); break;
            case "mouse": Mouse(n[0], n[1]); Frames(1); break;
            // A left click also goes to the GUI; a right click goes to the input only.
            case "lclick": Mouse(n[0], n[1]); Button(KeyCode.Mouse0, true); break;
            case "rclick": Mouse(n[0], n[1]); Button(KeyCode.Mouse1, false); break;
            case "point":
                // The world point is projected to screen pixels by the main camera, and the mouse
                // moves there.
                var p = Camera.main.WorldToScreenPoint(new Vector3(n[0], n[1], n[2]));
                Mouse(p.x, p.y); Frames(1); break;
            // Press and release each get their own frame, so both the down and the up are seen.
            case "key": Input.Press(Key(arg)); Frames(1); Input.Release(Key(arg)); Frames(1); break;
            case "hold": Input.Press(Key(arg)); Frames(1); break;
            case "release": Input.Release(Key(arg)); Frames(1); break;
            case "type": GUI.typed = arg; Frames(2); break;
            // The scroll event lasts one frame, then an empty event replaces it.
            case "wheel": Event.current = new Event { type = EventType.ScrollWheel, delta = new Vector2(0, n[0]) }; Frames(1); Event.current = new Event(); Frames(1); break;
            case "objects": Objects(arg, o); break;
            case "quit": Player.quit = true; break;
            default: o.WriteLine("unknown command: " + parts[0]); break;
        }
    }

    /// <summary>
    /// An unknown key name throws rather than pressing nothing.
    /// </summary>
    static KeyCode Key(string name) { var k = Input.Code(name); if (k == KeyCode.None) throw new ArgumentException("unknown key " + name); return k; }
    static void Mouse(float x, float y) => Input.MoveMouse(new Vector3(x, y, 0));

    // A click reaches the GUI (at the same point, top-left origin) and the input.
    static void Button(KeyCode b, bool gui)
    {
        // GUI y runs from the top and input y from the bottom: on a 600-high screen, mouse y 100
        // is GUI y 500.
        if (gui) GUI.click = new Vector2(Input.mousePosition.x, UnityEngine.Screen.height - Input.mousePosition.y);
        Input.Press(b); Frames(1); Input.Release(b); Frames(1);
    }

    static void Click(string what, TextWriter o)
    {
        // When several controls match text, image name or tooltip, the last one drawn wins.
        var c = GUI.controls.LastOrDefault(x => x.text == what || x.image == what || x.tooltip == what);
        if (c == null) { o.WriteLine("no control: " + what); return; }
        // The rect's centre is turned back to bottom-up coordinates, and the mouse hovers there
        // for one frame before the click.
        float x = c.rect.x + c.rect.width / 2, y = c.rect.y + c.rect.height / 2;
        Input.MoveMouse(new Vector3(x, UnityEngine.Screen.height - y, 0));
        Frames(1);
        Button(KeyCode.Mouse0, true);
    }

    static void Screen(TextWriter o)
    {
        o.WriteLine("screen " + UnityEngine.Screen.width + "x" + UnityEngine.Screen.height + ", level " + Application.loadedLevel + (RenderSettings.fog ? ", fog " + RenderSettings.fogColor + " from " + RenderSettings.fogStartDistance + " to " + RenderSettings.fogEndDistance : ""));
        // Each control's fields are joined with " | ", leaving out empty ones.
        foreach (var c in GUI.controls)
            o.WriteLine(string.Join(" | ", new[] { c.kind, c.rect.ToString(), c.text, c.image == "" ? "" : "[" + c.image + "]", c.tooltip == "" ? "" : "tip: " + c.tooltip, c.value == null ? "" : "= " + c.value }.Where(s => s != "")));
    }

    static void Objects(string prefix, TextWriter o)
    {
        // Only objects active in the hierarchy are listed; an empty prefix lists them all.
        foreach (var g in Player.scene.Where(g => g.activeInHierarchy && g.name.StartsWith(prefix)))
        {
            var p = g.transform.position;
            string line = g.name + " | " + g.tag + " | " + p.x.ToString("0.##") + " " + p.y.ToString("0.##") + " " + p.z.ToString("0.##");
            var r = g.GetComponent<Renderer>(); var a = g.GetComponent<AudioSource>(); var sky = g.GetComponent<skydomeScript2>();
            // The renderer is mentioned only when it is switched off.
            if (r && !r.enabled) line += " | renderer off";
            if (a) line += " | audio " + (a.clip ? a.clip.name : "no clip") + ", volume " + a.volume.ToString("0.##") + (a.isPlaying ? ", playing" : "");
            if (sky) line += " | hour " + sky.TIME.ToString("0.##");
            o.WriteLine(line);
        }
    }
}
