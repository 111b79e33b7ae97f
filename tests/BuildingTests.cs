/*
 * Each test starts a game in level 1 with Game.Play() and disposes it when done. It drives the
 * game through text commands (point, hold, release, key, wait, rclick, click, wheel, mouse), then
 * checks the scene through tag and name lookups, fields of BGlobais, BCursor and BStart, and files
 * written under g.Dir. The helpers below wrap the commands most tests need: a left click at a
 * world point on the road, and the sorted names of the built pieces.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Building a bridge in level 1 (banks at x = -16 and 16, road height 32, far grid at z = 48).
public class BuildingTests
{
    static Game Play() => Game.Play();
    /// <summary>
    /// Places the pointer at the world point (x, y, 0), then presses and releases the left button.
    /// The default y of 32 is the road height and z 0 is the near grid.
    /// </summary>
    static void Click(Game g, float x, float y = 32) => g.Run("point " + x + " " + y + " 0", "hold Mouse0", "release Mouse0");
    /// <summary>
    /// Names are sorted as strings, so "BXW10" comes before "BXW4". That is why the expected lists
    /// show BXW10 ahead of BXW4 and BXW5.
    /// </summary>
    static string[] Pieces() => GameObject.FindGameObjectsWithTag("Peca").Select(p => p.name).OrderBy(n => n).ToArray();
    static int Message(Game g) => g.Find<BGlobais>("BGlobais").mensagem;

    [Fact]
    public void WoodFromBankToBankWithItsMirrorBracesAndDeck()
    {
        using var g = Play();
        g.Run("key Alpha1");
        // Clicks the left bank, the middle and the right bank, which gives two 16-unit spans.
        Click(g, -16); Click(g, 0); Click(g, 16);
        g.Run("wait 1");
        var seen = g.Run("objects");
        // The middle click leaves anchor A5 at x 0 on the near grid and its copy A6 at z 48 on the
        // far grid. B-W1 is centred at x -8, halfway between -16 and 0, and B-W2 is its far-side
        // copy.
        Assert.Contains("A5 | Ancora | 0 32 -0.1", seen);
        Assert.Contains("A6 | Ancora | 0 32 48", seen);
        Assert.Contains("B-W1 | Peca | -8 32 -0.05", seen);
        Assert.Contains("B-W2 | Peca | -8 32 48", seen);
        Assert.Equal(new[] { "B-W1", "B-W2", "B-W3", "B-W7", "B-W8", "BXW10", "BXW4", "BXW5", "BXW9", "D-W11", "D-W6" }, Pieces());
    }

    [Fact]
    public void ConcretePillarsFromTheBankAnchorsReachTheGroundAndVegetationOffReachesIt()
    {
        using var g = Play();
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("key Alpha7");
        Click(g, -16); Click(g, 16);
        g.Run("wait 1");
        var pillar = GameObject.Find("PIL1").collider.bounds;
        // The pillar's bounds run from the ground at y 0 up to the road at y 32.
        Assert.Equal((0, 32), (pillar.min.y, pillar.max.y));
        Assert.Equal(180, b.metros_concreto_livre);
        Assert.True(b.custo_ponte > 0);

        g.Run("key F11");
        // GUI rects count y down from the top, but the pointer counts up from the bottom. Clicking
        // at r.x picks the left end of the second slider; for example, with a 600-high screen, r.y
        // 100 and height 20, the click lands at y 490.
        var r = GUI.controls.Where(c => c.kind == "slider").ElementAt(1).rect;
        g.Run($"lclick {r.x} {Screen.height - r.y - r.height / 2}", "wait 1");
        Assert.Equal(0, Terrain.activeTerrain.treeDistance);
    }

    [Fact]
    public void TooShortCableAndCancelAreRefused()
    {
        using var g = Play();
        g.Run("key Alpha4");
        Click(g, -16); Click(g, -8);
        // A cable from x -16 to -8 sets mensagem to 94 and builds nothing.
        Assert.Equal(94, Message(g));
        Assert.Empty(Pieces());
        // The right click cancels the cursor, so its pontos count drops back to 0.
        g.Run("rclick 400 300");
        Assert.Equal(0, g.Find<BCursor>("Cursor").pontos);
    }

    [Fact]
    public void UndoRemovesTheLastPieceAndRedoPutsItBack()
    {
        using var g = Play();
        g.Run("key Alpha1");
        Click(g, -16); Click(g, 0); Click(g, 16);
        // U removes the piece placed last (B-W7) and leaves the earlier ones; O below puts it
        // back.
        g.Run("key U", "wait 1");
        Assert.DoesNotContain("B-W7", Pieces());
        Assert.Contains("B-W1", Pieces());
        g.Run("key O", "wait 1");
        Assert.Contains("B-W7", Pieces());
    }

    [Fact]
    public void SelectedPiecesAreDeleted()
    {
        using var g = Play();
        g.Run("key Alpha1");
        Click(g, -16); Click(g, 0); Click(g, 16);
        // The screen point of (-12, 32, 0) lies on B-W1. It is right-clicked twice before
        // img_delete01 is clicked.
        var p = Camera.main.WorldToScreenPoint(new Vector3(-12, 32, 0));
        g.Run("rclick " + p.x + " " + p.y, "rclick " + p.x + " " + p.y, "click img_delete01", "wait 1");
        Assert.DoesNotContain("B-W1", Pieces());
        Assert.Contains("B-W7", Pieces());
        // Space starts a box selection dragged from (300, 150) to (700, 450). img_sel_del then
        // removes every piece still standing.
        g.Run("mouse 300 150", "wait 1", "key Space", "hold Mouse0", "mouse 700 450", "release Mouse0", "click img_sel_del", "wait 2");
        Assert.Empty(Pieces());
    }

    [Fact]
    public void SavedBridgeLoadsBackLinkedAfterARestart()
    {
        using var g = Play();
        g.Run("key Alpha1");
        Click(g, -16); Click(g, 0); Click(g, 16);
        // F9 writes the bridge to PROFILE1/Bridge-map1.txt, and Return with img_sim clears the
        // scene.
        g.Run("key F9", "wait 2");
        Assert.True(File.Exists(g.Dir + "/PROFILE1/Bridge-map1.txt"));
        g.Run("key Return", "click img_sim", "wait 3");
        Assert.Empty(Pieces());
        g.Find<BStart>("Menu").modo_menu = 0;
        // F10 loads the saved bridge. The assertions below check that the links are rebuilt by the
        // names of the anchors.
        g.Run("wait 1", "key F10", "click img_sim", "wait 3");
        var deck = GameObject.Find("D-W11").GetComponent<BPeca>();
        Assert.Equal(new[] { "A5", "A6" }, new[] { deck.conecta1.name, deck.conecta2.name });
        Assert.Equal("AF3", GameObject.Find("B-W7").GetComponent<BPeca>().conecta2.name);
        // A pillar's fixed anchors are saved with the bridge and come back once.
        g.Run("key Alpha7", "point 0 32 0", "hold Mouse0", "release Mouse0", "wait 1");
        g.Run("key F9", "wait 2", "key Return", "wait 1", "key F10", "click img_sim", "wait 3");
        // After a second save and reload, the only anchors present are the pillar's two fixed
        // ones, AF7 and AF8.
        Assert.Equal(new[] { "AF7", "AF8" }, GameObject.FindGameObjectsWithTag("Ancora").Select(a => a.name).OrderBy(n => n));
    }

    [Fact]
    public void LeavingToTheMenuAutosavesAndTheMapRestoresIt()
    {
        using var g = Play();
        g.Run("key Alpha1");
        Click(g, -16); Click(g, 0); Click(g, 16);
        // The right click drops the pending cursor, and each Escape is given two seconds. Leaving
        // writes Auto-map1.txt and sets modo_menu to 1.
        g.Run("rclick 400 300", "key Escape", "wait 2", "key Escape", "wait 2");
        Assert.Equal(1, g.Find<BStart>("Menu").modo_menu);
        Assert.True(File.Exists(g.Dir + "/PROFILE1/Auto-map1.txt"));
        // Loading another level and then level 1 again brings the autosaved bridge back.
        Player.LoadLevel(2); g.Run("wait 2");
        Player.LoadLevel(1); g.Run("wait 3");
        Assert.Contains("D-W11", Pieces());
    }

    [Fact]
    public void CameraMovesZoomsOnTheWheelAndTakesScreenshots()
    {
        using var g = Play();
        var cam = GameObject.Find("Camera").transform;
        var start = cam.position;
        g.Run("wheel -3");
        // Scrolling the wheel by -3 moves the camera more than one unit along its forward axis,
        // and +3 brings it back to within two decimals.
        Assert.True(Vector3.Dot(cam.position - start, cam.forward) > 1);
        g.Run("wheel 3");
        Assert.Equal(0, Vector3.Distance(start, cam.position), 2);
        g.Run("hold W", "wait 1", "release W");
        Assert.True(cam.position.y > 42);
        g.Run("key F2", "wait 1");
        // F2 sets the camera's pitch to 70 degrees.
        Assert.Equal(70, cam.eulerAngles.x, 1);
        // F12 and K write the two screenshot files checked below; BCamera's modo_rx must read 1
        // afterwards.
        g.Run("key Alpha0", "key F12", "key K", "wait 1");
        Assert.Equal(1, g.Find<BCamera>("Camera").modo_rx);
        Assert.True(File.Exists(g.Dir + "/SCREENSHOTS/Bridge-shot1.PNG"));
        Assert.True(File.Exists(g.Dir + "/Supershot1.png"));
    }
}
