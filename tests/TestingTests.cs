/*
 * Runs bridge tests in level 1 through panel buttons and keys, then reads BGlobais flags such as
 * ligado, onda_testando, falhou and venceu, along with each vehicle's VehicleController state.
 * autotest followed by a vehicle or effect button sends a single trial, while T or img_oficial
 * runs the official wave. One test calls BGlobais.Ganha_pontos directly on map 14 to check the
 * scoring.
 */
using System.IO;
using UnityEngine;
using Xunit;

// Testing a bridge in level 1 (one official wave: one car), through the in-game panel and the keys.
public class TestingTests
{
    static Game Play(bool bridge) => Game.Play(bridge);

    [Fact]
    public void WithoutABridgeTheCarFallsIntoTheWaterLandsOnTheRiverBedWithACrashSoundAndTheTestFails()
    {
        using var g = Play(false);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("key T");
        GameObject crash = null;
        // Polls one frame at a time, for up to 1000 frames, until the crash sound object appears,
        // so the check does not rest on a fixed fall time. Another half second lets the sound
        // start.
        for (int i = 0; i < 1000 && !crash; i++) { g.Run("frames 1"); crash = GameObject.Find("Som_aux(Clone)"); }
        g.Run("wait 0.5");
        Assert.True(crash && crash.audio.isPlaying);
        var car = GameObject.FindGameObjectWithTag("Carro").transform.position;
        // The car rests between 0 and 1 unit above the terrain height beneath it, and below the
        // water level.
        Assert.InRange(car.y - Terrain.activeTerrain.SampleHeight(car), 0, 1);
        Assert.True(car.y < b.altura_agua);
        Assert.Equal(1, b.falhou);
        Assert.Contains(b.Texto("falhou"), g.Screen());
    }

    [Fact]
    public void AShipPassesUnderTheBridgeAndFailsAgainstAPillarInItsWay()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("click img_autotest", "wait 1", "click img_navio01", "wait 8");
        var ship = GameObject.FindGameObjectWithTag("Carro").GetComponent<VehicleController>();
        // With no pillar the ship passes: its ligado is 5, no wave is under test and falhou is 0.
        // Alpha7 then places a piece at 0 32 in its way. The second run ends with ligado 6,
        // afundou 1, falhou 1 and the ship at z below 0.
        Assert.Equal((5, 0, 0), (ship.ligado, b.onda_testando, b.falhou));

        g.Run("key T", "wait 1", "key Alpha7", "point 0 32 0", "wait 1", "hold Mouse0", "release Mouse0");
        g.Run("click img_autotest", "wait 1", "click img_navio01", "wait 4");
        ship = GameObject.FindGameObjectWithTag("Carro").GetComponent<VehicleController>();
        Assert.Equal((6, 1, 1), (ship.ligado, ship.afundou, b.falhou));
        Assert.True(ship.transform.position.z < 0);
    }

    [Fact]
    public void ADeckBridgePassesTheCarWaveCompletesTheLevelAndKeepsItsSolution()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("key T", "wait 34");
        Assert.Equal(1, b.ondas_ok);
        Assert.Equal(0, b.falhou);
        Assert.Equal(1, b.venceu);

        // sim answers the end question and home01 leaves. PROFILE.txt then holds 2 on its second
        // line. Its 33rd line holds the points: the unspent budget in thousands, rounded, plus
        // 1000. For example, 100000 minus 60000 gives 40 + 1000 = 1040.
        g.Run("click img_sim", "click img_home01", "wait 1");
        var profile = g.File("PROFILE1/PROFILE.txt").Split('\n');
        Assert.Equal("2", profile[1].Trim());
        Assert.Equal(Mathf.RoundToInt((b.preco_calc - b.custo_ponte) / 1000) + 1000, float.Parse(profile[32]));
        // Once the autosave is deleted, reloading level 1 still shows the won bridge: deck piece
        // D-W11 connects to AF3.
        File.Delete(g.Dir + "/PROFILE1/Auto-map1.txt");
        Player.LoadLevel(1);
        g.Run("wait 1");
        Assert.Equal("AF3", GameObject.Find("D-W11").GetComponent<BPeca>().conecta3.name);
    }

    [Fact]
    public void ALevelScoresItsUnspentBudgetPlusItsPlaceInTheGroupAndACustomMapScoresNothing()
    {
        using var g = Game.Map(14);
        var b = g.Find<BGlobais>("BGlobais");
        var d = g.Find<BDados>("1_Dados");
        // Map 14 is mapa_atual 22. Ganha_pontos gives it rounded preco_calc in thousands plus
        // 2000, so 80000 gives 2080, and that equals the total. With mapa_atual 99, pontos_fase
        // uses 1000 instead, and the total stays as it was.
        b.StartCoroutine(b.Ganha_pontos());
        g.Run("frames 5");
        Assert.Equal(22, b.mapa_atual);
        Assert.Equal(Mathf.RoundToInt(b.preco_calc / 1000) + 2000, d.pontos_map22);
        Assert.Equal(d.pontos_map22, d.pontos_total);

        b.mapa_atual = 99;
        b.StartCoroutine(b.Ganha_pontos());
        g.Run("frames 5");
        Assert.Equal(Mathf.RoundToInt(b.preco_calc / 1000) + 1000, b.pontos_fase);
        Assert.Equal(d.pontos_map22, d.pontos_total);
    }

    [Fact]
    public void TheTrainsWagonFollowsTheEngineOverTheBridge()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // The wagon stays 45 units behind the engine in x. Ten seconds later one wagon has passed,
        // and the trial has ended without failure.
        g.Run("click img_autotest", "wait 1", "click img_trem01", "wait 10");
        var train = GameObject.Find("train1(Clone)").GetComponent<VehicleController>();
        Assert.True(train.transform.position.x > 0);
        Assert.Equal(train.transform.position.x - 45, train.vagao1.transform.position.x, 1);
        g.Run("wait 10");
        Assert.Equal(1, train.vagoes_passaram);
        Assert.Equal(0, b.onda_testando);
        Assert.Equal(0, b.falhou);
    }

    [Theory]
    [InlineData("img_vento", "vento_fx(Clone)")]
    [InlineData("img_terremoto", "terremoto_fx(Clone)")]
    public void WindAndEarthquakeRunAndEnd(string button, string effect)
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        // Each button spawns its effect clone and sets onda_testando to 1. Fifty seconds later the
        // clone is gone, and the trial has ended without failure.
        g.Run("click img_autotest", "wait 1", "click " + button, "wait 2");
        Assert.NotNull(GameObject.Find(effect));
        Assert.Equal(1, b.onda_testando);
        g.Run("wait 50");
        Assert.Null(GameObject.Find(effect));
        Assert.Equal(0, b.onda_testando);
        Assert.Equal(0, b.falhou);
    }

    [Fact]
    public void PauseHoldsTheCarsSpeedSetsTheirRevsAndTStopsTheTest()
    {
        using var g = Play(true);
        var b = g.Find<BGlobais>("BGlobais");
        g.Run("click img_autotest", "wait 1", "click img_car01", "wait 2");
        var car = GameObject.FindGameObjectWithTag("Carro").GetComponent<VehicleController>();
        // P pauses, so the car's x does not change for a second. After unpausing, menos sets
        // rpm_max to 100 and mais sets it to 200. T then ends the test and removes the cars.
        g.Run("key P");
        float x = car.transform.position.x;
        g.Run("wait 1");
        Assert.Equal(x, car.transform.position.x);
        g.Run("key P", "click img_menos", "wait 1");
        Assert.True(car.transform.position.x > x);
        Assert.Equal(100, car.rpm_max);
        g.Run("click img_mais", "wait 1");
        Assert.Equal(200, car.rpm_max);
        g.Run("key T", "wait 1");
        Assert.Equal(0, b.ligado);
        Assert.Null(GameObject.FindGameObjectWithTag("Carro"));
    }

    [Fact]
    public void TheStressViewColoursAnUnstressedPieceByTheCodesRule()
    {
        using var g = Play(true);
        var deck = GameObject.Find("D-W6").GetComponent<BPeca>();
        // In stress view m1, a piece under no stress gets red equal to cor_normal and green equal
        // to 2 minus it, so 0.8 gives 0.8 and 1.2. In view m5, red and green are equal.
        g.Run("key T", "wait 1", "click img_stress_m1", "wait 1");
        var c = deck.renderer.material.color;
        Assert.Equal(deck.cor_normal, c.r, 3);
        Assert.Equal(2 - deck.cor_normal, c.g, 3);
        g.Run("click img_stress_m5", "wait 2");
        c = deck.renderer.material.color;
        Assert.Equal(c.r, c.g, 2);
    }
}
