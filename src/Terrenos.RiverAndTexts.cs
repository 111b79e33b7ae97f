public partial class Terrenos : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Casts the argument to a Ray, collects every collider it crosses, and returns the first one
    /// in the returned array that does not belong to this terrain's own GameObject; if none
    /// qualifies, the result stays the default RaycastHit, whose collider is null.
    /// </summary>
    public virtual UnityEngine.RaycastHit GetRaycastHit(object ray)
    {
        UnityEngine.RaycastHit vazio = default(UnityEngine.RaycastHit);
        UnityEngine.RaycastHit[] hits = UnityEngine.Physics.RaycastAll((UnityEngine.Ray)ray);
        UnityEngine.RaycastHit resultado = vazio;
        for (int i = 0; i < hits.Length; i++)
        {
            if (hits[i].collider.gameObject != gameObject)
            {
                resultado = hits[i];
                break;
            }
        }

        return resultado;
    }

    /// <summary>
    /// Rebuilds the level around a river gap of width tamanho: it places the bank anchors, the
    /// water and markers, flattens and repaints the terrain, carves the channel, clears trees and
    /// placed objects, then refreshes shared bridge data via Seta_info_geral.
    /// </summary>
    public virtual void Cria_rio(float tamanho)
    {
        // Parenting the anchors to the two bank groups makes them follow the group moves below.
        // anc1 and anc2 go to the left bank, anc3 and anc4 to the right.
        anc1.transform.parent = grupo_esq.transform;
        anc2.transform.parent = grupo_esq.transform;
        anc3.transform.parent = grupo_dir.transform;
        anc4.transform.parent = grupo_dir.transform;

        // Both banks sit at altura_pista * 600 and are centred on x = 1000. For example, tamanho
        // 200 puts the left group at x 900 and the right group at x 1100.
        UnityEngine.Vector3 posicao = grupo_esq.transform.position;
        posicao.y = altura_pista * 600f;
        grupo_esq.transform.position = posicao;
        posicao = grupo_esq.transform.position;
        posicao.x = 1000f - tamanho / 2f;
        grupo_esq.transform.position = posicao;

        posicao = grupo_dir.transform.position;
        posicao.y = altura_pista * 600f;
        grupo_dir.transform.position = posicao;
        posicao = grupo_dir.transform.position;
        posicao.x = 1000f + tamanho / 2f;
        grupo_dir.transform.position = posicao;

        // Records the area objects' current heights before they are hidden at y -2000 at the end
        // of this method.
        obj_area1_y = obj_area1.transform.position.y;
        obj_area1b_y = obj_area1b.transform.position.y;
        obj_area2_y = obj_area2.transform.position.y;
        obj_areac_y = areac.transform.position.y;

        posicao = areac.transform.position;
        posicao.y = altura_pista * 600f + 13f;
        areac.transform.position = posicao;
        // The new position must be stored as pos_inicial before Reset_pos runs. The obj_areac_y
        // field is then re-read so it holds the raised height, not the one saved above.
        Boo.Lang.Runtime.RuntimeServices.SetProperty(areac.GetComponent("BAreac"), "pos_inicial", areac.transform.position);
        UnityScript.Lang.UnityRuntimeServices.Invoke(areac.GetComponent("BAreac"), "Reset_pos", new object[0], typeof(UnityEngine.MonoBehaviour));
        obj_areac_y = areac.transform.position.y;

        posicao = foco1.transform.position;
        posicao.y = altura_pista * 600f + 4f;
        foco1.transform.position = posicao;

        posicao = agua_obj.transform.position;
        posicao.y = altura_agua * 600f;
        agua_obj.transform.position = posicao;

        // Shifts the trigger down by half its local y scale from the water surface height.
        float altura_trigger = altura_agua * 600f - agua_trigger.transform.localScale.y / 2f;
        posicao = agua_trigger.transform.position;
        posicao.y = altura_trigger;
        agua_trigger.transform.position = posicao;

        // Sets every height sample to altura_pista, which gives a flat road-level plateau. The
        // loop bounds stop two samples short of terreno_x and terreno_y, so the last two rows and
        // columns keep their old heights.
        alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
        float altura_inicial = altura_pista;
        for (int r = 0; r < terreno_x - 2; r++)
        {
            for (int x = 0; x < terreno_y - 2; x++)
                alturas[r, x] = altura_inicial;
        }

        // When mat_num is 1 to 8, each covered cell gets full weight on layer mat_num - 1 and zero
        // on the other seven layers. Any other mat_num leaves the alphamaps as they were read.
        alpha_maps = data.GetAlphamaps(0, 0, (int)textura_sizex, (int)textura_sizey);
        for (int r = 0; r < terreno_x - 2; r++)
        {
            for (int x = 0; x < terreno_y - 2; x++)
            {
                if (mat_num >= 1 && mat_num <= 8)
                {
                    for (int camada = 0; camada < 8; camada++)
                        alpha_maps[r, x, camada] = camada == mat_num - 1 ? 1f : 0f;
                }
            }
        }

        data.SetAlphamaps(0, 0, alpha_maps);

        // The channel is tamanho / modulo samples wide and centred on the terrain's middle column.
        // For example, meio 256, tamanho 200 and modulo 4 give inicio 231, fim 281 and meio 256.
        // The channel bounds are kept in rio_inicio and rio_fim.
        float meio_terreno = terreno_x / 2;
        float indice_inicio = meio_terreno - tamanho / modulo / 2;
        float indice_fim = indice_inicio + tamanho / modulo;
        float indice_meio = (indice_inicio + indice_fim) / 2;
        rio_inicio = indice_inicio;
        rio_fim = indice_fim;
        float ind_espaco = indice_fim - indice_inicio;
        // baixa_quanto is the drop per column, so that half the channel width descends the full
        // road height. With a width of 50, each step is altura_pista / 25.
        float baixa_quanto = altura_pista / (ind_espaco / 2);
        float nivel = altura_pista - baixa_quanto;
        UnityEngine.Debug.Log("pista: " + altura_pista + " ind_espaco: " + ind_espaco + " baixa_quanto: " + baixa_quanto);
        UnityEngine.Debug.Log("indice_inicio: " + indice_inicio + " indice_fim: "
            + indice_fim + " indice_meio: " + indice_meio);

        // Builds a V-shaped profile: nivel falls by baixa_quanto each column toward the middle, is
        // set to 0 at the middle column, then rises again. Each cell receives the altura_atual
        // computed on the previous iteration, so the first cell gets 0. The nivel value also
        // carries over from one row to the next.
        float altura_atual = 0;
        for (int r = 0; r < terreno_x - 2; r++)
        {
            for (int x = (int)indice_inicio; x < indice_fim; x++)
            {
                // Rows 0 to 2 and from terreno_x - 4 onward keep road height, which closes the
                // channel at both ends.
                if (r <= 2 || r >= terreno_x - 4)
                    alturas[r, x] = altura_inicial;
                else
                    alturas[r, x] = altura_atual;
                if (x < indice_meio)
                    nivel -= baixa_quanto;
                if (x == indice_meio)
                    nivel = 0;
                if (x > indice_meio)
                    nivel += baixa_quanto;
                // Subtracts up to 0.03 of random noise so the riverbed is not perfectly smooth.
                altura_atual = nivel - UnityEngine.Random.Range(0f, 0.03f);
            }
        }

        data.SetHeights(0, 0, alturas);

        // Replaces the tree list with an empty array, which removes every tree instance from the
        // terrain.
        UnityScript.Lang.Array lista_arvores = new UnityScript.Lang.Array(data.treeInstances);
        lista_arvores.Clear();
        UnityEngine.TreeInstance[] arvores = (UnityEngine.TreeInstance[])lista_arvores.ToBuiltin(typeof(UnityEngine.TreeInstance));
        UnityEngine.Debug.Log("QUANTAS ARVORES : " + data.treeInstances.Length + " arv_vec: "
            + arvores.Length);
        data.treeInstances = arvores;
        UnityEngine.Debug.Log("QUANTAS ARVORES : " + data.treeInstances.Length);

        UnityEngine.GameObject[] pilares = UnityEngine.GameObject.FindGameObjectsWithTag("Pilar");
        // Each pillar's mirror object and both of its anchors, read from its BPilar component, are
        // destroyed along with the pillar itself.
        foreach (UnityEngine.GameObject pilar in pilares)
        {
            UnityEngine.Component bpilar = pilar.GetComponent("BPilar");
            object mirror = Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(bpilar, "meu_mirror"), typeof(UnityEngine.GameObject));
            UnityEngine.Object.Destroy((UnityEngine.GameObject)mirror);
            object ancora1 = Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(bpilar, "anc1"), typeof(UnityEngine.GameObject));
            UnityEngine.Object.Destroy((UnityEngine.GameObject)ancora1);
            object ancora2 = Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(bpilar, "anc2"), typeof(UnityEngine.GameObject));
            UnityEngine.Object.Destroy((UnityEngine.GameObject)ancora2);
            UnityEngine.Object.Destroy(pilar.gameObject);
        }

        UnityEngine.GameObject[] objetos = UnityEngine.GameObject.FindGameObjectsWithTag("Objeto");
        foreach (UnityEngine.GameObject objeto in objetos)
            UnityEngine.Object.Destroy(objeto.gameObject);

        // This value is overwritten inside Seta_info_geral with the measured distance between the
        // anchors.
        tamanho_ponte = tamanho;
        Seta_info_geral();
        // Keeps a copy of the carved heightmap in aux_alturas.
        aux_alturas = data.GetHeights(0, 0, terreno_x, terreno_y);

        posicao = obj_area1.transform.position;
        posicao.y = -2000;
        obj_area1.transform.position = posicao;
        posicao = obj_area1b.transform.position;
        posicao.y = -2000;
        obj_area1b.transform.position = posicao;
        posicao = obj_area2.transform.position;
        posicao.y = -2000;
        obj_area2.transform.position = posicao;
        posicao = areac.transform.position;
        posicao.y = -2000;
        areac.transform.position = posicao;
    }

    /// <summary>
    /// Publishes the bank geometry to the other components and places the cameras. It must run
    /// after the anchors and the water are positioned.
    /// </summary>
    public virtual void Seta_info_geral()
    {
        if (anc1 != null)
            Boo.Lang.Runtime.RuntimeServices.SetProperty(anc1.GetComponent("BAncora"), "posicao_inicial", anc1.transform.position);
        if (anc2 != null)
            Boo.Lang.Runtime.RuntimeServices.SetProperty(anc2.GetComponent("BAncora"), "posicao_inicial", anc2.transform.position);
        if (anc3 != null)
            Boo.Lang.Runtime.RuntimeServices.SetProperty(anc3.GetComponent("BAncora"), "posicao_inicial", anc3.transform.position);
        if (anc4 != null)
            Boo.Lang.Runtime.RuntimeServices.SetProperty(anc4.GetComponent("BAncora"), "posicao_inicial", anc4.transform.position);
        // The span is measured from anc1 on the left bank to anc3 on the right bank. Dividing by
        // 6.4 gives vao_ponte; for example, a distance of 320 gives 50.
        tamanho_ponte = UnityEngine.Vector3.Distance(anc1.transform.position, anc3.transform.position);
        UnityEngine.Debug.Log("Tamanho ponte calc: " + tamanho_ponte);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "margem_esquerda", anc1.transform.position);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "margem_direita", anc3.transform.position);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "vao_ponte", tamanho_ponte / 6.4f);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "altura_pista", anc1.transform.position.y);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "altura_agua", agua_obj.transform.position.y);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "margem_direita", anc3.transform.position);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda", anc1.transform.position);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "vao_ponte", tamanho_ponte / 6.4f);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "altura_deck", anc1.transform.position.y);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "altura_deck", anc1.transform.position.y);
        Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "altura_agua", agua_obj.transform.position.y);
        // The camera sits above the bank midpoint and is pulled back in z by the bank gap plus 60,
        // and raised by half the gap. For example, banks at x 900 and 1100 with y 120 and z 0 give
        // a camera at (1000, 220, -260).
        UnityEngine.Vector3 posicao_camera = (anc1.transform.position + anc3.transform.position) / 2f;
        posicao_camera.z -= anc3.transform.position.x - anc1.transform.position.x;
        posicao_camera.y = posicao_camera.y + (anc3.transform.position.x - anc1.transform.position.x) / 2;
        posicao_camera.z -= 60;
        camera_real.transform.position = posicao_camera;
        camera_editor.transform.position = posicao_camera;
        observer.transform.position = posicao_camera;
        // Records the camera's start position only after it has been moved, so BCamera's
        // pos_inicial matches the new layout.
        Boo.Lang.Runtime.RuntimeServices.SetProperty(camera_real.GetComponent("BCamera"), "pos_inicial", camera_real.transform.position);
        camera_editor.transform.rotation = (UnityEngine.Quaternion)UnityScript.Lang.UnityRuntimeServices.GetProperty(camera_editor.GetComponent("TCamera"), "ang_inicial");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "vao_ponte", tamanho_ponte / 6.4f);
        // If an object named Path-navio1 exists, it is kept 8.5 units above the current water
        // surface.
        UnityEngine.GameObject caminho_navio = UnityEngine.GameObject.Find("Path-navio1");
        if (caminho_navio != null && agua_obj != null)
        {
            UnityEngine.Vector3 posicao_caminho = caminho_navio.transform.position;
            posicao_caminho.y = agua_obj.transform.position.y + 8.5f;
            caminho_navio.transform.position = posicao_caminho;
        }
    }

    /// <summary>
    /// A coroutine that waits 0.1 s before looking up 1_Textos, then picks one text component
    /// according to idioma. A value of 1 or less selects LocalizedStrings, and values above 8 leave
    /// strings unchanged.
    /// </summary>
    public virtual System.Collections.IEnumerator Define_textos(int idioma)
    {
        yield return new UnityEngine.WaitForSeconds(0.1f);
        textos = UnityEngine.GameObject.Find("1_Textos");
        if (textos != null)
        {
            if (idioma <= 1) strings = textos.GetComponent("LocalizedStrings");
            if (idioma == 2) strings = textos.GetComponent("LocalizationStrings");
            if (idioma == 3) strings = textos.GetComponent("GameTexts");
            if (idioma == 4) strings = textos.GetComponent("GameStrings");
            if (idioma == 5) strings = textos.GetComponent("LocalizedStrings3");
            if (idioma == 6) strings = textos.GetComponent("LocalizedStrings2");
            if (idioma == 7) strings = textos.GetComponent("GameTexts2");
            if (idioma == 8) strings = textos.GetComponent("BridgeTextStrings");
            // Logs the selected component's versao property with a suffix appended through the
            // dynamic addition operator.
            UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition",
                    UnityScript.Lang.UnityRuntimeServices.GetProperty(strings, "versao"), "  (IDIOMA DEFINIDO)"));
        }
        else
            UnityEngine.Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
    }

    /// <summary>
    /// Removes the player's construction. It deletes anchors tagged Ancora whose BAncora fixo is 0,
    /// plus those with fixo 1 that were marked criada 1. Fixed anchors without criada 1 are kept.
    /// All objects tagged Peca are also deleted.
    /// </summary>
    public virtual void Apaga_jogo()
    {
        UnityEngine.GameObject[] ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
        for (int i = 0; i < ancoras.Length; i++)
        {
            // Both conditions are checked on the same anchor even after Destroy is called, because
            // Unity only removes the object at the end of the frame.
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancoras[i].GetComponent("BAncora"), "fixo"), 0))
                UnityEngine.Object.Destroy(ancoras[i].gameObject);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancoras[i].GetComponent("BAncora"), "fixo"), 1)
                && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancoras[i].GetComponent("BAncora"), "criada"), 1))
                UnityEngine.Object.Destroy(ancoras[i].gameObject);
        }

        UnityEngine.GameObject[] pecas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
        for (int i = 0; i < pecas.Length; i++)
            UnityEngine.Object.Destroy(pecas[i].gameObject);
        UnityEngine.Debug.Log("APAGA JOGO = ANCORAS APAGADAS e BARRAS apagadas");
    }
}
