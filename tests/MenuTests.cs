/*
 * Each test starts the game afresh in its own temporary folder and drives level 1's menu with the
 * harness's text commands (click, type, key, point, wait). It then checks BStart and BDados
 * fields, the files written under the PROFILEn folders, and the text of the drawn screen. Create
 * and WithAna build the usual profile steps that the other tests start from.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The main menu (BStart.OnGUI) of level 1 entered from the launcher, driven through its buttons.
public class MenuTests
{
    static BStart Menu(Game g) => g.Find<BStart>("Menu");
    static BDados Dados(Game g) => g.Find<BDados>("1_Dados");
    /// <summary>
    /// An empty name still sends "type " with nothing after it, which is how the nameless-profile
    /// test reaches the refusal.
    /// </summary>
    static string[] Create(string name) => new[] { "click img_novo", "type " + name, "click img_criar" };
    /// <summary>
    /// Same steps as Game.Begin up to img_voltar, stopping before continue so the test stays on the
    /// menu.
    /// </summary>
    static Game WithAna()
    {
        var g = Game.Map(1);
        g.Run(Create("Ana"));
        g.Run("click img_voltar");
        return g;
    }
    // A click on the n-th slider of the last frame, at a fraction of its length.
    static string Slider(int n, float at)
    {
        // n is zero-based among sliders drawn in the last frame; ElementAt throws if there are
        // fewer. GUI rects measure y from the top, so y is flipped to the rect's middle: height
        // 600, r.y 100, r.height 20 gives 490; r.x 200, width 100, at 0.5 gives x 250.
        var r = GUI.controls.Where(c => c.kind == "slider").ElementAt(n).rect;
        return $"lclick {r.x + at * r.width} {Screen.height - r.y - r.height / 2}";
    }

    [Fact]
    public void ProfilesAreCreatedLoadedAndDeletedButATakenNameAndTheProfileInUseAreRefused()
    {
        using var g = Game.Map(1);
        g.Run(Create("Ana"));
        Assert.Equal("Ana", g.File("PROFILE1/PROFILE.txt").Split('\n')[0]);
        g.Run(Create("Ana"));
        // The second "Ana" is refused with question 8, so no second Ana profile folder appears.
        Assert.Equal((1, 8), (Menu(g).questao, Menu(g).questao_num));
        g.Run("click img_nao");
        g.Run(Create("Rui"));
        Assert.Equal("Rui", g.File("PROFILE2/PROFILE.txt").Split('\n')[0]);

        g.Run("click Ana", "click img_profile2", "wait 1");
        Assert.Equal((1, "Ana"), (Dados(g).perfil_numero, Dados(g).nome_jogador));
        Assert.Contains("Profiles: Ana", g.Screen());

        g.Run("click img_profile", "click Ana", "click img_delete");
        // Ana is now in use, so deleting her raises question 7 instead of removing her.
        Assert.Equal(7, Menu(g).questao_num);
        g.Run("click img_nao", "click Rui", "click img_delete", "click img_sim");
        Assert.False(File.Exists(g.Dir + "/PROFILE2/PROFILE.txt"));
        Assert.DoesNotContain("Rui", g.Screen());
    }

    [Fact]
    public void ANamelessProfileAndANinthProfileAreRefused()
    {
        using var g = Game.Map(1);
        g.Run(Create(""));
        Assert.Equal(3, Menu(g).questao_num);
        g.Run("click img_nao");
        // Eight profiles fill P1 to P8, the ninth is refused with question 4, and the recursive
        // search still counts eight files.
        for (int n = 1; n <= 8; n++) g.Run(Create("P" + n));
        g.Run(Create("P9"));
        Assert.Equal((1, 4), (Menu(g).questao, Menu(g).questao_num));
        Assert.Equal(8, Directory.GetFiles(g.Dir, "PROFILE.txt", SearchOption.AllDirectories).Length);
    }

    [Fact]
    public void OptionsAreKeptInTheProfileAndOptionsOpenedInPlayCloseBackToPlay()
    {
        using var g = WithAna();
        g.Run("click img_options");
        g.Run(Slider(2, 0.5f));
        g.Run(Slider(4, 0.25f), "click img_voltar", "click img_options");
        var profile = g.File("PROFILE1/PROFILE.txt").Split('\n');
        Assert.Equal(("0.5", "0.25"), (profile[19], profile[21]));
        Assert.Contains("| = 0.25", g.Screen());

        // F11 during play opens options as modo_menu 8, and img_voltar returns straight to play
        // (0), not to the main menu.
        g.Run("click img_voltar", "click img_continue", "key F11");
        Assert.Equal(8, Menu(g).modo_menu);
        g.Run("click img_voltar");
        Assert.Equal(0, Menu(g).modo_menu);
    }

    [Fact]
    public void HighlightBrokenPiecesReachesThePiecesPlacedInTheMap()
    {
        using var g = WithAna();
        string option = Menu(g).Texto("HighlightBrokenLabel");
        // Builds one piece from the left bank to (0, y) and ends with a right-click. Only the new
        // Peca objects are read, and each call uses a different y so the second piece is a
        // separate piece.
        int[] Placed(int y)
        {
            var before = GameObject.FindGameObjectsWithTag("Peca");
            g.Run("key Alpha1", "point -16 32 0", "hold Mouse0", "release Mouse0", "point 0 " + y + " 0", "hold Mouse0", "release Mouse0", "rclick 0 0");
            return GameObject.FindGameObjectsWithTag("Peca").Except(before).Select(p => p.GetComponent<BPeca>().mostrar_quebras).Distinct().ToArray();
        }
        g.Run("click img_continue", "key F11", "click " + option, "click img_voltar", "wait 1");
        Assert.Equal(new[] { 0 }, Placed(40));
        g.Run("key F11", "click " + option, "click img_voltar", "wait 1");
        Assert.Equal(new[] { 1 }, Placed(24));
    }

    [Fact]
    public void ANewProfileStartsWithTheFirstMapOfEachGroupOpen()
    {
        using var g = WithAna();
        Assert.Equal(new[] { "1", "1", "1", "1" }, g.File("PROFILE1/PROFILE.txt").Split('\n')[1..5].Select(s => s.Trim()));
        g.Run("click img_unlock", "click img_grupo1");
        var seen = g.Screen();
        Assert.Contains("[img_map01]", seen);
        Assert.DoesNotContain("[img_map02]", seen);
    }

    [Fact]
    public void HelpTurnsItsPagesAndTheCreditsScrollUpWithTheirText()
    {
        using var g = Game.Map(1);
        g.Run("click img_help", "click img_page3");
        Assert.Contains("[img_help03]", g.Screen());
        g.Run("click img_voltar", "click logo", "wait 2");
        // The window is two seconds at about 40 per second from the bottom: height 600 allows 516
        // to 524.
        Assert.InRange(Menu(g).creditos_pos, Screen.height - 40 * 2.1f, Screen.height - 40 * 1.9f);
        Assert.Contains(new BText().credits_text.Split('\n')[0], g.Screen());
        g.Run("click img_voltar");
        Assert.Equal(1, Menu(g).modo_menu);
    }

    [Fact]
    public void AChosenMapLoadsWithItsIntroThenPlayBeginsAndContinueReturnsToIt()
    {
        using var g = WithAna();
        // Opening group 1 up to map 2 makes map 02 playable and shows map 03 only as a padlock.
        Menu(g).mapa_liberado1 = 2;
        Dados(g).modo_jogo = 2; // a budget game: the intro shows the budget
        g.Run("click img_unlock", "click img_grupo1");
        Assert.DoesNotContain("img_map03", g.Screen());
        Assert.Contains("[img_cadeado]", g.Screen());
        g.Run("click img_map02", "wait 1");
        var walker = g.Find<Path>("Path_walker");
        Assert.Equal((2, 6, 1), (Application.loadedLevel, Menu(g).modo_menu, walker.ativar));
        Assert.EndsWith(", " + Menu(g).texto_budget, Menu(g).texto_tamanho);
        var at = walker.transform.position;
        g.Run("wait 1");
        Assert.NotEqual(at, walker.transform.position);
        // After 11 more seconds the intro has ended: the menu is closed and the walker is off.
        g.Run("wait 11");
        Assert.Equal((0, 0), (Menu(g).modo_menu, walker.ativar));

        g.Run("key Escape", "key Escape", "wait 1");
        Assert.Equal(1, Menu(g).modo_menu);
        g.Run("click img_continue");
        Assert.Equal((2, 0), (Application.loadedLevel, Menu(g).modo_menu));
    }

    [Fact]
    public void CustomMapsListsOnlyTheBLDFiles()
    {
        using var g = Game.Map(1);
        // Only "vale.BLD" is expected, so "low.bld" shows the extension match is case-sensitive.
        foreach (var f in new[] { "vale.BLD", "low.bld", "notes.txt" }) File.WriteAllText(g.Dir + "/CUSTOM/" + f, "");
        g.Run("click img_custom");
        Assert.Equal(new[] { "vale.BLD" }, GUI.controls.Where(c => c.kind == "button" && c.text != "").Select(c => c.text));
    }

    [Fact]
    public void QuitAsksThenSavesTheProfileAndStateShowsTheEndScreenAndEnds()
    {
        using var g = WithAna();
        g.Run("key Escape");
        Assert.Equal(6, Menu(g).questao_num);
        // The files are deleted first, so finding them afterwards proves that quitting wrote them
        // again.
        File.Delete(g.Dir + "/PROFILE1/PROFILE.txt");
        File.Delete(g.Dir + "/PROFILE1/ESTADO.BRI");
        g.Run("click img_sim", "wait 1");
        Assert.True(File.Exists(g.Dir + "/PROFILE1/PROFILE.txt") && File.Exists(g.Dir + "/PROFILE1/ESTADO.BRI"));
        Assert.Contains("tela_fim", g.Run("objects tela_fim"));
        Assert.False(Player.quit);
        // Player.quit stays false while tela_fim shows and is only set within the next four
        // seconds.
        g.Run("wait 4");
        Assert.True(Player.quit);
    }
}
