/*
 * Runs as a resumable coroutine step that replaces the current scene with a custom map read from a
 * text file. The first call removes the terrain's trees, every object tagged "Objeto", and every
 * "Pilar" together with the three objects its BPilar points to. It then reads the file named by
 * diretorio plus file_sel line by line: group positions, level heights, lighting, fog, sky,
 * integer settings, the heightmap, eight alphamap layers, and three marker-terminated lists of
 * trees, props and pillars. salvando is 2 while this runs and 0 after a normal end or a missing
 * file. When jogando_custom is 1 the method yields a 0.1 second wait, and the next call (state 2)
 * starts play and sets the menu; otherwise it sinks the area objects and ends.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

public partial class Terrenos : MonoBehaviour
{
    internal sealed partial class LoadMapGenerator : GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class LoadMapEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Each call resumes from _state. State 2 is reached only through the Yield at the end
            /// of the load, and state 1 means finished. Any other value falls through the switch
            /// and runs the full load. TextValue, PositionA, MarkerObject and the other working
            /// values are fields of the enumerator, so they keep their values from one record, and
            /// one call, to the next.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        // Once finished, any further call does nothing and reports that there are
                        // no more items.
                        return false;
                    case 2:
                        // Reached 0.1 seconds after a load that had jogando_custom set to 1. The
                        // map is already built, so Joga_mapa is called before the menu mode is
                        // chosen.
                        UnityEngine.Debug.Log("AUTO PLAY CUSTOM MAP");
                        Owner.Joga_mapa();
                        // When custom_entra_menu is 0, the BStart menu goes to mode 6 with
                        // tempo_menu6 set to 12. Any other value is consumed here and the menu
                        // goes to mode 1 instead. Both branches then invoke ativa_path.
                        if (Owner.custom_entra_menu == 0)
                        {
                            // BStart is looked up by name and its members are set through runtime
                            // reflection, so renaming modo_menu, tempo_menu6 or ativa_path on
                            // BStart breaks this call at run time, not at build.
                            RuntimeServices.SetProperty(((UnityEngine.GameObject)Owner.menu_obj).GetComponent("BStart"), "modo_menu", (object)6);
                            RuntimeServices.SetProperty(((UnityEngine.GameObject)Owner.menu_obj).GetComponent("BStart"), "tempo_menu6", (object)12f);
                            UnityRuntimeServices.Invoke(((UnityEngine.GameObject)Owner.menu_obj).GetComponent("BStart"), "ativa_path", new object[0] {  }, typeof(UnityEngine.MonoBehaviour));
                        }
                        else
                        {
                            // Both the BDados copy and the Owner copy are reset to 0, so neither
                            // still holds the nonzero value after this branch runs once.
                            RuntimeServices.SetProperty(((UnityEngine.GameObject)Owner.dados_obj).GetComponent("BDados"), "custom_entra_menu", (object)0);
                            Owner.custom_entra_menu = 0;
                            RuntimeServices.SetProperty(((UnityEngine.GameObject)Owner.menu_obj).GetComponent("BStart"), "modo_menu", (object)1);
                            UnityRuntimeServices.Invoke(((UnityEngine.GameObject)Owner.menu_obj).GetComponent("BStart"), "ativa_path", new object[0] {  }, typeof(UnityEngine.MonoBehaviour));
                            UnityEngine.Debug.Log("ATIVA MAIN MENU = FROM START GAME");
                        }

                        // YieldDefault(1) moves the state to 1 and return false ends the
                        // enumeration, so this branch runs only once per load.
                        YieldDefault(1);
                        return false;
                }

                // salvando stays 2 for the whole load and goes back to 0 on both normal exits, the
                // missing-file return and the end of the read.
                Owner.salvando = 2;
                Trees = null;
                // Copying treeInstances into an Array, clearing it and converting it back gives an
                // empty TreeInstance[]. Assigning that array removes every tree from the terrain
                // data before the file's trees are added.
                TreeList = new UnityScript.Lang.Array((System.Collections.IEnumerable)(Owner.data.treeInstances));
                ((System.Collections.CollectionBase)TreeList).Clear();
                Trees = ((UnityEngine.TreeInstance[])(object)(TreeList.ToBuiltin(typeof(UnityEngine.TreeInstance))));
                Owner.data.treeInstances = Trees;
                ObjectsArray = null;
                // Every object tagged "Objeto" is destroyed. Props created further down receive
                // this same tag, so the next load clears them too.
                ObjectsArray = UnityEngine.GameObject.FindGameObjectsWithTag("Objeto");
                objeto_indice = 0;
                objetos = (UnityEngine.GameObject[])((object)ObjectsArray);
                total_objetos = ((System.Array)objetos).Length;
                for (; objeto_indice < total_objetos; objeto_indice = checked(objeto_indice + 1))
                {
                    // Unity carries out Destroy at the end of the frame, so these objects still
                    // exist while the rest of this call runs.
                    UnityEngine.Object.Destroy(objetos[objeto_indice].gameObject);
                }

                fixas = null;
                aux_apaga = null;
                // Each "Pilar" object is removed together with the three objects its BPilar holds
                // in meu_mirror, anc1 and anc2. This matches the four-object set that the pillar
                // loop below builds for each record.
                fixas = UnityEngine.GameObject.FindGameObjectsWithTag("Pilar");
                pilar_indice = 0;
                pilares = (UnityEngine.GameObject[])((object)fixas);
                total_pilares = ((System.Array)pilares).Length;
                while (pilar_indice < total_pilares)
                {
                    // GetProperty returns an untyped value. When it is not already a GameObject,
                    // it is coerced to one before the cast. The same pattern repeats for anc1 and
                    // anc2.
                    object mirrorValue = (object)UnityRuntimeServices.GetProperty((object)((UnityEngine.GameObject)pilares[pilar_indice]).GetComponent("BPilar"), "meu_mirror");
                    if (!(mirrorValue is UnityEngine.GameObject))
                    {
                        mirrorValue = (object)RuntimeServices.Coerce(mirrorValue, typeof(UnityEngine.GameObject));
                    }

                    aux_apaga = (UnityEngine.GameObject)mirrorValue;
                    UnityEngine.Object.Destroy(aux_apaga);
                    object anchor1Value = (object)UnityRuntimeServices.GetProperty((object)((UnityEngine.GameObject)pilares[pilar_indice]).GetComponent("BPilar"), "anc1");
                    if (!(anchor1Value is UnityEngine.GameObject))
                    {
                        anchor1Value = (object)RuntimeServices.Coerce(anchor1Value, typeof(UnityEngine.GameObject));
                    }

                    aux_apaga = (UnityEngine.GameObject)anchor1Value;
                    UnityEngine.Object.Destroy(aux_apaga);
                    object anchor2Value = (object)UnityRuntimeServices.GetProperty((object)((UnityEngine.GameObject)pilares[pilar_indice]).GetComponent("BPilar"), "anc2");
                    if (!(anchor2Value is UnityEngine.GameObject))
                    {
                        anchor2Value = (object)RuntimeServices.Coerce(anchor2Value, typeof(UnityEngine.GameObject));
                    }

                    aux_apaga = (UnityEngine.GameObject)anchor2Value;
                    UnityEngine.Object.Destroy(aux_apaga);
                    // The pillar itself is destroyed last, after all three references have been
                    // read from its component.
                    UnityEngine.Object.Destroy(pilares[pilar_indice].gameObject);
                    pilar_indice = checked(pilar_indice + 1);
                }

                // The record buffers are reset before reading. MarkerColor is reused for both the
                // ambient/sun color and the fog color.
                aux_ang = 0;
                TextValue = string.Empty;
                PositionA = default(UnityEngine.Vector3);
                PositionB = default(UnityEngine.Vector3);
                IndexValue = 0;
                MarkerObject = null;
                MarkerColor = default(UnityEngine.Color);
                // The path is a plain concatenation of diretorio and file_sel, so diretorio must
                // already end with a path separator.
                LineText = RuntimeServices.op_Addition(Owner.diretorio, Owner.file_sel);
                // A missing file ends the coroutine without yielding. Play and load flags are
                // cleared, menu_atual becomes 7 and salvando returns to 0. The trees, props and
                // pillars removed above stay removed.
                if (!System.IO.File.Exists(LineText))
                {
                    UnityEngine.Debug.Log(RuntimeServices.op_Addition("CUSTOM NAO EXISTE ********* - auto menu file: ", LineText));
                    Owner.jogando_custom = 0;
                    Owner.load_custom = 0;
                    Owner.menu_atual = 7;
                    Owner.salvando = 0;
                    return false;
                }

                // From here the file is consumed strictly in order, one value per line. Every
                // section below depends on the exact line count of the sections before it, so
                // adding or removing a field shifts everything after it.
                FileReader = new System.IO.StreamReader(LineText);
                UnityEngine.Debug.Log(RuntimeServices.op_Addition("LOADING TERRENO: ", LineText));
                // The four anchors are parented to their groups before the groups move, so setting
                // the grupo_esq and grupo_dir positions carries the anchors along with them.
                Owner.anc1.transform.parent = Owner.grupo_esq.transform;
                Owner.anc2.transform.parent = Owner.grupo_esq.transform;
                Owner.anc3.transform.parent = Owner.grupo_dir.transform;
                Owner.anc4.transform.parent = Owner.grupo_dir.transform;
                // Values are parsed the same way under every culture, accepting '.' or ',' as the
                // decimal mark.
                TextValue = FileReader.ReadLine();
                // The first two values set grupo_dir's x and y, the third and fourth grupo_esq's x
                // and y.
                dir_x = ParseInvariantFloat(TextValue);
                // Transform.position returns a copy, so each axis is changed on a local vector and
                // written back. Only x changes here; y follows from the next line and z is kept.
                pos_dir = Owner.grupo_dir.transform.position;
                pos_dir.x = dir_x;
                Owner.grupo_dir.transform.position = pos_dir;
                TextValue = FileReader.ReadLine();
                dir_y = ParseInvariantFloat(TextValue);
                pos_dir_y = Owner.grupo_dir.transform.position;
                pos_dir_y.y = dir_y;
                Owner.grupo_dir.transform.position = pos_dir_y;
                TextValue = FileReader.ReadLine();
                esq_x = ParseInvariantFloat(TextValue);
                pos_esq = Owner.grupo_esq.transform.position;
                pos_esq.x = esq_x;
                Owner.grupo_esq.transform.position = pos_esq;
                TextValue = FileReader.ReadLine();
                esq_y = ParseInvariantFloat(TextValue);
                pos_esq_y = Owner.grupo_esq.transform.position;
                pos_esq_y.y = esq_y;
                Owner.grupo_esq.transform.position = pos_esq_y;
                TextValue = FileReader.ReadLine();
                // The fifth line holds altura_pista. The file stores heights in a unit that is
                // multiplied by 600 here.
                Owner.altura_pista = ParseInvariantFloat(TextValue);
                // For example, altura_pista 0.5 puts areac at y = 0.5 * 600 + 13 = 313, and puts
                // foco1 below at 0.5 * 600 + 4 = 304.
                areac_y = Owner.altura_pista * 600 + 13;
                pos_areac = Owner.areac.transform.position;
                pos_areac.y = areac_y;
                Owner.areac.transform.position = pos_areac;
                // BAreac receives the new position as pos_inicial before Reset_pos is invoked, so
                // its reset uses the loaded height.
                RuntimeServices.SetProperty(((UnityEngine.GameObject)Owner.areac).GetComponent("BAreac"), "pos_inicial", (object)(Owner.areac.transform.position));
                UnityRuntimeServices.Invoke(((UnityEngine.GameObject)Owner.areac).GetComponent("BAreac"), "Reset_pos", new object[0] {  }, typeof(UnityEngine.MonoBehaviour));
                foco_y = Owner.altura_pista * 600 + 4;
                pos_foco = Owner.foco1.transform.position;
                pos_foco.y = foco_y;
                Owner.foco1.transform.position = pos_foco;
                TextValue = FileReader.ReadLine();
                Owner.altura_agua = ParseInvariantFloat(TextValue);
                // For example, altura_agua 0.2 places agua_obj at y = 0.2 * 600 = 120.
                agua_y = Owner.altura_agua * 600;
                pos_agua = Owner.agua_obj.transform.position;
                pos_agua.y = agua_y;
                Owner.agua_obj.transform.position = pos_agua;
                // The trigger is lowered by half its local y scale, so for a centered object its
                // top sits at the water surface. With the water at 120 and a scale of 40, the
                // trigger's center lands at 100.
                trigger_y = Owner.altura_agua * 600 - Owner.agua_trigger.transform.localScale.y / 2;
                pos_trigger = Owner.agua_trigger.transform.position;
                pos_trigger.y = trigger_y;
                Owner.agua_trigger.transform.position = pos_trigger;
                TextValue = FileReader.ReadLine();
                // Three lines give the red, green and blue of one color, with alpha forced to 1.
                // That color becomes both the ambient light and the sun's light color.
                MarkerColor.r = ParseInvariantFloat(TextValue);
                TextValue = FileReader.ReadLine();
                MarkerColor.g = ParseInvariantFloat(TextValue);
                TextValue = FileReader.ReadLine();
                MarkerColor.b = ParseInvariantFloat(TextValue);
                MarkerColor.a = 1;
                UnityEngine.RenderSettings.ambientLight = MarkerColor;
                ((UnityEngine.Light)Owner.sol.light).color = MarkerColor;
                TextValue = FileReader.ReadLine();
                // fogEndDistance is taken directly from the next line.
                UnityEngine.RenderSettings.fogEndDistance = ParseInvariantFloat(TextValue);
                TextValue = FileReader.ReadLine();
                // A second RGB triple, again made opaque, sets the fog color.
                MarkerColor.r = ParseInvariantFloat(TextValue);
                TextValue = FileReader.ReadLine();
                MarkerColor.g = ParseInvariantFloat(TextValue);
                TextValue = FileReader.ReadLine();
                MarkerColor.b = ParseInvariantFloat(TextValue);
                MarkerColor.a = 1;
                UnityEngine.RenderSettings.fogColor = MarkerColor;
                TextValue = FileReader.ReadLine();
                // The checked cast truncates the parsed value (3.9 becomes 3) and throws when it
                // does not fit in an int. Values 1 through 7 choose sky01 to sky07; any other
                // number leaves the current skybox in place.
                Owner.sky_num = checked((int)ParseInvariantFloat(TextValue));
                if (Owner.sky_num == 1) UnityEngine.RenderSettings.skybox = Owner.sky01;
                if (Owner.sky_num == 2) UnityEngine.RenderSettings.skybox = Owner.sky02;
                if (Owner.sky_num == 3) UnityEngine.RenderSettings.skybox = Owner.sky03;
                if (Owner.sky_num == 4) UnityEngine.RenderSettings.skybox = Owner.sky04;
                if (Owner.sky_num == 5) UnityEngine.RenderSettings.skybox = Owner.sky05;
                if (Owner.sky_num == 6) UnityEngine.RenderSettings.skybox = Owner.sky06;
                if (Owner.sky_num == 7) UnityEngine.RenderSettings.skybox = Owner.sky07;
                TextValue = FileReader.ReadLine();
                // The next fifteen lines are each truncated to an int and stored in order: eight
                // _dar fields, five quantos_ counts, then quanto_vento and quanto_terremoto.
                Owner.madeira_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.aco_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.cabos_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.deck_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.pistao_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.ferro_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.concreto_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.suspensao_dar = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quantos_carros = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quantos_caminhoes = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quantos_trens = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quantos_navios = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quantos_tanques = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quanto_vento = checked((int)ParseInvariantFloat(TextValue));
                TextValue = FileReader.ReadLine();
                Owner.quanto_terremoto = checked((int)ParseInvariantFloat(TextValue));
                // The current heights are read first, so the array already has the terrain's size
                // and any cell the loops do not cover keeps its value.
                Owner.alturas = Owner.data.GetHeights(0, 0, Owner.terreno_x, Owner.terreno_y);
                RowIndex = 0;
                // Both loops stop one short of terreno_x and terreno_y, so the last row and the
                // last column are never read from the file. For terreno_x = terreno_y = 513, this
                // section holds 512 * 512 = 262144 lines, with the column index changing fastest.
                while (RowIndex < checked(Owner.terreno_x - 1))
                {
                    ColumnIndex = 0;
                    while (ColumnIndex < checked(Owner.terreno_y - 1))
                    {
                        TextValue = FileReader.ReadLine();
                        // Only the first height value is logged, together with its indices, to
                        // show where this section begins in the file.
                        if (RowIndex == 0 && ColumnIndex == 0) UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("aux_read: ", TextValue), " i "), (object)RowIndex), " j "), (object)ColumnIndex));
                        Owner.alturas.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex });
                        ColumnIndex = checked(ColumnIndex + 1);
                    }

                    RowIndex = checked(RowIndex + 1);
                }

                // The whole array is written back from origin 0,0, including the untouched last
                // row and column.
                Owner.data.SetHeights(0, 0, Owner.alturas);
                UnityEngine.Debug.Log(RuntimeServices.op_Addition("LOADING TERRENO: alturas - set :", LineText));
                // The float sizes are cast to int for GetAlphamaps. The returned array is indexed
                // [row, column, layer].
                Owner.alpha_maps = checked(Owner.data.GetAlphamaps(0, 0, (int)Owner.textura_sizex, (int)Owner.textura_sizey));
                RowIndex = 0;
                // Both loops compare against textura_sizex - 1, and each cell takes eight lines,
                // one weight for each layer from 0 to 7, so the alphamap must have at least eight
                // layers. For a width of 256, this section holds 255 * 255 * 8 = 520200 lines.
                while (RowIndex < Owner.textura_sizex - 1)
                {
                    ColumnIndex = 0;
                    while (ColumnIndex < Owner.textura_sizex - 1)
                    {
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 0 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 1 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 2 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 3 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 4 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 5 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 6 });
                        TextValue = FileReader.ReadLine();
                        Owner.alpha_maps.SetValue((object)(ParseInvariantFloat(TextValue)), new int[] { RowIndex, ColumnIndex, 7 });
                        ColumnIndex = checked(ColumnIndex + 1);
                    }

                    RowIndex = checked(RowIndex + 1);
                }

                // The weights are written back as read. Nothing here rescales them, so the eight
                // values stored for each cell are used as they are.
                Owner.data.SetAlphamaps(0, 0, Owner.alpha_maps);
                UnityEngine.Debug.Log(RuntimeServices.op_Addition("LOADING TERRENO: texturas - set :", LineText));
                // The first Terrain found in the scene receives the trees. TreeB carries over from
                // one record to the next, but every field it sets is overwritten before use.
                TerrainRef = (UnityEngine.Terrain)(UnityEngine.Object.FindObjectOfType(typeof(UnityEngine.Terrain)));
                TreeA = default(UnityEngine.TreeInstance);
                TreeB = TreeA;
                for (; ; )
                {
                    TextValue = FileReader.ReadLine();
                    // A line equal to marcador1_str ends this list. The same marker also closes
                    // the prop and pillar lists below.
                    if (TextValue == Owner.marcador1_str)
                    {
                        break;
                    }

                    // Each tree record is four lines: x, y and z of the position, then the tree
                    // prototype index.
                    PositionA.x = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.y = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.z = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    IndexValue = checked((int)ParseInvariantFloat(TextValue));
                    TreeB.prototypeIndex = IndexValue;
                    TreeB.color = UnityEngine.Color.white;
                    TreeB.lightmapColor = UnityEngine.Color.white;
                    // The position is stored exactly as read, so the file must hold it in the
                    // terrain-relative form that TreeInstance.position uses.
                    TreeB.position = PositionA;
                    // Height and width scales are each drawn independently between 2 and 3.6, so
                    // tree sizes are not taken from the file and differ on every load.
                    TreeB.heightScale = (2 + UnityEngine.Random.Range((float)0, 1.6f));
                    TreeB.widthScale = (2 + UnityEngine.Random.Range((float)0, 1.6f));
                    TerrainRef.AddTreeInstance(TreeB);
                }

                for (; ; )
                {
                    TextValue = FileReader.ReadLine();
                    if (TextValue == Owner.marcador1_str)
                    {
                        break;
                    }

                    // Each prop record is five lines: position x, y and z, a yaw angle, then a
                    // prefab index.
                    PositionA.x = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.y = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.z = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    // This value is applied as the prop's yaw in degrees.
                    aux_ang = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    IndexValue = checked((int)ParseInvariantFloat(TextValue));
                    // Indices 1 to 16, 201 to 216, 301 to 316 and 401 to 416 each choose one
                    // prefab field. Any other index creates nothing, and MarkerObject keeps the
                    // previous record's object, or null before the first record.
                    if (IndexValue == 1) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj01, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 2) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj02, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 3) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj03, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 4) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj04, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 5) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj05, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 6) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj06, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 7) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj07, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 8) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj08, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 9) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj09, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 10) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj10, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 11) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj11, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 12) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj12, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 13) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj13, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 14) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj14, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 15) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj15, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 16) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj16, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 201) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj201, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 202) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj202, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 203) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj203, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 204) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj204, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 205) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj205, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 206) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj206, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 207) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj207, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 208) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj208, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 209) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj209, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 210) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj210, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 211) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj211, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 212) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj212, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 213) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj213, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 214) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj214, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 215) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj215, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 216) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj216, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 301) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj301, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 302) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj302, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 303) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj303, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 304) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj304, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 305) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj305, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 306) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj306, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 307) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj307, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 308) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj308, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 309) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj309, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 310) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj310, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 311) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj311, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 312) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj312, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 313) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj313, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 314) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj314, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 315) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj315, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 316) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj316, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 401) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj401, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 402) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj402, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 403) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj403, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 404) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj404, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 405) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj405, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 406) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj406, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 407) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj407, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 408) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj408, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 409) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj409, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 410) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj410, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 411) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj411, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 412) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj412, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 413) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj413, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 414) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj414, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 415) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj415, PositionA, UnityEngine.Quaternion.identity);
                    if (IndexValue == 416) MarkerObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.obj416, PositionA, UnityEngine.Quaternion.identity);
                    // Names are zero-padded below 10: index 7 gives "Obj07", 12 gives "Obj12" and
                    // 205 gives "Obj205".
                    if (IndexValue < 10) ((UnityEngine.Object)MarkerObject.gameObject).name = RuntimeServices.op_Addition("Obj0", (object)IndexValue);
                    else ((UnityEngine.Object)MarkerObject.gameObject).name = RuntimeServices.op_Addition("Obj", (object)IndexValue);
                    // Only the y Euler angle is replaced; the prefab's own x and z rotation are
                    // kept.
                    ang_y = aux_ang;
                    rot_obj = MarkerObject.transform.eulerAngles;
                    rot_obj.y = ang_y;
                    MarkerObject.transform.eulerAngles = rot_obj;
                    // Unity's null check guards the layer and tag assignment. The "Objeto" tag
                    // puts the prop in the set that the next load destroys.
                    if (MarkerObject)
                    {
                        MarkerObject.layer = 13;
                        MarkerObject.tag = "Objeto";
                    }
                }

                for (; ; )
                {
                    TextValue = FileReader.ReadLine();
                    if (TextValue == Owner.marcador1_str)
                    {
                        break;
                    }

                    // Each pillar record is three lines of position, and one record builds four
                    // objects.
                    PositionA.x = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.y = ParseInvariantFloat(TextValue);
                    TextValue = FileReader.ReadLine();
                    PositionA.z = ParseInvariantFloat(TextValue);
                    // The fake_ancora instance tagged "Pilar" is the one the clearing loop finds.
                    // The other three objects are reached only through its BPilar component.
                    AnchorObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.fake_ancora, PositionA, UnityEngine.Quaternion.identity);
                    AnchorObject.gameObject.tag = "Pilar";
                    // A sphere named A1 with a BAncora component is placed at the record's
                    // position.
                    AnchorObjectB = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
                    AnchorObjectB.transform.position = PositionA;
                    ((UnityEngine.Object)AnchorObjectB.gameObject).name = "A1";
                    AnchorObjectB.AddComponent("BAncora");
                    // The mirror copy keeps x and y but takes its z from anc2. For example, a
                    // record at z 10 with anc2 at z -30 gets its mirror pair at z -30.
                    PositionB = PositionA;
                    PositionB.z = Owner.anc2.transform.position.z;
                    PathObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Owner.fake_ancora, PositionB, UnityEngine.Quaternion.identity);
                    WalkerObject = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
                    WalkerObject.transform.position = PositionB;
                    ((UnityEngine.Object)WalkerObject.gameObject).name = "A1";
                    WalkerObject.AddComponent("BAncora");
                    // BPilar stores the mirror instance and both spheres under meu_mirror, anc1
                    // and anc2, the same names the clearing loop reads.
                    ComponentRef = AnchorObject.AddComponent("BPilar");
                    RuntimeServices.SetProperty(ComponentRef, "meu_mirror", (object)PathObject);
                    RuntimeServices.SetProperty(ComponentRef, "anc1", (object)AnchorObjectB);
                    RuntimeServices.SetProperty(ComponentRef, "anc2", (object)WalkerObject);
                    // The two spheres point at each other through meu_mirror, and both are set to
                    // fixo = 1.
                    RuntimeServices.SetProperty(((UnityEngine.GameObject)AnchorObjectB).GetComponent("BAncora"), "meu_mirror", (object)WalkerObject);
                    RuntimeServices.SetProperty(((UnityEngine.GameObject)WalkerObject).GetComponent("BAncora"), "meu_mirror", (object)AnchorObjectB);
                    RuntimeServices.SetProperty(((UnityEngine.GameObject)AnchorObjectB).GetComponent("BAncora"), "fixo", (object)1);
                    RuntimeServices.SetProperty(((UnityEngine.GameObject)WalkerObject).GetComponent("BAncora"), "fixo", (object)1);
                }

                // Flush applies the added trees and terrain edits before the reader is closed.
                TerrainRef.Flush();
                FileReader.Close();
                // The area heights are recorded after areac was moved, and before the branch below
                // may drop the areas to -2000, so the saved values are the loaded positions.
                Owner.obj_area1_y = ((UnityEngine.GameObject)Owner.obj_area1).transform.position.y;
                Owner.obj_area1b_y = ((UnityEngine.GameObject)Owner.obj_area1b).transform.position.y;
                Owner.obj_area2_y = ((UnityEngine.GameObject)Owner.obj_area2).transform.position.y;
                Owner.obj_areac_y = ((UnityEngine.GameObject)Owner.areac).transform.position.y;
                Owner.Seta_info_geral();
                Owner.salvando = 0;
                UnityEngine.Debug.Log("PASSEI AQUI - final load custom");
                // With jogando_custom at 1, the coroutine yields a 0.1 second wait as state 2, and
                // its next step runs the play branch at the top. The area objects are left where
                // they are.
                if (Owner.jogando_custom == 1)
                {
                    return Yield(2, new UnityEngine.WaitForSeconds(0.1f));
                }

                // Without play, each of the four area objects is moved to y -2000 while keeping
                // its x and z. Their loaded heights are already stored above.
                area1_baixo = -2000;
                pos_area1 = Owner.obj_area1.transform.position;
                pos_area1.y = area1_baixo;
                Owner.obj_area1.transform.position = pos_area1;
                area1b_baixo = -2000;
                pos_area1b = Owner.obj_area1b.transform.position;
                pos_area1b.y = area1b_baixo;
                Owner.obj_area1b.transform.position = pos_area1b;
                area2_baixo = -2000;
                pos_area2 = Owner.obj_area2.transform.position;
                pos_area2.y = area2_baixo;
                Owner.obj_area2.transform.position = pos_area2;
                areac_baixo = -2000;
                pos_areac_fora = Owner.areac.transform.position;
                pos_areac_fora.y = areac_baixo;
                Owner.areac.transform.position = pos_areac_fora;
                // State 1 marks the enumeration as finished, so later calls return false
                // immediately.
                YieldDefault(1);
                return false;
            }
        }
    }
}
