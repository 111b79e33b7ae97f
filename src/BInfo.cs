/*
 * Holds a level's setup values, with defaults set in the constructor, and picks fixed anchor
 * objects near each bank. Start fills in one entry of ondas if its first slot is zero, waits half
 * a second, and then runs Encontra_margens. Encontra_margens scans objects tagged Fixo at height
 * altura_pista and passes the chosen anchor positions to the BCursor component on the object named
 * Cursor.
 */
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class BInfo : MonoBehaviour
{
    public int modo_jogo;

    public string nome_jogador;

    public string nome_mapa;

    public float vao_ponte;

    public int budget;

    public int mapa_numero;

    public int grid_nivel_min;

    public int grid_nivel_max;

    public int altura_pista;

    public float altura_agua;

    public int largura_ponte;

    public Vector3 margem_direita;

    public Vector3 margem_esquerda;

    public GameObject margem_direita_obj;

    public GameObject margem_esquerda_obj;

    public int tem_madeira;

    public int tem_ferro;

    public int tem_aco;

    public int tem_cabos;

    public int tem_deck;

    public int tem_pistao;

    public int tem_concreto;

    public int tem_suspension;

    public int modo1_metros_madeira;

    public int modo1_metros_ferro;

    public int modo1_metros_aco;

    public int modo1_metros_cabo;

    public int modo1_metros_deck;

    public int modo1_metros_pistao;

    public int modo1_metros_concreto;

    public int modo1_metros_suspension;

    public GameObject ancora_direita;

    public GameObject ancora_esquerda;

    public int materiais;

    public int[] ondas;

    public int ondas_total;

    public BInfo()
    {
        modo_jogo = 1;
        nome_jogador = "Player";
        nome_mapa = "Level #1";
        vao_ponte = 15f;
        budget = 50000;
        grid_nivel_max = 3;
        altura_pista = 32;
        altura_agua = 15.5f;
        largura_ponte = 48;
        tem_madeira = 1;
        tem_ferro = 1;
        tem_aco = 1;
        tem_cabos = 1;
        tem_deck = 1;
        tem_pistao = 1;
        tem_concreto = 1;
        tem_suspension = 1;
        modo1_metros_madeira = 200;
    }

    public virtual IEnumerator Start()
    {
        // Needs ondas to have at least one element. A zero first slot gets a single entry and a
        // count of 1.
        if (ondas[0] == 0)
        {
            ondas[0] = 11;
            ondas_total = 1;
        }

        // Encontra_margens runs half a second after Start begins, not in the same frame.
        yield return (object)new WaitForSeconds(0.5f);
        Encontra_margens();
    }

    public virtual void Encontra_margens()
    {
        GameObject[] a = default;
        a = GameObject.FindGameObjectsWithTag("Fixo");
        // The bank objects are the anchors used when no tagged object qualifies.
        ancora_direita = margem_direita_obj;
        ancora_esquerda = margem_esquerda_obj;
        GameObject b = default;
        int c = default;
        GameObject[] g = a;
        int m = g.Length;
        // Only objects whose y equals altura_pista exactly are considered. A later match in array
        // order replaces an earlier one.
        for (c = 0; c < m; c = c + 1)
            if (g[c].transform.position.y == altura_pista)
            {
                // Left anchor: strictly right of margem_esquerda and less than 96 units from it.
                // With margem_esquerda.x at 100, an object at x 160 qualifies and one at x 196
                // does not.
                if (!(g[c].transform.position.x <= margem_esquerda.x))
                    if (!(g[c].transform.position.x - margem_esquerda.x >= 96))
                        ancora_esquerda = g[c].gameObject;

                // Right anchor mirrors this: strictly left of margem_direita and less than 96
                // units from it.
                if (!(g[c].transform.position.x >= margem_direita.x))
                    if (!(margem_direita.x - g[c].transform.position.x >= 96))
                        ancora_direita = g[c].gameObject;
            }

        b = GameObject.Find("Cursor");
        // Without a Cursor object the anchors are kept on this component but not passed on.
        if (!b) return;
        // Sets the properties by name on BCursor, reading each chosen anchor's position at this
        // moment.
        RuntimeServices.SetProperty((object)b.GetComponent("BCursor"), "margem_direita", (object)ancora_direita.transform.position);
        RuntimeServices.SetProperty((object)b.GetComponent("BCursor"), "margem_esquerda", (object)ancora_esquerda.transform.position);
    }

    public virtual void Main()
    {
    }
}
