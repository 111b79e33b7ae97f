// BWeb's part of the map scene: the scores server's addresses (the same pages as the code's defaults) on this
// machine, port from the SCORES_PORT setting (default 8088), as stubs/ScoresServer listens; the record lists.
using System;

public static partial class Scenes
{
    static partial void Web(BWeb web)
    {
        string server = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SCORES_PORT") ?? "8088") + "/";
        web.url_add = server + "bridge_add.php?nome=";
        web.url_map = server + "bridge_map.php?mapa=";
        web.url_lista = server + "bridge_list.php?mapa=";
        web.url_end = server + "bridge_end.php?nome=";
        web.lista_nomes = new string[50];
        web.lista_valores = new string[50];
    }
}
