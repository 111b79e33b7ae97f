// The scenes the engine player would load: for each level the objects, tags, layers and prefabs that the
// game's code looks up or instantiates, with the scripts on them and the values the code's own defaults
// give. Art, sound, skins and fonts are blank placeholders named after their field. No level content
// beyond that: a map is two banks at the road height on a flat terrain (the river bed), the water between
// them, the vehicle paths and the ship's.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
    public static void Start(int level)
    {
        Player.Reset();
        Player.sceneBuilder = Build;
        Player.levelNames["Terreno01"] = 49;
        Player.LoadNow(level);
    }

    public static void Build(int level)
    {
        if (level == 0) Launcher();
        else if (level == 50) Preloader();
        else if (level == 51) Brush();
        else Map(level);
    }

    static readonly Type[] art = { typeof(Texture), typeof(AudioClip), typeof(GUISkin), typeof(Font), typeof(Material), typeof(TextAsset), typeof(PhysicMaterial) };

    // Blank placeholders for every art field left empty.
    static T Fill<T>(T c) where T : Component
    {
        foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            if (f.GetValue(c) == null && art.Any(a => a.IsAssignableFrom(f.FieldType)) && f.FieldType != typeof(RenderTexture))
            {
                var t = f.FieldType == typeof(Texture) ? typeof(Texture2D) : f.FieldType;
                var o = (UnityEngine.Object)(t == typeof(Texture2D) ? new Texture2D(64, 64) : Activator.CreateInstance(t));
                o.name = f.Name;
                f.SetValue(c, o);
            }
        return c;
    }

    static GameObject Obj(string name, params Type[] types) => Add(new GameObject(name), types);
    static GameObject Prefab(string name, params Type[] types) => Add(Player.Prefab(name), types);
    static GameObject Add(GameObject g, Type[] types)
    {
        foreach (var t in types) Fill(g.AddComponent(t));
        return g;
    }
    static GameObject At(GameObject g, float x, float y, float z) { g.transform.position = new Vector3(x, y, z); return g; }
    static GameObject Box(string name, Vector3 center, Vector3 size, bool trigger = false)
    {
        var g = At(Obj(name, typeof(BoxCollider)), center.x, center.y, center.z);
        g.GetComponent<BoxCollider>().size = size;
        g.GetComponent<BoxCollider>().isTrigger = trigger;
        return g;
    }
    static GameObject Screen(string name) { var g = Obj(name, typeof(GUITexture)); return g; }

    public static readonly string[] Tables = { "LocalizedStrings", "LocalizationStrings", "GameTexts", "GameStrings", "LocalizedStrings3", "LocalizedStrings2", "GameTexts2", "BridgeTextStrings" };
    // Each table's credits asset holds the credits text the code keeps (BText.credits_text).
    static GameObject Texts(GameObject g)
    {
        string credits = new BText().credits_text;
        foreach (var c in Tables.Select(g.AddComponent)) ((TextAsset)c.GetType().GetField("creditos_txt").GetValue(Fill(c))).text = credits;
        return g;
    }

    static GameObject Music()
    {
        var m = Prefab("0_Musica", typeof(AudioSource), typeof(BMusica));
        // Placeholder tracks of 30 s, so that a fade is heard before a track ends.
        foreach (var f in typeof(BMusica).GetFields()) if (f.GetValue(m.GetComponent<BMusica>()) is AudioClip c) c.length = 30;
        return m;
    }

    // Level 0: the launcher.
    static void Launcher()
    {
        Obj("Dados", typeof(BDados));
        Texts(new GameObject("1_Textos"));
        Screen("Fade1");
        Obj("Menu", typeof(AudioSource), typeof(BStart));
        var set = Add(new GameObject("Menu-start"), new[] { typeof(GUITexture), typeof(AudioSource) }).AddComponent<BSet>();
        Fill(set);
        set.tela1 = Screen("Tela1"); set.tela2 = Screen("Tela2"); set.tela3 = Screen("Tela3"); set.tela4 = Screen("Tela4");
        set.tela_fundo = Screen("Tela_fundo");
        set.som_obj = Obj("Som", typeof(AudioSource));
        set.musica_pre = Music();
        set.reso = new string[20]; set.res_x = new int[20]; set.res_y = new int[20]; set.reso_num = new int[20];
    }

    // Levels 1 to 48: a map; 49 ("Terreno01"): the editor's level, which plays custom maps too.
    static void Map(int level)
    {
        var info = Obj("1_Info").AddComponent<BInfo>();
        info.ondas = new int[10];
        info.mapa_numero = level <= 12 ? level : level <= 24 ? level + 8 : level <= 36 ? level + 16 : level + 24;
        float road = info.altura_pista, half = 16, width = info.largura_ponte;
        // Every material is allowed (tem_* = 1 by default); the default gives metres of wood only, and the
        // building and test jobs need each material: 200 metres of each.
        info.modo1_metros_ferro = info.modo1_metros_aco = info.modo1_metros_cabo = info.modo1_metros_deck = 200;
        info.modo1_metros_pistao = info.modo1_metros_concreto = info.modo1_metros_suspension = 200;
        info.margem_esquerda = new Vector3(-80, road, 0);
        info.margem_direita = new Vector3(80, road, 0);

        var menu = Obj("Menu", typeof(AudioSource));
        var start = Fill(menu.AddComponent<BStart>());
        start.ondas = new int[10];
        start.sun_prefab = Prefab("Sun", typeof(Light), typeof(Sun));
        start.sky_prefab = Prefab("1_Skydome", typeof(skydomeScript2));
        start.tela_fim_prefab = Prefab("tela_fim", typeof(GUITexture));
        start.tela_fim_demo = Prefab("tela_fim_demo", typeof(GUITexture));
        start.arvores_cena = new GameObject[0];
        start.efeitos_usados = new float[20];
        start.arquivos = new string[100];

        var globais = Obj("BGlobais", typeof(AudioSource));
        var g = Fill(globais.AddComponent<BGlobais>());
        Web(Fill(globais.AddComponent<BWeb>()));
        g.textos_ingles = Texts(Player.Prefab("1_Textos"));
        g.camerabw = Prefab("camerabw", typeof(Camera));
        g.ondas = new int[10];
        g.lista_nomes = new string[50]; g.lista_valores = new string[50];
        foreach (var f in typeof(BGlobais).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(g) == null && Visual(f.Name)))
            f.SetValue(g, Piece(f.Name));

        Fill(Obj("1_Salvador").AddComponent<BFile>());
        var cam = At(Obj("Camera", typeof(Camera), typeof(AudioListener)), 0, road + 10, -90);
        cam.tag = "MainCamera";
        Fill(cam.AddComponent<BCamera>()).modo_camera = 1;
        cam.AddComponent<SuperShoot>();
        // The intro's camera path: the walker starts at the camera and rounds four points about it; after
        // the last it heads for "Path/0", so the round starts again.
        Fill(At(Obj("Path_walker"), 0, road + 10, -90).AddComponent<Path>()).cam_path = cam;
        var path = Obj("Path");
        foreach (var (n, x, z) in new[] { ("1", -8f, -80f), ("2", 8f, -80f), ("3", 8f, -96f), ("0", -8f, -96f) }) At(Obj(n), x, road + 12, z).transform.parent = path.transform;
        At(Obj("CameraV", typeof(Camera)), 0, road + 150, width / 2).transform.rotation = Quaternion.Euler(90, 0, 0);
        At(Obj("Foco1"), 0, road, width / 2);
        At(Obj("Observer", typeof(CharacterController)), 0, road + 10, -90);
        At(Obj("1_Limite1"), -300, 0, -300); At(Obj("1_Limite2"), 300, 200, 300);
        At(Obj("Angulador"), 0, road, 0);

        var cursor = Obj("Cursor", typeof(LineRenderer), typeof(AudioSource), typeof(SphereCollider), typeof(Rigidbody));
        cursor.GetComponent<Collider>().isTrigger = true;
        cursor.rigidbody.isKinematic = true;
        var bc = Fill(cursor.AddComponent<BCursor>());
        bc.layer_cursor = 1 << 20;
        bc.RaycastMask = 1 << 0 | 1 << 1;
        foreach (var n in new[] { "undo1", "undo2", "undo3", "undo4", "undo5", "redo1", "redo2", "redo3", "redo4", "redo5" })
            typeof(BCursor).GetField(n).SetValue(bc, new GameObject[301]);
        bc.undo_acoes = new int[6]; bc.redo_acoes = new int[5];
        bc.selecao_obj = Prefab("Selecao", typeof(MeshRenderer), typeof(BoxCollider), typeof(Rigidbody));
        bc.selecao_obj.rigidbody.isKinematic = true;
        bc.selecao_obj.GetComponent<Collider>().isTrigger = true;

        var grid = Box("Grid", new Vector3(0, road, 0), new Vector3(400, 400, 0.1f));
        Add(grid, new[] { typeof(MeshRenderer), typeof(BGrid) });
        grid.layer = 20;

        // The banks: ground up to the road height, fixed anchors at its edge, the water between.
        foreach (int side in new[] { -1, 1 })
        {
            Box(side < 0 ? "Margem1" : "Margem2", new Vector3(side * (half + 100), road / 2, width / 2), new Vector3(200, road, width + 40));
            BAncora near = null;
            foreach (float z in new[] { 0f, width })
            {
                var a = At(Obj("Fixo", typeof(SphereCollider), typeof(MeshRenderer)), side * half, road, z);
                a.tag = "Fixo";
                a.layer = 12;
                var anchor = a.AddComponent<BAncora>();
                anchor.fixo = 1;
                // Each fixed anchor knows its mirror on the far grid.
                if (near) { near.meu_mirror = a; anchor.meu_mirror = near.gameObject; }
                near = anchor;
            }
        }
        // The ground the banks stand on, a flat terrain: the river bed below the water (level 49 has the editor's).
        if (level != 49) At(NewTerrain(), -1000, 0, -1000);
        Box("Agua", new Vector3(0, info.altura_agua / 2, width / 2), new Vector3(2 * half, info.altura_agua, width + 40), true);
        Box("Area1", new Vector3(half + 60, road + 2, width / 2), new Vector3(4, 8, width), true);
        Box("Area2", new Vector3(-half - 60, road + 2, width / 2), new Vector3(4, 8, width), true);
        At(Obj("Path-lado11"), -half - 80, road, width / 4); At(Obj("Path-lado12"), -half - 8, road, width / 4);
        At(Obj("Path-lado21"), half + 80, road, 3 * width / 4); At(Obj("Path-lado22"), half + 8, road, 3 * width / 4);
        var falso = Obj("Falso", typeof(LineRenderer));
        falso.layer = 17;
        Fill(falso.AddComponent<BFalso>());
        Vehicles(g);
        Scenery(level);
        if (level == 49) Editor();
    }

    // The prefabs the test waves instantiate (Vehicles.cs), the scenery scripts (Scenery.cs), the editor's objects (Editor.cs).
    static partial void Vehicles(BGlobais g);
    // The scores server's addresses from the setting (Web.cs).
    static partial void Web(BWeb web);
    static partial void Scenery(int level);
    static partial void Editor();

    static bool Visual(string n) => System.Text.RegularExpressions.Regex.IsMatch(n, @"^(wood|iron|steel|roadw|roads|road|pistao|piston|arm)\d+x?$|^(cabo1|concreto8|trilho32|trilho1|trilho2|junta_steel1|junta_dupla|pedra1|pedra2|efeito_\w+|quebra1|tela_load)$");

    // A piece's or effect's blank visual: a renderer and nothing else.
    static GameObject Piece(string name) => Prefab(name, typeof(MeshRenderer));
}
