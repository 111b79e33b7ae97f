/*
 * Rebuilds the playing field from a text map file, one value per line, after clearing the trees,
 * tagged props and pillars already in the scene. Load_terreno runs as a coroutine: it sets
 * salvando to 2 while it works, reads a fixed header (group positions, track and water heights,
 * light, fog and sky settings, resource amounts and traffic counts), then the height grid, then
 * eight texture weights per alphamap cell. After that come three marker-terminated lists: trees,
 * props and pillars. It ends by recording area heights, calling Seta_info_geral, resetting
 * salvando and then either starting play or moving the play areas out of sight.
 * ParseInvariantFloat does all the number parsing, so every field goes through the same rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityScript.Lang;

public partial class Terrenos : MonoBehaviour
{
    /// <summary>
    /// Must be started as a coroutine. The order of reads here is the file format: each value sits
    /// on its own line, so reading one line too many or too few shifts every field after it.
    /// </summary>
    public virtual IEnumerator Load_terreno()
    {
        // salvando is 2 for the length of the load and is set back to 0 on both exits below: the
        // missing-file exit and the normal end.
        salvando = 2;
        UnityEngine.TreeInstance[] arvores_vec = null;
        // Wrapping the current tree instances, clearing the wrapper and converting it back gives
        // an empty TreeInstance array. Assigning that empty array removes every tree from the
        // terrain data before the file's trees are added.
        UnityScript.Lang.Array arv_array = new UnityScript.Lang.Array((System.Collections.IEnumerable) data.treeInstances);
        arv_array.Clear();
        arvores_vec = ((UnityEngine.TreeInstance[]) (arv_array.ToBuiltin(typeof(UnityEngine.TreeInstance))));
        data.treeInstances = arvores_vec;
        UnityEngine.GameObject[] objetos = null;
        // Unity's Destroy takes effect at the end of the frame, so the props found here still
        // exist while the rest of this method runs in the same frame.
        objetos = UnityEngine.GameObject.FindGameObjectsWithTag("Objeto");
        int i = 0;
        for (; i < objetos.Length; i = checked(i + 1))
            UnityEngine.Object.Destroy(objetos[i].gameObject);
        UnityEngine.GameObject[] fixas = null;
        UnityEngine.GameObject aux_apaga = null;
        // Each pillar's BPilar component holds its mirror pillar and two anchor spheres. These are
        // fetched by name and destroyed with the pillar, matching the objects the pillar section
        // further down creates and links.
        fixas = UnityEngine.GameObject.FindGameObjectsWithTag("Pilar");
        int m = 0;
        for (; m < fixas.Length; m = checked(m + 1))
        {
            aux_apaga = ((UnityEngine.GameObject) (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(fixas[m].GetComponent("BPilar"), "meu_mirror"), typeof(UnityEngine.GameObject))));
            UnityEngine.Object.Destroy(aux_apaga);
            aux_apaga = ((UnityEngine.GameObject) (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(fixas[m].GetComponent("BPilar"), "anc1"), typeof(UnityEngine.GameObject))));
            UnityEngine.Object.Destroy(aux_apaga);
            aux_apaga = ((UnityEngine.GameObject) (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(fixas[m].GetComponent("BPilar"), "anc2"), typeof(UnityEngine.GameObject))));
            UnityEngine.Object.Destroy(aux_apaga);
            UnityEngine.Object.Destroy(fixas[m].gameObject);
        }
        float aux_ang = 0f;
        string aux_read = string.Empty;
        UnityEngine.Vector3 aux_pos = default(UnityEngine.Vector3);
        UnityEngine.Vector3 aux_pos2 = default(UnityEngine.Vector3);
        int aux_tipo = 0;
        UnityEngine.GameObject obj_atual = null;
        UnityEngine.Color aux_cor = default(UnityEngine.Color);
        // The two strings are joined with no separator added, so diretorio must already end with
        // one for the path to resolve.
        string arquivo_mapa = Boo.Lang.Runtime.RuntimeServices.op_Addition(diretorio, file_sel);
        // The clearing above has already run. If the file is missing, the scene is left without
        // trees, props or pillars, the custom-play flags are reset, menu_atual is set to 7 and the
        // coroutine ends.
        if (!(System.IO.File.Exists(arquivo_mapa)))
        {
            UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("CUSTOM NAO EXISTE ********* - auto menu file: ", arquivo_mapa));
            jogando_custom = 0;
            load_custom = 0;
            menu_atual = 7;
            salvando = 0;
            yield break;
        }
        // The reader is closed only at the end of a successful read. A parse error anywhere below
        // leaves it open.
        System.IO.StreamReader sr = new System.IO.StreamReader(arquivo_mapa);
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("LOADING TERRENO: ", arquivo_mapa));
        // The four anchors are parented to the two groups before the groups are moved, so the new
        // group positions below carry the anchors along with them.
        anc1.transform.parent = grupo_esq.transform;
        anc2.transform.parent = grupo_esq.transform;
        anc3.transform.parent = grupo_dir.transform;
        anc4.transform.parent = grupo_dir.transform;
        // The first four lines are the right group's x and y, then the left group's x and y. Each
        // group keeps its current z.
        aux_read = sr.ReadLine();
        // Values are parsed the same way under every culture, accepting '.' or ',' as the
        // decimal mark.
        float dir_x = ParseInvariantFloat(aux_read);
        UnityEngine.Vector3 pos_dir = grupo_dir.transform.position;
        pos_dir.x = dir_x;
        grupo_dir.transform.position = pos_dir;
        aux_read = sr.ReadLine();
        float dir_y = ParseInvariantFloat(aux_read);
        UnityEngine.Vector3 pos_dir_y = grupo_dir.transform.position;
        pos_dir_y.y = dir_y;
        grupo_dir.transform.position = pos_dir_y;
        aux_read = sr.ReadLine();
        float esq_x = ParseInvariantFloat(aux_read);
        UnityEngine.Vector3 pos_esq = grupo_esq.transform.position;
        pos_esq.x = esq_x;
        grupo_esq.transform.position = pos_esq;
        aux_read = sr.ReadLine();
        float esq_y = ParseInvariantFloat(aux_read);
        UnityEngine.Vector3 pos_esq_y = grupo_esq.transform.position;
        pos_esq_y.y = esq_y;
        grupo_esq.transform.position = pos_esq_y;
        aux_read = sr.ReadLine();
        // The track height is a scaled value. For example, 0.5 gives an areac y of 0.5 * 600 + 13
        // = 313 and a foco1 y of 0.5 * 600 + 4 = 304.
        altura_pista = ParseInvariantFloat(aux_read);
        float areac_y = (float) altura_pista * 600 + 13;
        UnityEngine.Vector3 pos_areac = areac.transform.position;
        pos_areac.y = areac_y;
        areac.transform.position = pos_areac;
        // The moved position is stored as BAreac's pos_inicial before Reset_pos is invoked. Both
        // are accessed by name at runtime, so renaming them on BAreac breaks this only when the
        // code runs.
        Boo.Lang.Runtime.RuntimeServices.SetProperty(areac.GetComponent("BAreac"), "pos_inicial", areac.transform.position);
        UnityScript.Lang.UnityRuntimeServices.Invoke(areac.GetComponent("BAreac"), "Reset_pos", new object[0], typeof(UnityEngine.MonoBehaviour));
        float foco_y = (float) altura_pista * 600 + 4;
        UnityEngine.Vector3 pos_foco = foco1.transform.position;
        pos_foco.y = foco_y;
        foco1.transform.position = pos_foco;
        aux_read = sr.ReadLine();
        // The water height uses the same 600 scale. For example, 0.2 puts the water at y = 120.
        altura_agua = ParseInvariantFloat(aux_read);
        float agua_y = (float) altura_agua * 600;
        UnityEngine.Vector3 pos_agua = agua_obj.transform.position;
        pos_agua.y = agua_y;
        agua_obj.transform.position = pos_agua;
        // The trigger is lowered by half its y scale below the water plane. For example, a water
        // height of 0.2 and a trigger scale y of 50 give 120 - 25 = 95.
        float trigger_y = (float) altura_agua * 600 - (float) agua_trigger.transform.localScale.y / 2;
        UnityEngine.Vector3 pos_trigger = agua_trigger.transform.position;
        pos_trigger.y = trigger_y;
        agua_trigger.transform.position = pos_trigger;
        // Three lines give the r, g and b values. Alpha is forced to 1, and the same color drives
        // both the ambient light and the sun light.
        aux_read = sr.ReadLine();
        aux_cor.r = ParseInvariantFloat(aux_read);
        aux_read = sr.ReadLine();
        aux_cor.g = ParseInvariantFloat(aux_read);
        aux_read = sr.ReadLine();
        aux_cor.b = ParseInvariantFloat(aux_read);
        aux_cor.a = 1;
        UnityEngine.RenderSettings.ambientLight = aux_cor;
        sol.light.color = aux_cor;
        aux_read = sr.ReadLine();
        // The fog end distance comes first, then three more lines that reuse aux_cor for the fog
        // color, again with alpha 1.
        UnityEngine.RenderSettings.fogEndDistance = ParseInvariantFloat(aux_read);
        aux_read = sr.ReadLine();
        aux_cor.r = ParseInvariantFloat(aux_read);
        aux_read = sr.ReadLine();
        aux_cor.g = ParseInvariantFloat(aux_read);
        aux_read = sr.ReadLine();
        aux_cor.b = ParseInvariantFloat(aux_read);
        aux_cor.a = 1;
        UnityEngine.RenderSettings.fogColor = aux_cor;
        aux_read = sr.ReadLine();
        // The sky number is parsed as a float and truncated, so "3.7" selects 3. Values 1 to 7
        // pick a skybox; any other value leaves the current skybox in place. In this checked
        // context, a value outside the int range or NaN throws OverflowException.
        sky_num = checked((int) ParseInvariantFloat(aux_read));
        if (sky_num == 1) UnityEngine.RenderSettings.skybox = sky01;
        if (sky_num == 2) UnityEngine.RenderSettings.skybox = sky02;
        if (sky_num == 3) UnityEngine.RenderSettings.skybox = sky03;
        if (sky_num == 4) UnityEngine.RenderSettings.skybox = sky04;
        if (sky_num == 5) UnityEngine.RenderSettings.skybox = sky05;
        if (sky_num == 6) UnityEngine.RenderSettings.skybox = sky06;
        if (sky_num == 7) UnityEngine.RenderSettings.skybox = sky07;
        aux_read = sr.ReadLine();
        // The next eleven lines are truncated to ints the same way ("4.9" becomes 4). They fill,
        // in order, the eight material amounts, the four vehicle counts, then wind and earthquake.
        madeira_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        aco_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        cabos_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        deck_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        pistao_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        ferro_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        concreto_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        suspensao_dar = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quantos_carros = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quantos_caminhoes = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quantos_trens = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quantos_navios = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quantos_tanques = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quanto_vento = checked((int) ParseInvariantFloat(aux_read));
        aux_read = sr.ReadLine();
        quanto_terremoto = checked((int) ParseInvariantFloat(aux_read));
        // The height grid is fetched at full size, but the loops fill only indices 0 to terreno_x
        // - 2 and 0 to terreno_y - 2. The last row and column keep the values they already had.
        // For example, 513 by 513 reads 512 * 512 = 262144 lines.
        alturas = ((float[,]) (data.GetHeights(0, 0, terreno_x, terreno_y)));
        int ix = 0;
        int j = 0;
        int lim_x = checked(terreno_x - 1);
        for (; ix < lim_x; ix = checked(ix + 1))
        {
            j = 0;
            int lim_y = checked(terreno_y - 1);
            for (; j < lim_y; j = checked(j + 1))
            {
                aux_read = sr.ReadLine();
                // Only the first height value is logged, with its indices, which helps spot a
                // shifted file without flooding the log.
                if (ix == 0 && j == 0)
                {
                    UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("aux_read: ", aux_read), " i "), ix), " j "), j));
                }
                alturas.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j});
            }
        }
        // The whole array is written back in one call, so edits to alpha_maps or trees below do
        // not depend on the heights already being applied.
        data.SetHeights(0, 0, alturas);
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("LOADING TERRENO: alturas - set :", arquivo_mapa));
        // Each visited cell consumes eight lines, one per texture layer 0 to 7. The terrain's
        // alphamap must therefore have at least eight layers; otherwise SetValue throws
        // IndexOutOfRangeException. For example, 512 gives 511 * 511 * 8 = 2088968 lines.
        alpha_maps = ((float[,,]) (data.GetAlphamaps(0, 0, checked((int) (textura_sizex)), checked((int) (textura_sizey)))));
        ix = 0;
        int lim_tx = checked(((int) (textura_sizex)) - 1);
        for (; ix < lim_tx; ix = checked(ix + 1))
        {
            j = 0;
            int lim_ty = checked(((int) (textura_sizex)) - 1);
            for (; j < lim_ty; j = checked(j + 1))
            {
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 0});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 1});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 2});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 3});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 4});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 5});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 6});
                aux_read = sr.ReadLine();
                alpha_maps.SetValue(ParseInvariantFloat(aux_read), new int[] {ix, j, 7});
            }
        }
        // The texture weights are applied in one call after every cell has been read.
        data.SetAlphamaps(0, 0, alpha_maps);
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("LOADING TERRENO: texturas - set :", arquivo_mapa));
        // Trees are added through the first Terrain that FindObjectOfType returns, not through
        // data directly. The Flush near the end applies them.
        UnityEngine.Terrain terrain = ((UnityEngine.Terrain) (UnityEngine.Object.FindObjectOfType(typeof(UnityEngine.Terrain))));
        UnityEngine.TreeInstance tempInstance = default(UnityEngine.TreeInstance);
        // Each tree record is four lines: x, y and z, then a prototype index. The list ends at a
        // line equal to marcador1_str. Unity treats TreeInstance.position as normalized 0 to 1
        // terrain coordinates, so the file must store them that way.
        for (; ; )
        {
            aux_read = sr.ReadLine();
            // If the file ends early, ReadLine returns null. null equals the marker only if the
            // marker is null; otherwise ParseInvariantFloat throws.
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.y = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.z = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_tipo = checked((int) ParseInvariantFloat(aux_read));
            tempInstance.prototypeIndex = aux_tipo;
            tempInstance.color = UnityEngine.Color.white;
            tempInstance.lightmapColor = UnityEngine.Color.white;
            tempInstance.position = aux_pos;
            // Height and width scales are random between 2 and 3.6, so loading the same file twice
            // gives trees of different sizes.
            tempInstance.heightScale = 2 + UnityEngine.Random.Range(0f, 1.6f);
            tempInstance.widthScale = 2 + UnityEngine.Random.Range(0f, 1.6f);
            terrain.AddTreeInstance(tempInstance);
        }
        // Each prop record is five lines: x, y and z, a yaw angle, then a type. Types 1 to 16, 201
        // to 216, 301 to 316 and 401 to 416 each instantiate the prefab field of the same number.
        for (; ; )
        {
            aux_read = sr.ReadLine();
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.y = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.z = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_ang = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_tipo = checked((int) ParseInvariantFloat(aux_read));
            if (aux_tipo == 1) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj01, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 2) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj02, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 3) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj03, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 4) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj04, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 5) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj05, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 6) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj06, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 7) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj07, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 8) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj08, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 9) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj09, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 10) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj10, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 11) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj11, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 12) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj12, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 13) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj13, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 14) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj14, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 15) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj15, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 16) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj16, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 201) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj201, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 202) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj202, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 203) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj203, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 204) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj204, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 205) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj205, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 206) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj206, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 207) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj207, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 208) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj208, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 209) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj209, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 210) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj210, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 211) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj211, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 212) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj212, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 213) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj213, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 214) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj214, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 215) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj215, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 216) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj216, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 301) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj301, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 302) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj302, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 303) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj303, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 304) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj304, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 305) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj305, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 306) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj306, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 307) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj307, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 308) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj308, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 309) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj309, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 310) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj310, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 311) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj311, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 312) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj312, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 313) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj313, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 314) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj314, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 315) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj315, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 316) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj316, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 401) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj401, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 402) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj402, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 403) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj403, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 404) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj404, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 405) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj405, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 406) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj406, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 407) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj407, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 408) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj408, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 409) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj409, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 410) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj410, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 411) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj411, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 412) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj412, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 413) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj413, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 414) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj414, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 415) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj415, aux_pos, UnityEngine.Quaternion.identity);
            if (aux_tipo == 416) obj_atual = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(obj416, aux_pos, UnityEngine.Quaternion.identity);
            // Types below 10 get a leading zero, so type 7 becomes "Obj07", while 12 becomes
            // "Obj12" and 205 becomes "Obj205".
            if (aux_tipo < 10)
            {
                obj_atual.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Obj0", aux_tipo);
            }
            else
            {
                obj_atual.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Obj", aux_tipo);
            }
            // Only yaw comes from the file. The object was created with identity rotation, so its
            // x and z angles stay at 0.
            float ang_y = aux_ang;
            UnityEngine.Vector3 rot_obj = obj_atual.transform.eulerAngles;
            rot_obj.y = ang_y;
            obj_atual.transform.eulerAngles = rot_obj;
            if ((bool) obj_atual)
            {
                // The "Objeto" tag is what the cleanup at the top of this method searches for, so
                // props placed here are removed by the next load.
                obj_atual.layer = 13;
                obj_atual.tag = "Objeto";
            }
        }
        // Each pillar record is three lines (x, y, z) and ends at the same marker. Two fake_ancora
        // pillars are made: one at the file position, and a mirror at the same x and y but with
        // anc2's z.
        for (; ; )
        {
            aux_read = sr.ReadLine();
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.y = ParseInvariantFloat(aux_read);
            aux_read = sr.ReadLine();
            aux_pos.z = ParseInvariantFloat(aux_read);
            UnityEngine.GameObject pilar1 = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(fake_ancora, aux_pos, UnityEngine.Quaternion.identity);
            // Only the first pillar is tagged "Pilar". The mirror is reached through BPilar's
            // meu_mirror, which is how the cleanup loop finds and destroys it.
            pilar1.gameObject.tag = "Pilar";
            // A sphere named "A1" with a BAncora component is placed at each pillar. The two
            // spheres are cross-linked through meu_mirror, and both get fixo set to 1.
            UnityEngine.GameObject ponto1_obj = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
            ponto1_obj.transform.position = aux_pos;
            ponto1_obj.gameObject.name = "A1";
            ponto1_obj.AddComponent("BAncora");
            aux_pos2 = aux_pos;
            aux_pos2.z = anc2.transform.position.z;
            UnityEngine.GameObject pilar2 = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate((fake_ancora), aux_pos2, UnityEngine.Quaternion.identity)));
            UnityEngine.GameObject m_ponto1_obj = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
            m_ponto1_obj.transform.position = aux_pos2;
            m_ponto1_obj.gameObject.name = "A1";
            m_ponto1_obj.AddComponent("BAncora");
            // BPilar's meu_mirror, anc1 and anc2 are set by name. These are the same three fields
            // the cleanup loop reads, so they must stay in step.
            UnityEngine.Component pilar_scri = ((UnityEngine.Component) (pilar1.AddComponent("BPilar")));
            Boo.Lang.Runtime.RuntimeServices.SetProperty(pilar_scri, "meu_mirror", pilar2);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(pilar_scri, "anc1", ponto1_obj);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(pilar_scri, "anc2", m_ponto1_obj);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror", m_ponto1_obj);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "meu_mirror", ponto1_obj);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "fixo", 1);
            Boo.Lang.Runtime.RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "fixo", 1);
        }
        // Flush applies the trees added with AddTreeInstance. The reader is then closed, after all
        // three lists have been consumed.
        terrain.Flush();
        sr.Close();
        // The area heights are recorded here, before the branch below may move the areas to y
        // -2000. These stored values keep the in-place heights, including areac's height derived
        // from the track height.
        obj_area1_y = obj_area1.transform.position.y;
        obj_area1b_y = obj_area1b.transform.position.y;
        obj_area2_y = obj_area2.transform.position.y;
        obj_areac_y = areac.transform.position.y;
        // Seta_info_geral runs only after every header value, grid and list has been loaded.
        // salvando returns to 0 after it.
        Seta_info_geral();
        salvando = 0;
        UnityEngine.Debug.Log("PASSEI AQUI - final load custom");
        // In custom play, the coroutine waits 0.1 seconds and then calls Joga_mapa. BStart's
        // fields are set by name, and ativa_path is invoked in both branches below.
        if (jogando_custom == 1)
        {
            yield return new UnityEngine.WaitForSeconds(0.1f);
            UnityEngine.Debug.Log("AUTO PLAY CUSTOM MAP");
            Joga_mapa();
            // With custom_entra_menu at 0, BStart is put in mode 6 with tempo_menu6 set to 12.
            // Otherwise the flag is cleared both on BDados and here, and mode 1 is used.
            if (custom_entra_menu == 0)
            {
                Boo.Lang.Runtime.RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 6);
                Boo.Lang.Runtime.RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "tempo_menu6", 12f);
                UnityScript.Lang.UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[0], typeof(UnityEngine.MonoBehaviour));
            }
            else
            {
                Boo.Lang.Runtime.RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "custom_entra_menu", 0);
                custom_entra_menu = 0;
                Boo.Lang.Runtime.RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 1);
                UnityScript.Lang.UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[0], typeof(UnityEngine.MonoBehaviour));
                UnityEngine.Debug.Log("ATIVA MAIN MENU = FROM START GAME");
            }
        }
        else
        {
            // When not in custom play, the four play areas are moved to y -2000 to take them out
            // of play. Their earlier heights stay in the fields recorded above.
            float area1_baixo = -2000;
            UnityEngine.Vector3 pos_area1 = obj_area1.transform.position;
            pos_area1.y = area1_baixo;
            obj_area1.transform.position = pos_area1;
            float area1b_baixo = -2000;
            UnityEngine.Vector3 pos_area1b = obj_area1b.transform.position;
            pos_area1b.y = area1b_baixo;
            obj_area1b.transform.position = pos_area1b;
            float area2_baixo = -2000;
            UnityEngine.Vector3 pos_area2 = obj_area2.transform.position;
            pos_area2.y = area2_baixo;
            obj_area2.transform.position = pos_area2;
            float areac_baixo = -2000;
            UnityEngine.Vector3 pos_areac_fora = areac.transform.position;
            pos_areac_fora.y = areac_baixo;
            areac.transform.position = pos_areac_fora;
        }
    }

    // Reads a saved number with either '.' or ',' as the decimal mark.
    private static float ParseInvariantFloat(string text)
    {
        // A null line is passed through unchanged, so float.Parse throws ArgumentNullException for
        // it. Commas become dots before parsing with the invariant culture, so "1,5" and "1.5"
        // both give 1.5.
        return float.Parse(text == null ? text : text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
    }
}
