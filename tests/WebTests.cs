/*
 * Each test reserves a free loopback port, publishes it through SCORES_PORT, starts ScoresServer
 * on it and opens map 1. It then drives BWeb through BGlobais calls and compares what the server
 * stores or answers. Seed adds an entry with bridge_add, and Answer also reads lists back for the
 * checks. Dispose closes the game before the server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityScript.Lang;
using Xunit;

// BWeb's requests from level 1 against the scores server stand-in on a free loopback port (SCORES_PORT).
public sealed class WebTests : IDisposable
{
    readonly ScoresServer server;
    readonly Game game;
    readonly BGlobais g;
    readonly BWeb web;

    public WebTests()
    {
        // Listening on port 0 lets the system pick a free port. The listener is stopped again so
        // that ScoresServer can bind to that port.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Environment.SetEnvironmentVariable("SCORES_PORT", "" + port);
        server = new ScoresServer(port);
        game = Game.Map(1);
        g = game.Find<BGlobais>("BGlobais");
        web = game.Find<BWeb>("BGlobais");
    }

    public void Dispose() { game.Dispose(); server.Dispose(); }

    void Seed(int id, string nome, int valor, int pecas, int peso) =>
        server.Answer($"/bridge_add.php?nome={nome}&mapa=1&valor={valor}&pecas={pecas}&peso={peso}&tempo=60&id={id}");

    // A won bridge of 500 for 10 pieces and weight 3; the safe_* copies match unless cheat.
    void Win(float cheat = 0)
    {
        // RecordId starts at 0, and the server's answer replaces it. The one-second wait lets the
        // request finish.
        g.nome_jogador = "Bia"; g.RecordId = "0";
        g.custo_ponte = 500; g.pecas_total = 10; g.peso_total = 3;
        g.safe_custo_ponte = 2000 + cheat; g.safe_pecas_total = 740; g.safe_peso_total = 132;
        g.Add_record();
        game.Run("wait 1");
    }

    [Fact]
    public void WonMapSendsItsRecordAndGetsWorldRecordRankAndId()
    {
        Seed(555, "Ana", 400, 9, 900);
        Win();
        // With Ana's 400 seeded, the 500 bridge ranks 2nd and Ana keeps the world record. The new
        // entry's id, 1001, goes to both RecordId and the data object.
        Assert.Equal(("Ana", 400f, 2), (web.w_record_nome, web.w_record, g.rank_atual));
        Assert.Equal("1001", g.RecordId);
        Assert.Equal("1001", game.Find<BDados>("1_Dados").id);
        Assert.Contains("\nBia\n500\n", server.Answer("/bridge_list.php?mapa=1&indice=0&tipo=1"));
    }

    [Fact]
    public void ARecordWonRightAfterCreatingAProfileGoesOutUnderItsName()
    {
        game.Begin(bridge: true);
        // The name Ana, typed while creating the profile in Begin, is the one the official win
        // sends.
        game.Run("click img_oficial", "wait 34");
        Assert.Contains("\nAna\n", server.Answer("/bridge_list.php?mapa=1&indice=0&tipo=1"));
    }

    [Fact]
    public void CheatedCopiesSendNothingAndShowTheFalseIcon()
    {
        Win(cheat: 4);
        // A mismatched copy adds nothing, so the list answer holds no entry, and the screen shows
        // img_falso.
        Assert.Equal("0\nFIM!\n", server.Answer("/bridge_list.php?mapa=1&indice=0&tipo=1"));
        Assert.Contains("[img_falso]", game.Screen());
    }

    [Fact]
    public void MapRecordsAreTheThreeBestOfEachKindWithThePlayersRanks()
    {
        // Lower values rank higher, so Duda's 300 and Ana's 400 lead by value and Bia's 8 leads by
        // pieces. Weights run 700, 800, 900, 1000, so Ana is third. Player 556 (Bia) ranks 3rd by
        // value, 1st by pieces and 4th by weight, with 1000.
        Seed(555, "Ana", 400, 12, 900); Seed(556, "Bia", 450, 8, 1000); Seed(557, "Caio", 600, 10, 700); Seed(558, "Duda", 300, 20, 800);
        g.RecordId = "556";
        g.Busca_records_mapa();
        game.Run("wait 1");
        Assert.Equal(("Duda", 300, "Ana", 400), (g.rec_valor1_nome, g.rec_valor1, g.rec_valor2_nome, g.rec_valor2));
        Assert.Equal(("Bia", 8, "Ana", 900), (g.rec_pecas1_nome, g.rec_pecas1, g.rec_peso3_nome, g.rec_peso3));
        Assert.Equal((3, 1, 4, 1000), (g.rank_valor, g.rank_pecas, g.rank_peso, g.rank_peso_valor));
    }

    [Fact]
    public void RankingPageTwoHoldsTheEntriesAfterTheFirstFifteen()
    {
        for (int i = 1; i <= 17; i++) Seed(600 + i, "P" + i, 1000 - i, i, 1);
        // tipo_record 2 and indice_lista 15 ask for the second page. With 15 entries a page, 17
        // entries make pagina_max 2. The page holds P16 and P17, then empty slots, and its values
        // are piece counts (17 for P17).
        web.tipo_record = 2; web.indice_lista = 15;
        UnityRuntimeServices.Invoke(web, "Busca_lista", new object[0], typeof(MonoBehaviour));
        game.Run("wait 1");
        Assert.Equal((17, 2), (g.numero_registros, g.pagina_max));
        Assert.Equal(new[] { "P16", "P17", "" }, g.lista_nomes[..3]);
        Assert.Equal("17", g.lista_valores[1]);
    }

    [Fact]
    public void FinalTotalGetsItsWorldRank()
    {
        // With Ana at 9000 and Caio at 4000, a total of 5000 ranks 2nd.
        server.Answer("/bridge_end.php?nome=Ana&pontos=9000&id=555");
        server.Answer("/bridge_end.php?nome=Caio&pontos=4000&id=557");
        g.pontos_total = 5000; g.RecordId = "556";
        g.Add_record_final();
        game.Run("wait 1");
        Assert.Equal(2, g.rank_geral);
    }

    [Fact]
    public void NoServerShowsTheFailureIconAndChangesNothing()
    {
        // With the server closed, the request fails: erro_acesso becomes 1, the icon becomes 3 and
        // the record names stay empty.
        server.Dispose();
        g.Busca_records_mapa();
        game.Run("wait 1");
        Assert.Equal((1, 3, ""), (web.erro_acesso, web.mostra_icone, g.rec_valor1_nome));
        Assert.Contains("[img_falha]", game.Screen());
    }
}
