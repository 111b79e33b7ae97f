// Stand-in for the game's online scores server: the four pages BWeb asks by WWW GET (bridge_add.php,
// bridge_map.php, bridge_list.php, bridge_end.php). A plain HTTP server on 127.0.0.1 that keeps the records
// it is sent in memory and computes every answer from them, in the line layouts BWeb parses (LF-separated).
// Port: the first argument, else the SCORES_PORT setting, else 8088 (the host reads the same setting).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

public sealed class ScoresServer : IDisposable
{
    // A map record or a final total (mapa -1, the points in valor), under the player's id.
    class Rec { public int id, mapa; public string nome; public double valor, pecas, peso; }
    readonly List<Rec> recs = new List<Rec>();
    readonly HttpListener listener = new HttpListener();
    int lastId = 1000;

    public static void Main(string[] args)
    {
        int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SCORES_PORT") ?? "8088");
        using var server = new ScoresServer(port);
        Console.WriteLine("scores server on http://127.0.0.1:" + port + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public ScoresServer(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                var c = await listener.GetContextAsync();
                try
                {
                    string reply = Answer(c.Request.RawUrl);
                    if (reply == null) c.Response.StatusCode = 404;
                    else c.Response.OutputStream.Write(Encoding.UTF8.GetBytes(reply));
                    c.Response.Close();
                }
                catch (Exception e) { Console.Error.WriteLine(e.Message); }
            }
        });
    }

    public void Dispose() => listener.Close();

    // One request: path and query as sent; null for an unknown page.
    public string Answer(string request)
    {
        int at = request.IndexOf('?');
        var q = HttpUtility.ParseQueryString(at < 0 ? "" : request.Substring(at + 1));
        string page = (at < 0 ? request : request.Substring(0, at)).Split('/').Last();
        double N(string k) => double.TryParse(q[k], NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
        int mapa = (int)N("mapa"), id = (int)N("id");
        lock (recs)
        {
            var map = recs.Where(r => r.mapa == mapa);
            var keys = new Func<Rec, double>[] { r => r.valor, r => r.pecas, r => r.peso };
            switch (page)
            {
                case "bridge_add.php":
                    if (id == 0) id = ++lastId; else lastId = Math.Max(lastId, id);
                    recs.Add(new Rec { id = id, mapa = mapa, nome = q["nome"] ?? "", valor = N("valor"), pecas = N("pecas"), peso = N("peso") });
                    var cost = Board(map, keys[0], false);
                    // OK, world-record holder, its cost, this player's rank by cost, records on the map, id.
                    return Lines("OK", cost[0].nome, cost[0].v, Rank(cost, id), cost.Count, id);
                case "bridge_map.php":
                    // The three best by cost, by pieces, by weight (name, value); records; the player's three
                    // ranks (0 = no record); the player's three values.
                    var boards = keys.Select(k => Board(map, k, false)).ToList();
                    return Lines(boards.SelectMany(b => Enumerable.Range(0, 3).SelectMany(i => i < b.Count ? new object[] { b[i].nome, b[i].v } : new object[] { "", 0 }))
                        .Append(boards[0].Count).Concat(boards.Select(b => (object)Rank(b, id)))
                        .Concat(boards.Select(b => (object)(b.Find(x => x.id == id).v))).ToArray());
                case "bridge_list.php":
                    // Records on the board, then name and value from entry "indice" (0 = first), 15 at most, FIM!.
                    int tipo = Math.Clamp((int)N("tipo"), 1, 3);
                    var list = Board(map, keys[tipo - 1], false);
                    return Lines(list.Skip((int)N("indice")).Take(15).SelectMany(x => new object[] { x.nome, x.v }).Prepend(list.Count).Append("FIM!").ToArray());
                case "bridge_end.php":
                    if (id == 0) id = ++lastId; else lastId = Math.Max(lastId, id);
                    recs.Add(new Rec { id = id, mapa = -1, nome = q["nome"] ?? "", valor = N("pontos") });
                    var totals = Board(recs.Where(r => r.mapa == -1), r => r.valor, true);
                    // OK, world rank by total points, records, id.
                    return Lines("OK", Rank(totals, id), totals.Count, id);
            }
            return null;
        }
    }

    // Every record, best (lowest, or highest when most) first; earlier records first on a tie. A player's
    // rank is that of their best record.
    static List<(int id, string nome, double v)> Board(IEnumerable<Rec> rs, Func<Rec, double> key, bool most) =>
        rs.Select(r => (r.id, r.nome, key(r))).OrderBy(x => most ? -x.Item3 : x.Item3).ToList();

    static int Rank(List<(int id, string nome, double v)> board, int id) => board.FindIndex(x => x.id == id) + 1;

    static string Lines(params object[] lines) => string.Join("\n", lines.Select(l => Convert.ToString(l, CultureInfo.InvariantCulture))) + "\n";
}
