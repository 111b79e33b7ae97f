/*
 * Each test drives the level 49 map editor with click, point, hold, wait and type commands, then
 * reads back the terrain's heights, alphamaps and trees, scene objects, RenderSettings and the
 * files under CUSTOM. NewMap makes a fresh map, Slider turns a slider position into a click, and
 * At clicks the ground at a world point. Most tests start from NewMap, so their expected
 * coordinates follow from the river width chosen there. A few tests reload level 49 or switch
 * levels, and then read the terrain again through Data, which looks up the active terrain on every
 * call.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The map editor (level 49) through its own window and the mouse on the terrain. After a new map the
// banks sit at x 904 and 1096 (river 30 m = 192 units), the road at y 120 along z 464..512, the camera
// looks along +z from z 260.
public class EditorTests
{
    static Game NewMap()
    {
        var g = Game.Map(49);
        // The first img_play01 moves past the opening screen. Slider 2 at 0.4295 sets the river
        // width the class comment describes, and the second img_play01 confirms it.
        g.Run("click img_play01");
        g.Run(Slider(2, 0.4295f), "click img_play01", "wait 0.2");
        return g;
    }
    // A click on the n-th slider of the last frame, at a fraction of its length.
    static string Slider(int n, float at)
    {
        // The list holds the controls from the last frame drawn. Only sliders are counted, and
        // ElementAt throws when there are fewer than n + 1 of them.
        var r = GUI.controls.Where(c => c.kind == "slider").ElementAt(n).rect;
        // The x value moves along the slider by the given fraction. The y value turns the GUI's
        // top-down rect into bottom-up pointer coordinates at the slider's middle; for example,
        // with Screen.height 600, r.y 100 and height 20, y is 490.
        return $"lclick {r.x + at * r.width} {Screen.height - r.y - r.height / 2}";
    }
    static Terrenos Ed(Game g) => g.Find<Terrenos>("TCodigo");
    static LocalizedStrings Text(Game g) => g.Find<LocalizedStrings>("1_Textos");
    /// <summary>
    /// Looked up on every use, so after a level reload it refers to the new terrain.
    /// </summary>
    static TerrainData Data => Terrain.activeTerrain.terrainData;
    /// <summary>
    /// The total of the full 513 by 513 grid, so any raise or lower under the brush changes it.
    /// </summary>
    static float Sum() => Data.GetHeights(0, 0, 513, 513).Cast<float>().Sum();
    // A left click on the ground at a world point.
    static string[] At(float x, float y, float z) => new[] { $"point {x} {y} {z}", "hold Mouse0", "release Mouse0" };

    [Fact]
    public void CreateMapsOpensTheCustomMapsWindowAndExitReturnsToTheMapBefore()
    {
        using var g = Game.Map(2);
        g.Run("click " + Text(g).CreateMapsOption, "wait 1");
        // CreateMapsOption switches to level 49 with the editor's menu_atual set to 7.
        Assert.Equal(49, Application.loadedLevel);
        Assert.Equal(7, Ed(g).menu_atual);
        Assert.Contains(Text(g).CustomMapsTitle, g.Screen());
        g.Run("click img_play01", "click img_play01", "click img_fechar");
        // Closing the window shows the q08 question, and img_sim returns to level 2.
        Assert.Contains(Text(g).q08, g.Screen());
        g.Run("click img_sim", "wait 1");
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void NewMapCarvesTheRiverAtTheChosenWidthBetweenTheBanks()
    {
        using var g = NewMap();
        var t = Ed(g);
        Assert.Equal(new Vector3(904, 120, 464), t.anc1.transform.position);
        Assert.Equal(new Vector3(1096, 120, 464), t.anc3.transform.position);
        Assert.Equal(60, t.agua_obj.transform.position.y, 3);
        Assert.Equal(30, g.Find<BInfo>("1_Info").vao_ponte, 3);
        var h = Data.GetHeights(0, 0, 513, 513);
        // GetHeights fills rows by z and columns by x. So h[200, 100] is a bank point, which is
        // exactly 0.2, and column 256 lies inside the carved river.
        Assert.Equal(0.2f, h[200, 100]);
        Assert.True(h[200, 256] < 0.05f);
        // On a new map, alphamap layer 0 has full weight at the sampled cell.
        Assert.Equal(1, Data.GetAlphamaps(100, 100, 1, 1)[0, 0, 0]);
    }

    [Fact]
    public void LeftButtonRaisesTheGroundAndShiftLowersIt()
    {
        using var g = NewMap();
        float before = Sum();
        // Holding the button for half a second raises the ground under the pointer. The same hold
        // with LeftShift lowers it again.
        g.Run("point 900 120 600", "hold Mouse0", "wait 0.5", "release Mouse0");
        float raised = Sum();
        Assert.True(raised > before);
        g.Run("hold LeftShift", "hold Mouse0", "wait 0.5", "release Mouse0", "release LeftShift");
        Assert.True(Sum() < raised);
    }

    [Fact]
    public void PaintingGivesTheChosenTextureFullWeightUnderTheBrush()
    {
        using var g = NewMap();
        g.Run("click img_pinta", "click img_mat3", "point 1100 120 600", "hold Mouse0", "wait 0.2", "release Mouse0");
        var t = Ed(g);
        // Reading one cell past basex and basey samples inside the brushed area. img_mat3 is layer
        // index 2, which gets weight 1 while layer 0 drops to 0.
        var a = Data.GetAlphamaps((int)t.basex + 1, (int)t.basey + 1, 1, 1);
        Assert.Equal(1, a[0, 0, 2]);
        Assert.Equal(0, a[0, 0, 0]);
    }

    [Fact]
    public void TreesArePlacedOnePerClickAndShiftErasesThoseUnderTheBrush()
    {
        using var g = NewMap();
        g.Run("click img_arvore", "click img_arv4");
        // Each click places one tree, and img_arv4 gives prototypeIndex 3. The shift-click at the
        // first point removes only that tree.
        g.Run(At(1150, 120, 700)); g.Run(At(1170, 120, 730));
        Assert.Equal(2, Data.treeInstances.Length);
        Assert.All(Data.treeInstances, i => Assert.Equal(3, i.prototypeIndex));
        g.Run("hold LeftShift"); g.Run(At(1150, 120, 700)); g.Run("release LeftShift");
        Assert.Single(Data.treeInstances);
    }

    [Fact]
    public void BrushSizeAndStrengthSetHowManyTreesAClickPlaces()
    {
        using var g = NewMap();
        g.Run("click img_arvore");
        // This first click places one tree with the default brush. Slider 0 at 0.5 then sets brush
        // to 51, and slider 1 near its end sets brush_forca to about 10.
        g.Run(At(850, 120, 700));
        g.Run(Slider(0, 0.5f));
        g.Run(Slider(1, 0.999f));
        Assert.Equal(51, Ed(g).brush);
        Assert.Equal(10, Mathf.RoundToInt(Ed(g).brush_forca));
        g.Run(At(1150, 120, 700));
        // The second click adds 17 trees, for 18 in all. Undo removes the whole click and leaves
        // the first tree.
        Assert.Equal(18, Data.treeInstances.Length);
        g.Run("click img_undo");
        Assert.Single(Data.treeInstances);
    }

    [Fact]
    public void PropIsPlacedTurnedByDraggingAndDeletedByARightClick()
    {
        using var g = NewMap();
        // The objects tool gets three frames with the pointer at the spot before the click.
        g.Run("click img_objetos", "point 850 120 700", "frames 3");
        g.Run(At(850, 120, 700));
        var prop = GameObject.Find("Obj01");
        Assert.Equal("Objeto", prop.tag);
        Assert.Equal(180, prop.transform.eulerAngles.y, 1);
        // Dragging 50 pixels right from the prop's screen point turns it past 181 degrees, and a
        // right click there deletes it.
        var p = Camera.main.WorldToScreenPoint(new Vector3(850, 128, 700));
        g.Run($"mouse {p.x} {p.y}", "hold Mouse0", $"mouse {p.x + 50} {p.y}", "release Mouse0");
        Assert.True(prop.transform.eulerAngles.y > 181);
        g.Run($"rclick {p.x} {p.y}");
        Assert.Null(GameObject.Find("Obj01"));
    }

    [Fact]
    public void LevellingBringsTheGroundToTheFixedHeightWithoutPassingIt()
    {
        using var g = NewMap();
        g.Run("click img_fixa");
        // Slider 1 at 0.5 with img_fixa, held for two seconds: the highest height ends exactly at
        // 0.3, reached but not passed.
        g.Run(Slider(1, 0.5f), "point 900 120 600", "hold Mouse0", "wait 2", "release Mouse0");
        Assert.Equal(0.3f, Data.GetHeights(0, 0, 513, 513).Cast<float>().Max());
    }

    [Fact]
    public void PillarsArePlacedInMirroredPairsAndUndoRemovesThem()
    {
        using var g = NewMap();
        g.Run("click img_ancora", "point 904 100 464", "frames 2");
        g.Run(At(904, 100, 464));
        var pilar = GameObject.FindGameObjectsWithTag("Pilar").Single().GetComponent<BPilar>();
        // A click at y 100 puts the pillar at y 104, with its mirror at z 512 across the road. Its
        // first anchor has fixo set to 1, and that anchor's meu_mirror is the pillar's anc2.
        Assert.Equal(new Vector3(904, 104, 464), pilar.transform.position);
        Assert.Equal(new Vector3(904, 104, 512), pilar.meu_mirror.transform.position);
        Assert.Equal(1, pilar.anc1.GetComponent<BAncora>().fixo);
        Assert.Equal(pilar.anc2, pilar.anc1.GetComponent<BAncora>().meu_mirror);
        g.Run("key U", "frames 1");
        Assert.Empty(GameObject.FindGameObjectsWithTag("Pilar"));
    }

    [Fact]
    public void UndoPutsBackTheHeightsBeforeTheLastStroke()
    {
        using var g = NewMap();
        float before = Sum();
        g.Run("point 900 120 600", "hold Mouse0", "wait 0.5", "release Mouse0", "key U");
        // Undo after a single stroke brings the height total back to exactly its value before the
        // stroke.
        Assert.Equal(before, Sum());
    }

    [Fact]
    public void SkyFogAndAmbientColourAreSetInTheSkyWindow()
    {
        using var g = NewMap();
        g.Run("click img_sky", "click img_sky03");
        // Slider 0 at 0.5 sets fogEndDistance to 1750. Slider 4 at 0.5 sets the ambient red to
        // 0.5, and the light named Sol takes the ambient colour.
        g.Run(Slider(0, 0.5f));
        g.Run(Slider(4, 0.5f));
        var t = Ed(g);
        Assert.Equal(3, t.sky_num);
        Assert.Equal(t.sky03, RenderSettings.skybox);
        Assert.Equal(1750, RenderSettings.fogEndDistance, 0);
        Assert.Equal(0.5f, RenderSettings.ambientLight.r);
        Assert.Equal(RenderSettings.ambientLight, GameObject.Find("Sol").light.color);
    }

    [Fact]
    public void EditorCameraMovesWithTheKeysAndTheMouse()
    {
        using var g = NewMap();
        var cam = Camera.main.transform;
        g.Run("key F1");
        // F1 puts the camera at (1000, 250, 260). D moves it toward +x, UpArrow lowers the pitch
        // below 20 degrees, and a right-button drag changes the yaw.
        Assert.Equal(new Vector3(1000, 250, 260), cam.position);
        g.Run("hold D", "wait 0.5", "release D");
        Assert.True(cam.position.x > 1000);
        g.Run("hold UpArrow", "wait 0.5", "release UpArrow");
        Assert.True(cam.eulerAngles.x < 20);
        float yaw = cam.eulerAngles.y;
        g.Run("mouse 500 400", "hold Mouse1", "mouse 600 400", "release Mouse1");
        Assert.NotEqual(yaw, cam.eulerAngles.y);
        g.Run("key F3");
        // F3 brings the camera over the left bank at x 904.
        Assert.Equal(904, cam.position.x, 1);
    }

    [Fact]
    public void TestYourMapPlaysTheMapAsMap99WithItsAllowancesAndTests()
    {
        using var g = NewMap();
        Allowances(g);
        g.Run("click img_play01", "wait 0.5");
        var globais = g.Find<BGlobais>("BGlobais");
        // Once the map is played, mapa_editor is 0, the map runs as number 99, and the wood
        // allowance is 300 metres.
        Assert.Equal(0, globais.mapa_editor);
        Assert.Equal(12, globais.ondas[0]);
        Assert.Equal(1, globais.ondas_total);
        Assert.Equal(300, g.Find<BInfo>("1_Info").modo1_metros_madeira);
        Assert.Equal(99, g.Find<BInfo>("1_Info").mapa_numero);
        Assert.Equal(1000, Camera.main.transform.position.x);
        // Without a bridge the first car drives off the left bank into the river.
        g.Run("key T", "wait 18");
        // The car drops below y 60, the water height on a new map, and falhou is set to 1.
        Assert.True(GameObject.FindGameObjectWithTag("Carro").transform.position.y < 60);
        Assert.Equal(1, globais.falhou);
    }

    [Fact]
    public void TestYourMapADeckBuiltAcrossCarriesBothCarsOver()
    {
        using var g = NewMap();
        Allowances(g);
        // The camera backs off until the left bank clears the panel's strip; the mouse comes off the panel
        // (the cursor rests half a second after it); wood from bank to bank.
        g.Run("click img_play01", "wait 0.5", "hold Z", "wait 1", "release Z", "key Alpha1", "point 904 120 464", "wait 1");
        // Clicks from x 904 to 1096 in steps of 16 make 13 clicks and (1096 - 904) / 16 = 12 deck
        // pieces.
        for (int x = 904; x <= 1096; x += 16) g.Run(At(x, 120, 464));
        Assert.Equal(12, GameObject.FindGameObjectsWithTag("Peca").Count(p => p.name.StartsWith("D-")));
        var globais = g.Find<BGlobais>("BGlobais");
        g.Run("key T", "wait 40");
        // After 40 seconds, one wave has passed and none has failed.
        Assert.Equal((1, 0), (globais.ondas_ok, globais.falhou));
    }

    // Wood 300 metres and two cars.
    static void Allowances(Game g)
    {
        g.Run("click img_materiais");
        // Materials slider 0 at 0.3003 gives 300 metres of wood. Tests slider 0 at 0.2223 gives
        // two cars, matching quantos_carros 2 in the load test.
        g.Run(Slider(0, 0.3003f), "click img_play01", "click img_testes");
        g.Run(Slider(0, 0.2223f), "click img_play01");
    }

    // The map of the brief: hill, paint, two trees, a prop, a pillar pair, wood 300 and two cars, saved as "vale".
    static void MakeVale(Game g)
    {
        g.Run("point 900 120 600", "hold Mouse0", "wait 1", "release Mouse0");
        g.Run("click img_pinta", "click img_mat3", "point 1100 120 600", "hold Mouse0", "wait 0.2", "release Mouse0");
        g.Run("click img_arvore"); g.Run(At(1150, 120, 700)); g.Run(At(1170, 120, 730));
        g.Run("click img_objetos", "point 850 120 700", "frames 3"); g.Run(At(850, 120, 700));
        g.Run("click img_ancora", "point 904 100 464", "frames 2"); g.Run(At(904, 100, 464));
        Allowances(g);
        g.Run("click img_sky", "click img_sky03", "click img_play01");
        // img_save opens the name field, and img_play01 confirms the typed name.
        g.Run("click img_save", "type vale", "click img_play01");
    }

    [Fact]
    public void ASavedMapLoadsBackWithTheSameHeaderGroundTreesPropsAndPillars()
    {
        using var g = NewMap();
        MakeVale(g);
        Assert.True(File.Exists(g.Dir + "/CUSTOM/vale.BLD"));
        // A 512 square of heights and a 511 square of alphamaps are kept for comparison after the
        // reload.
        var h = Data.GetHeights(0, 0, 512, 512);
        var a = Data.GetAlphamaps(0, 0, 511, 511);
        var trees = Data.treeInstances.Select(i => (i.position, i.prototypeIndex)).ToArray();
        var prop = GameObject.Find("Obj01").transform;
        (Vector3 pos, float yaw) obj = (prop.position, prop.eulerAngles.y);
        var pilar = GameObject.FindGameObjectWithTag("Pilar").transform.position;

        // The map is written with '.' decimals and read back where ',' is the decimal mark.
        var comma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        // Sets the current culture to the comma-decimal one before the map is reloaded.
        System.Globalization.CultureInfo.CurrentCulture = comma;
        Player.LoadLevel(49);
        // img_check2 and img_play01 open the load list, and vale.BLD is chosen and confirmed.
        g.Run("wait 1", "click img_check2", "click img_play01", "click vale.BLD", "click img_play01", "wait 0.5");
        var t = Ed(g);
        // The header restores the road height 0.2, water 0.1, sky 3, wood 300 and two cars.
        Assert.Equal((0.2f, 0.1f, 3, 300, 2), (t.altura_pista, t.altura_agua, t.sky_num, t.madeira_dar, t.quantos_carros));
        Assert.Equal(new Vector3(904, 120, 464), t.anc1.transform.position);
        Assert.True(h.Cast<float>().SequenceEqual(Data.GetHeights(0, 0, 512, 512).Cast<float>()));
        Assert.True(a.Cast<float>().SequenceEqual(Data.GetAlphamaps(0, 0, 511, 511).Cast<float>()));
        Assert.Equal(trees, Data.treeInstances.Select(i => (i.position, i.prototypeIndex)).ToArray());
        prop = GameObject.Find("Obj01").transform;
        Assert.Equal(obj.pos, prop.position);
        Assert.Equal(obj.yaw, prop.eulerAngles.y, 2);
        Assert.Equal(pilar, GameObject.FindGameObjectsWithTag("Pilar").Single().transform.position);
    }

    [Fact]
    public void SavingOverAnExistingMapAsksFirstAndNamesAreCleanedAndCut()
    {
        using var g = NewMap();
        g.Run("click img_save", "type a/b:c and more than eighteen", "click img_play01");
        // The slash and colon become hyphens, and the name is cut to 18 characters, "a-b-c and
        // more tha" (5 + 4 + 5 + 4).
        Assert.True(File.Exists(g.Dir + "/CUSTOM/a-b-c and more tha.BLD"));
        File.WriteAllText(g.Dir + "/CUSTOM/a-b-c and more tha.BLD", "old");
        g.Run("click img_save", "click img_play01");
        // Saving under the same name asks q11 and leaves the file as it was until img_sim is
        // clicked.
        Assert.Contains(Text(g).q11, g.Screen());
        Assert.Equal("old", g.File("CUSTOM/a-b-c and more tha.BLD"));
        g.Run("click img_sim");
        Assert.NotEqual("old", g.File("CUSTOM/a-b-c and more tha.BLD"));
    }

    [Fact]
    public void DeletingAMapAsksWithItsNameThenRemovesItFromTheList()
    {
        using var g = NewMap();
        g.Run("click img_save", "type vale", "click img_play01");
        g.Run("click img_load", "click img_sim", "click vale.BLD", "click img_delete");
        // The delete question is q12 followed by the file name and " ?". After yes, the file is
        // gone and arquivos_total drops to 0.
        Assert.Contains(Text(g).q12 + "vale.BLD ?", g.Screen());
        g.Run("click img_sim", "wait 0.2");
        Assert.False(File.Exists(g.Dir + "/CUSTOM/vale.BLD"));
        Assert.Equal(0, Ed(g).arquivos_total);
    }

    [Fact]
    public void ACustomMapChosenInTheMenuIsListedAndPlayed()
    {
        using var g = NewMap();
        MakeVale(g);
        var h = Data.GetHeights(0, 0, 512, 512);
        Player.LoadLevel(1);
        g.Run("wait 1", "click " + Text(g).PlayCustomMapsOption);
        Assert.Contains("vale.BLD", g.Screen());
        g.Run("click vale.BLD", "wait 1");
        var t = Ed(g);
        // Choosing the map from the level 1 menu loads level 49 with jogando_custom 1 and the
        // chosen name, and mapa_editor is 0.
        Assert.Equal((49, 1, "vale.BLD"), (Application.loadedLevel, t.jogando_custom, t.load_custom_name));
        Assert.Equal(0, g.Find<BGlobais>("BGlobais").mapa_editor);
        Assert.True(h.Cast<float>().SequenceEqual(Data.GetHeights(0, 0, 512, 512).Cast<float>()));
    }

    [Fact]
    public void AMissingCustomMapFallsBackToTheCustomMapsWindow()
    {
        using var g = new Game();
        var dados = GameObject.Find("1_Dados").GetComponent<BDados>();
        // A custom load is asked for a file that does not exist. The editor ends in menu 7 with
        // jogando_custom and salvando both at 0.
        dados.load_custom = 1; dados.load_custom_name = "none.BLD";
        Player.LoadLevel(49);
        g.Run("wait 1");
        Assert.Equal((7, 0, 0), (Ed(g).menu_atual, Ed(g).jogando_custom, Ed(g).salvando));
    }

    [Fact]
    public void TheBrushToolCutsARiverRaisesLowersAndPaints()
    {
        using var g = new Game(51);
        // Fields at x 370 and 420 get 20 and 5 before Create River. The bank then reads 0.064, the
        // river centre reads 0, and the water sits at y 32.
        g.Run("lclick 370 25", "type 20", "lclick 420 25", "type 5", "click Create River");
        var h = Data.GetHeights(0, 0, 513, 513);
        Assert.Equal(0.064f, h[100, 100], 5);
        Assert.Equal(0, h[100, 256]);
        Assert.Equal(32, GameObject.Find("Water").transform.position.y, 3);
        float before = Sum();
        g.Run("point 1000 40 700", "hold Mouse0", "wait 0.2", "release Mouse0");
        Assert.True(Sum() > before);
        float raised = Sum();
        g.Run("hold LeftShift", "hold Mouse0", "wait 0.2", "release Mouse0", "release LeftShift");
        Assert.True(Sum() < raised);
        g.Run("click Texture", "click 2", "point 1000 40 700", "hold Mouse0", "release Mouse0");
        var tool = GameObject.Find("Terrain").GetComponent<TerrainBrushTool>();
        // Texture "2" is layer index 1, which gets full weight at basex and basey.
        Assert.Equal(1, Data.GetAlphamaps((int)tool.basex, (int)tool.basey, 1, 1)[0, 0, 1]);
    }
}
