// Level 49 ("Terreno01"): the map editor (Terrenos on TCodigo, TCamera) on top of the map scene, and the
// custom map it plays as map 99. The terrain is 2000 units wide with heights x 600 (the code's units), the
// road runs along x at z 464..512 over heightmap rows 119..130, the banks meet around x = 1000. The map's
// anchors, water trigger, finish lines, paths, grid and camera bounds are moved onto that road.
using System;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    static partial void Editor()
    {
        const float mid = 1000, z0 = 464, width = 48, road = 120;
        var info = GameObject.Find("1_Info").GetComponent<BInfo>();
        info.mapa_numero = 99;
        // The fixed anchors widen the map's margins to themselves (BAncora.Start): start from the far sides.
        info.margem_esquerda = new Vector3(10000, road, z0);
        info.margem_direita = new Vector3(-10000, road, z0);

        // The editor's state as its "open editor" button leaves the other scripts (Terrenos.OnGUI.cs ed51).
        GameObject.Find("BGlobais").GetComponent<BGlobais>().mapa_editor = 1;
        GameObject.Find("Menu").GetComponent<BStart>().mapa_editor = 1;
        GameObject.Find("Cursor").GetComponent<BCursor>().mapa_editor = 1;
        GameObject.Find("Camera").GetComponent<BCamera>().mapa_editor = 1;

        var terrain = NewTerrain();

        var water = At(Obj("Water", typeof(MeshRenderer), typeof(Water)), mid, 0, mid);
        water.transform.localScale = new Vector3(2000, 1, 2000);
        var agua = GameObject.Find("Agua");
        At(agua, mid, 0, mid).transform.localScale = new Vector3(2000, 100, 2000);
        agua.GetComponent<BoxCollider>().size = Vector3.one;
        agua.layer = 2;

        // The bank markers carry what stands on each bank of the map, moved from the map's bank edges
        // (x = -16 and 16) to theirs: the fixed anchors (anc1/anc2 left, anc3/anc4 right), the bank's road
        // up to its edge (the river is carved from the heightmap column before the marker, so the ground
        // falls away a few units short of it), the lanes' paths, the finish lines and the rails; the
        // editor moves the markers with the road.
        float mapRoad = info.altura_pista;
        var esq = At(Obj("Marcador_esq"), mid - width, road, 0);
        var dir = At(Obj("Marcador_dir"), mid + width, road, 0);
        var anc = GameObject.FindGameObjectsWithTag("Fixo");
        At(Obj("Area1b"), 76, mapRoad, width / 2);
        foreach (var o in anc.Concat(Player.scene.Where(g => g.transform.position.x != 0 && (g.name.StartsWith("Path-lado") || g.name.StartsWith("Margem") || g.name.StartsWith("Trilhos") || g.name.StartsWith("Area") && g.name != "AreaC"))).ToArray())
        {
            var p = o.transform.position;
            var bank = p.x < 0 ? esq : dir;
            At(o, bank.transform.position.x + p.x - Math.Sign(p.x) * 16, p.y - mapRoad + road, p.z + z0).transform.parent = bank.transform;
        }
        // What stands over the river moves to the editor's bridge site: grid, lane, focus, top camera, ship path.
        foreach (var n in new[] { "Grid", "AreaC", "Foco1", "CameraV", "Path-navio1" })
        {
            var p = GameObject.Find(n).transform.position;
            At(GameObject.Find(n), mid + p.x, p.y - mapRoad + road, z0 + p.z);
        }
        GameObject.Find("Grid").GetComponent<BoxCollider>().size = new Vector3(1000, 1200, 0.1f);
        var areac = GameObject.Find("AreaC");
        areac.transform.localScale = new Vector3(400, 26, areac.transform.localScale.z);
        At(GameObject.Find("1_Limite1"), 0, 0, 0); At(GameObject.Find("1_Limite2"), 2000, 700, 2000);

        var tcam = At(Obj("TCamera", typeof(Camera)), mid, 250, 260);
        tcam.transform.eulerAngles = new Vector3(20, 0, 0);
        var tc = Fill(tcam.AddComponent<TCamera>());
        tc.mask_tudo = ~0; tc.mask_x = ~0;
        foreach (var n in new[] { "Camera", "Observer" }) At(GameObject.Find(n), mid, 250, 260).transform.rotation = tcam.transform.rotation;
        Obj("Sol", typeof(Light));

        var t = Obj("TCodigo", typeof(AudioSource)).AddComponent<Terrenos>();
        Fill(t);
        t.terreno_obj = t.terreno = terrain;
        t.cursor_obj = Obj("Cursor_editor", typeof(MeshRenderer));
        t.cursor_obj.layer = 2;
        t.area_estrada_obj = Box("Area_estrada", new Vector3(mid, -10000, z0 + width / 2), new Vector3(2000, 20, width), true);
        t.agua_obj = water; t.agua_trigger = agua;
        t.grupo_esq = esq; t.grupo_dir = dir;
        t.anc1 = anc[0]; t.anc2 = anc[1]; t.anc3 = anc[2]; t.anc4 = anc[3];
        t.areac = areac; t.foco1 = GameObject.Find("Foco1");
        t.obj_area1 = GameObject.Find("Area1"); t.obj_area1b = GameObject.Find("Area1b"); t.obj_area2 = GameObject.Find("Area2");
        t.fake = At(Obj("Fake_pilar1", typeof(MeshRenderer)), -1000, -1000, -1000);
        t.fake2 = At(Obj("Fake_pilar2", typeof(MeshRenderer)), -1000, -1000, -1000);
        t.fake.layer = t.fake2.layer = 21;
        t.fake_ancora = Prefab("Pilar_fixo", typeof(MeshRenderer));
        t.mask_cursor = 1 << 0 | 1 << 13;
        foreach (var f in typeof(Terrenos).GetFields().Where(f => System.Text.RegularExpressions.Regex.IsMatch(f.Name, @"^obj\d\d\d?$")))
        {
            var o = Prefab(f.Name, typeof(MeshRenderer), typeof(BoxCollider));
            o.GetComponent<BoxCollider>().size = new Vector3(16, 16, 16);
            o.GetComponent<BoxCollider>().center = new Vector3(0, 8, 0);
            f.SetValue(t, o);
        }
        t.arquivos = new string[100];
        t.t_undo_acoes = new int[6];
        // Scene values inside the new-map sliders' ranges (the code's 128 and 0 lie outside them).
        t.altura_pista = road / 600; t.altura_agua = 0.1f; t.tamanho_rio = 96;
    }

    // The editor's terrain: 2000 units wide, heights x 600, 8 paint layers, 12 tree kinds.
    static GameObject NewTerrain()
    {
        var terrain = Obj("Terrain");
        var data = new TerrainData(513, 512, 8, new Vector3(2000, 600, 2000)) { name = "TerrainData" };
        data.treePrototypes = Enumerable.Range(1, 12).Select(i => new TreePrototype { prefab = Piece("arvore" + i) }).ToArray();
        data.splatPrototypes = Enumerable.Range(1, 8).Select(i => new SplatPrototype { texture = new Texture2D(64, 64) { name = "textura" + i } }).ToArray();
        terrain.AddComponent<Terrain>().terrainData = data;
        terrain.AddComponent<TerrainCollider>().terrainData = data;
        return terrain;
    }

    // Level 51 (start option): the first commit's stand-alone brush (raise, lower, paint, river) on the
    // editor's terrain, under a camera looking down on it; beside the editor's own tools it would edit the
    // ground on every click.
    static void Brush()
    {
        var terrain = NewTerrain();
        var cam = At(Obj("Camera", typeof(Camera)), 1000, 700, 300);
        cam.tag = "MainCamera";
        cam.transform.rotation = Quaternion.Euler(55, 0, 0);
        var brush = terrain.AddComponent<TerrainBrushTool>();
        brush.terreno_obj = terrain; brush.agua_obj = At(Obj("Water"), 1000, 0, 1000); brush.cursor_obj = Obj("Cursor_brush");
    }
}
