/*
 * Exercises the in-game panel of level 1 by clicking its named buttons, then reads the panel's
 * fields, the data object and the screen text. Most tests start from Game.Play(true), whose bridge
 * gives 11 pieces tagged Peca; a count of 22 means that set was duplicated. Texts are compared
 * through b.Texto instead of literal words, so the checks do not fix one language. Selection tests
 * press Space and drag across the screen before using the sel_* buttons. The waits between steps
 * let game frames run so coroutines and timers can finish.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The in-game panel (BGlobais.OnGUI) in level 1, entered by a new player, driven through its buttons.
public class PanelTests
{
    static Game Play(bool bridge) => Game.Play(bridge);
    /// <summary>
    /// Counts the objects tagged Peca, which are the bridge's pieces; the default bridge gives 11.
    /// </summary>
    static int Pieces() => GameObject.FindGameObjectsWithTag("Peca").Length;

    [Fact]
    public void MaterialButtonsChooseTheMaterialAndShowTheMetresLeftAidsAndGrid()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("click img_mat2");
        Assert.Equal(2, b.tipo_material);
        var seen = g.Screen();
        // After the default bridge, 156 metres of iron and 200 of wood are left. The bar and space
        // before each number keep a longer figure that merely ends in these digits from matching.
        Assert.Contains("| 156" + b.Texto("metros"), seen);
        Assert.Contains("| 200" + b.Texto("metros"), seen);
        // automirror turns off the mirroring that the bridge was built with, so mirror reads 0.
        // grid_up raises grid_nivel to 2, and the screen then shows the grid1 text followed by 2.
        g.Run("click img_automirror", "click img_grid_up");
        Assert.Equal(0, g.Find<BDados>("1_Dados").mirror);
        Assert.Equal(2, b.grid_nivel);
        Assert.Contains(b.Texto("grid1") + 2, g.Screen());
    }

    [Fact]
    public void AMessageShowsItsTextForItsTime()
    {
        using var g = Play(false);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("click img_mat2", "wait 6"); // one second a letter, 3 to 7 s
        Assert.Contains(b.Texto("mensagem82"), g.Screen());
        // Two more seconds make eight in all, past the longest time a message stays. So mensagem
        // is back to 0 and the text is gone.
        g.Run("wait 2");
        Assert.Equal(0, b.mensagem);
        Assert.DoesNotContain(b.Texto("mensagem82"), g.Screen());
    }

    [Fact]
    public void OfficialTestsSendTheFirstWavesCarWithPauseCamerasAndStop()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // img_oficial starts the official test. Eight seconds are enough for the wave's car to be
        // cloned and listed with the Carro tag.
        g.Run("click img_oficial", "wait 8");
        Assert.Contains("(Clone) | Carro |", g.Run("objects carro"));
        // camcar2 switches the camera to mode 3 and pause01 sets timeScale to 0. Then pause02
        // resumes at 1, and edit ends the test, clearing ligado.
        g.Run("click img_camcar2", "click img_pause01");
        Assert.Equal(3, g.Find<BCamera>("Camera").modo_camera);
        Assert.Equal(0f, Time.timeScale);
        g.Run("click img_pause02", "click img_edit", "wait 1");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, b.ligado);
    }

    [Fact]
    public void RestartAndLoadAskFirstThenRestartEmptiesTheMapAndLoadBringsTheSavedBridgeBack()
    {
        using var g = Play(true);
        // The bridge is saved first. Answering img_nao to the restart question keeps all 11
        // pieces, while img_sim empties the map and clears the restart flag.
        g.Run("click img_save01", "wait 1", "click img_restart01", "click img_nao", "wait 1");
        Assert.Equal(11, Pieces());
        g.Run("click img_restart01", "click img_sim", "wait 3");
        Assert.Equal(0, Pieces());
        Assert.Equal(0, g.Find<BDados>("1_Dados").restart);
        // load01 asks the same question, and img_sim brings back the 11 pieces saved before the
        // restart.
        g.Run("click img_continue", "click img_load01", "click img_sim", "wait 3");
        Assert.Equal(11, Pieces());
    }

    [Fact]
    public void ASelectionIsDuplicatedMovedAndLeftAndUndoRedoButtonsTakeItBackAndForth()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // Space starts a selection, and dragging from 300 150 to 700 450 boxes the whole bridge.
        // sel_dup then copies it, so the count goes from 11 to 22. A5's copy is named A5D and sits
        // at 16 48, which is 16 right and 16 up from A5 at 0 32.
        g.Run("key Space", "mouse 300 150", "hold Mouse0", "mouse 700 450", "release Mouse0", "click img_sel_dup", "wait 2");
        Assert.Equal(22, Pieces());
        Assert.Equal(new Vector3(16, 48, -0.1f), GameObject.Find("A5D").transform.position);
        // The cursor rests while the mouse is over the panel and for half a second after it leaves.
        g.Run("click img_sel_mov", "point 0 32 0", "wait 1");
        var before = GameObject.Find("A5D").transform.position;
        // Pointing 8 units higher, from y 32 to 40, moves the copied piece by exactly that vector.
        g.Run("point 0 40 0", "wait 1");
        Assert.Equal(before + new Vector3(0, 8, 0), GameObject.Find("A5D").transform.position);
        // The second sel_mov click ends the move. sel_off then clears objetos_selecionados and
        // every piece's em_selecao. undo01 takes the duplicate away (22 to 11), and undo02 brings
        // it back.
        g.Run("click img_sel_mov", "wait 2", "click img_sel_off", "wait 2");
        Assert.Equal(0, b.objetos_selecionados);
        Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("Peca"), p => p.GetComponent<BPeca>().em_selecao == 1);
        g.Run("click img_undo01", "wait 1");
        Assert.Equal(11, Pieces());
        g.Run("click img_undo02", "wait 1");
        Assert.Equal(22, Pieces());
    }

    [Fact]
    public void AMoveEndedWithThePanelsButtonLeavesTheSelectionWhereTheMouseLeftTheMap()
    {
        using var g = Play(true);
        var a5 = GameObject.Find("A5").transform;
        // During the move A5 follows the pointer to 0 40, so it must leave its start at 0 32.
        // Ending the move with the panel's button must not shift it again.
        g.Run("key Space", "mouse 300 150", "hold Mouse0", "mouse 700 450", "release Mouse0", "click img_sel_mov", "point 0 40 0", "wait 1");
        var left = a5.position;
        Assert.NotEqual(new Vector3(0, 32, -0.1f), left);
        g.Run("click img_sel_mov", "wait 2");
        Assert.Equal(left, a5.position);
    }

    [Fact]
    public void ADeckKindButtonBuildsTheRoadwayOnAFrameOfItsMaterial()
    {
        using var g = Play(false);
        var b = g.Find<BGlobais>("BGlobais");
        // With deck kind 3, the three clicks at x -16, 0 and 16 on y 32 build the roadway. The
        // only pieces named D- are D-I6 and D-I11, and the metres left stay at 156 iron and 200
        // wood.
        g.Run("click img_deck3", "point -16 32 0", "wait 1", "hold Mouse0", "release Mouse0", "point 0 32 0", "hold Mouse0", "release Mouse0", "point 16 32 0", "hold Mouse0", "release Mouse0", "wait 1");
        Assert.Equal(new[] { "D-I11", "D-I6" }, GameObject.FindGameObjectsWithTag("Peca").Select(p => p.name).Where(n => n.StartsWith("D-")).OrderBy(n => n));
        Assert.Equal((156f, 200f), (b.metros_ferro_livre, b.metros_madeira_livre));
    }

    [Fact]
    public void ASuspensionCableIsDeletedAsAGroup()
    {
        using var g = Play(false);
        // Alpha6 picks the suspension tool. Two clicks span the cable from -16 32 to 48 40, then a
        // click at 16 24 follows. After that, SUS3 belongs to susp_grupo 1.
        g.Run("key Alpha6", "point -16 32 0", "hold Mouse0", "release Mouse0", "point 48 40 0", "hold Mouse0", "release Mouse0", "wait 1", "point 16 24 0", "hold Mouse0", "release Mouse0", "wait 1");
        Assert.Equal(1, GameObject.Find("SUS3").GetComponent<BPeca>().susp_grupo);
        var p = Camera.main.WorldToScreenPoint(new Vector3(-2, 27.6f, 0));
        // Two right clicks at the world point -2 27.6, projected to screen, pick the cable.
        // delete02 then removes every piece of its group, leaving none, while anchor A5 stays.
        g.Run("rclick " + p.x + " " + p.y, "rclick " + p.x + " " + p.y, "click img_delete02", "wait 1");
        Assert.Equal(0, Pieces());
        Assert.NotNull(GameObject.Find("A5"));
    }

    [Fact]
    public void InformationShowsTheBridgesCostAndTheLocalRecord()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("click img_info01");
        var seen = g.Screen();
        // With no record file yet, the info panel shows 11 with the pieces text, the cost
        // formatted by Formata_numero and the sem_recorde line. fechar01 then returns to menu 1.
        Assert.Contains("11" + b.Texto("pecas"), seen);
        Assert.Contains(b.Texto("TotalCostLabel") + " " + b.Texto("moeda") + " " + b.Formata_numero(b.custo_ponte), seen);
        Assert.Contains(b.Texto("sem_recorde"), seen);
        g.Run("click img_fechar01");
        Assert.Equal(1, b.menu_atual);
    }

    [Fact]
    public void ABridgeCheaperThanTheLocalRecordAsksForANameAndWritesIt()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // The record file holds name, pieces and cost on its first three lines. A stored cost of
        // 90000 is dearer than this bridge, so the win asks for a name and rewrites those lines
        // with Bob, 11 and custo_ponte.
        File.WriteAllText(g.Dir + "/RECORDS/REC_MAP1.txt", "Old\n9\n90000\n");
        g.Run("click img_oficial", "wait 34");
        Assert.Contains(b.Texto("NewRecordTitle"), g.Screen());
        g.Run("type Bob", "click img_sim");
        Assert.Equal(new[] { "Bob", "11", "" + b.custo_ponte }, g.File("RECORDS/REC_MAP1.txt").Split('\n').Take(3).Select(s => s.Trim()));
    }

    [Fact]
    public void ADearerBridgeCompletesTheLevelWithoutANameAndLeavesToTheMenu()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // With 50000 stored, this bridge beats no record, so no name is asked and mensagem03
        // shows. home01 goes back to the menu (modo_menu 1) and leaves Auto-map1.txt in the
        // profile.
        File.WriteAllText(g.Dir + "/RECORDS/REC_MAP1.txt", "Old\n9\n50000\n");
        g.Run("click img_oficial", "wait 34");
        var seen = g.Screen();
        Assert.DoesNotContain(b.Texto("NewRecordTitle"), seen);
        Assert.Contains(b.Texto("mensagem03"), seen);
        g.Run("click img_build01", "click img_oficial", "wait 1");
        Assert.Equal(0, b.ligado);
        g.Run("click img_home01", "wait 1");
        Assert.Equal(1, g.Find<BStart>("Menu").modo_menu);
        Assert.True(File.Exists(g.Dir + "/PROFILE1/Auto-map1.txt"));
    }
}
