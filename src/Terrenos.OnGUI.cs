/*
 * Draws the terrain map editor's immediate-mode GUI and turns clicks into changes on fields that
 * later OnGUI calls and other methods of the class read. Each call picks one screen from shared
 * state, in priority order. With mapa_editor at 0 it shows an enter-editor button. A nonzero
 * salvando shows a save or load message, and questao at 1 shows a yes/no dialog. Otherwise it
 * shows the editor, with its brush hints, the window chosen by menu_atual and, when menu_atual is
 * 0, the toolbar and the palette for brush_modo. Work such as saving, loading, building the river,
 * undo and play-testing goes through class methods, some of them started as coroutines. Other
 * components are driven by setting or invoking named members through the Boo/UnityScript runtime,
 * all text comes from LocalizedString, and the hover tooltip is drawn last so it sits on top.
 */
using System;
using System.IO;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class Terrenos : UnityEngine.MonoBehaviour
{
    private string LocalizedString(string key)
    {
        // Looks the key up by name on the strings object at run time, so a key it does not have
        // shows up only when the menu is drawn. Before Define_textos sets the table there is no text.
        if (this.strings == null) return null;
        object value = UnityRuntimeServices.GetProperty(this.strings, key);
        // A value that is not already a string, such as a number stored on the strings object, is
        // passed through the Boo runtime's Coerce to string before the cast on the return line.
        if (!(value is string))
        {
            value = RuntimeServices.Coerce(value, typeof(string));
        }
        return (string)value;
    }

    /// <summary>
    /// Unity calls OnGUI several times per frame, once per GUI event such as layout, repaint and
    /// input, so every statement below runs again on each event. A button click is reported only on
    /// the event that carries it, and that is when the field changes happen.
    /// </summary>
    public virtual void OnGUI()
    {
        // num and num2 act as the x and y cursor of every layout below. Each block sets them from
        // the screen size and then moves them by fixed offsets, so the order of the += and -=
        // lines is what places the controls.
        int num = 10;
        int num2 = 10;
        // num3, num5 and num6 hold the tooltip position and its right-edge limit at the end of the
        // call. The palette blocks reuse num5 and num6 as panel width and height for their hover
        // tests.
        int num3 = 0;
        int num5 = 0;
        int num6 = 0;
        // These are the headline and sub-line of the hint labels. They stay empty unless a branch
        // below fills them, and an empty label draws no text.
        string text1 = string.Empty;
        string text2 = string.Empty;
        // sobre_menu is cleared at the start of every call. It returns to 1 only when one of the
        // hover tests below finds the mouse over an editor panel or the exit button, so it
        // reflects the latest GUI event.
        this.sobre_menu = 0;
        // There are four exclusive cases, checked in order: not in the editor, a save or load in
        // progress (salvando), an open question (questao == 1), and the normal editor screen.
        if (this.mapa_editor == 0)
        {
            // Outside the editor a single button is drawn near the top right. With a screen width
            // of 1280, num starts at 1100 and the -20 below moves the button to x 1080.
            num = Screen.width - 180;
            // While modo_menu is nonzero this call draws nothing at all, not even the tooltip.
            if (this.modo_menu != 0)
            {
                return;
            }
            // The enter-editor button exists only while jogando_custom is 0.
            if (this.jogando_custom == 0)
            {
                // aux_str holds a button caption or label prefix. aux_hint, used further down,
                // holds the tooltip text passed inside a GUIContent.
                this.aux_str = this.LocalizedString("ed51");
                num -= 20;
                if (GUI.Button(new Rect((float)num, 5f, 120f, 30f), this.aux_str))
                {
                    // som receives 1 or 2 on nearly every click in this method. This method itself
                    // never reads som.
                    this.som = 2;
                    // Setting mapa_editor to 1 makes the next OnGUI call take the editor branch
                    // instead of this one. The editor camera is enabled in the same click.
                    this.mapa_editor = 1;
                    this.camera_editor.camera.enabled = true;
                    // Each linked object is checked for presence before use. Its component is then
                    // fetched by type name, and its fields are set by name at run time, so a
                    // renamed field on BGlobais, BStart, BCursor or BCamera is not caught by the
                    // compiler.
                    if (this.globais)
                    {
                        RuntimeServices.SetProperty(this.globais.GetComponent("BGlobais"), "mapa_editor", 1);
                        RuntimeServices.SetProperty(this.globais.GetComponent("BGlobais"), "ligado", 1);
                    }
                    if (this.menu_obj)
                    {
                        RuntimeServices.SetProperty(this.menu_obj.GetComponent("BStart"), "modo_menu", 0);
                        RuntimeServices.SetProperty(this.menu_obj.GetComponent("BStart"), "mapa_editor", 1);
                    }
                    if (this.cursor_real)
                    {
                        RuntimeServices.SetProperty(this.cursor_real.GetComponent("BCursor"), "mapa_editor", 1);
                    }
                    if (this.camera_real)
                    {
                        // seta_rx on BCamera is set only when that component's modo_rx currently
                        // equals 1. EqualityOperator compares the boxed runtime value with 1.
                        if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(this.camera_real.GetComponent("BCamera"), "modo_rx"), 1))
                        {
                            RuntimeServices.SetProperty(this.camera_real.GetComponent("BCamera"), "seta_rx", 1);
                        }
                        RuntimeServices.SetProperty(this.camera_real.GetComponent("BCamera"), "mapa_editor", 1);
                    }
                    // The four area objects are moved to y = -2000 while their x and z stay the
                    // same. Transform.position returns a Vector3 struct by value, so each move
                    // reads the position, changes y on the copy and writes the copy back.
                    int num9 = -2000;
                    Vector3 position6 = this.obj_area1.transform.position;
                    float num10 = (float)num9;
                    position6.y = num10;
                    this.obj_area1.transform.position = position6;
                    int num11 = -2000;
                    Vector3 position7 = this.obj_area1b.transform.position;
                    float num12 = (float)num11;
                    position7.y = num12;
                    this.obj_area1b.transform.position = position7;
                    int num13 = -2000;
                    Vector3 position8 = this.obj_area2.transform.position;
                    float num14 = (float)num13;
                    position8.y = num14;
                    this.obj_area2.transform.position = position8;
                    int num15 = -2000;
                    Vector3 position9 = this.areac.transform.position;
                    float num16 = (float)num15;
                    position9.y = num16;
                    this.areac.transform.position = position9;
                }
            }
        }
        else if (this.salvando != 0)
        {
            // A salvando of 1 pairs key ed52 with ed53, and a salvando of 2 pairs ed54 with ed53.
            // Any other nonzero value leaves both lines empty but still hides the rest of the
            // editor. This method sets salvando before Save_terreno and before starting
            // Load_terreno, and never clears it.
            if (this.salvando == 1)
            {
                text1 = this.LocalizedString("ed52");
                text2 = this.LocalizedString("ed53");
            }
            if (this.salvando == 2)
            {
                text1 = this.LocalizedString("ed54");
                text2 = this.LocalizedString("ed53");
            }
            num = 10;
            num2 = 30;
            // Each text is drawn twice. The first copy uses the b skin, 2 pixels left and 2 pixels
            // down; the second uses the main skin at the exact position and is drawn over the
            // first.
            GUI.skin = this.skin4b;
            GUI.Label(new Rect((float)(num - 2), (float)(num2 + 2), 200f, 50f), text1);
            GUI.skin = this.skin4;
            GUI.Label(new Rect((float)num, (float)num2, 200f, 50f), text1);
            // The sub-line is indented 5 pixels and placed 30 pixels below the headline.
            num += 5;
            num2 += 30;
            GUI.skin = this.skin1b;
            GUI.Label(new Rect((float)(num - 2), (float)(num2 + 2), 500f, 40f), text2);
            GUI.skin = this.skin1;
            GUI.Label(new Rect((float)num, (float)num2, 500f, 40f), text2);
        }
        else if (this.questao == 1)
        {
            // The dialog is a 400 by 300 window centred on screen. On a 1280 by 720 screen its
            // corner is at (440, 210), and the two answer buttons sit at (720, 410) and (770,
            // 410).
            num = (Screen.width - 400) / 2;
            num2 = (Screen.height - 300) / 2;
            GUI.DrawTexture(new Rect((float)num, (float)num2, 400f, 300f), this.img_janela1);
            GUI.skin = this.skin4;
            GUI.Label(new Rect((float)(num + 140), (float)(num2 + 1), 400f, 460f), this.LocalizedString("ConfirmButton"));
            GUI.skin = this.skin3;
            // questao_num picks the question text. Its sources are: 8 from the exit button, 9 from
            // restart, 10 from load, 11 when the save target already exists, and 12 from delete.
            // The text for 12 appends file_sel and a question mark.
            if (this.questao_num == 8)
            {
                GUI.Label(new Rect((float)(num + 20), (float)(num2 + 50), 320f, 200f), this.LocalizedString("q08"));
            }
            if (this.questao_num == 9)
            {
                GUI.Label(new Rect((float)(num + 20), (float)(num2 + 50), 320f, 200f), this.LocalizedString("q09"));
            }
            if (this.questao_num == 10)
            {
                GUI.Label(new Rect((float)(num + 20), (float)(num2 + 50), 320f, 200f), this.LocalizedString("q10"));
            }
            if (this.questao_num == 11)
            {
                GUI.Label(new Rect((float)(num + 20), (float)(num2 + 50), 320f, 200f), this.LocalizedString("q11"));
            }
            if (this.questao_num == 12)
            {
                GUI.Label(new Rect((float)(num + 20), (float)(num2 + 50), 320f, 200f), this.LocalizedString("q12") + this.file_sel + " ?");
            }
            // The answer buttons carry only a tooltip. An icon texture is drawn over each one
            // afterwards at the same rectangle, so the icon stays visible above the button's own
            // skin.
            this.aux_hint = this.LocalizedString("cancel");
            if (GUI.Button(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
            {
                // Cancel records questao_resposta 1, closes the dialog and returns to the main
                // editor view. The one exception is a cancelled delete (12), which goes back to
                // the file list window, menu 6.
                this.questao_resposta = 1;
                this.questao = 0;
                this.menu_atual = 0;
                this.som = 2;
                if (this.questao_num == 12)
                {
                    this.menu_atual = 6;
                }
            }
            GUI.DrawTexture(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), this.img_nao);
            this.aux_hint = this.LocalizedString("sim");
            if (GUI.Button(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
            {
                // Yes records questao_resposta 2 and closes the dialog, with menu_atual reset to 0
                // first. The cases below then run the action for questao_num and may set
                // menu_atual again.
                this.questao_resposta = 2;
                this.questao = 0;
                this.menu_atual = 0;
                this.som = 2;
                // Exit (8) clears iniciar_jogo and restart on BDados. It then loads the scene
                // numbered mapa_antes_editor, or scene index 1 when that field is 0.
                if (this.questao_num == 8)
                {
                    if (this.dados_obj)
                    {
                        RuntimeServices.SetProperty(this.dados_obj.GetComponent("BDados"), "iniciar_jogo", 0);
                        RuntimeServices.SetProperty(this.dados_obj.GetComponent("BDados"), "restart", 0);
                    }
                    if (this.mapa_antes_editor != 0)
                    {
                        Application.LoadLevel(this.mapa_antes_editor);
                    }
                    else
                    {
                        Application.LoadLevel(1);
                    }
                }
                // Restart (9) opens the new-map settings window (menu 1) and empties nome_salvou,
                // so the next save proposes a fresh default name instead of the last one.
                if (this.questao_num == 9)
                {
                    this.menu_atual = 1;
                    this.nome_salvou = string.Empty;
                }
                // Load (10) clears file_sel and escolheu_arquivo and refreshes the list through
                // Lista_diretorio before showing the file list. Continue in that window stays
                // inactive until a row is picked again.
                if (this.questao_num == 10)
                {
                    this.file_sel = string.Empty;
                    this.escolheu_arquivo = 0;
                    this.Lista_diretorio();
                    this.menu_atual = 6;
                    this.nome_salvou = string.Empty;
                }
                // Overwrite (11) runs the same steps menu 5 uses when no file exists: it sets
                // salvando to 1 so the next call shows the saving message, then calls
                // Save_terreno.
                if (this.questao_num == 11)
                {
                    this.menu_atual = 0;
                    this.salvando = 1;
                    this.Save_terreno();
                }
                // Delete (12) keeps the file list window open and runs Apaga_custom as a
                // coroutine, so its work can go on across later frames after this click.
                if (this.questao_num == 12)
                {
                    this.menu_atual = 6;
                    this.StartCoroutine_Auto(this.Apaga_custom());
                }
            }
            GUI.DrawTexture(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), this.img_sim);
            GUI.skin = this.skin3;
            // The tooltip follows the mouse at 20 pixels to the right and 30 pixels above the
            // cursor. Input.mousePosition measures y from the bottom while GUI y grows downward,
            // so y is flipped with Screen.height - y.
            num3 = (int)(Input.mousePosition.x + 20f);
            num5 = (int)((float)Screen.height - Input.mousePosition.y - 30f);
            // num6 caps x so that a tooltip of n characters, counted at 15 pixels each, ends near
            // the right edge. On a 1280-wide screen, a 20-character tooltip starts at most at x
            // 980. y is then held between 10 and Screen.height - 20.
            num6 = Screen.width - GUI.tooltip.Length * 15;
            if (num3 > num6)
            {
                num3 = num6;
            }
            if (num5 > Screen.height - 20)
            {
                num5 = Screen.height - 20;
            }
            if (num5 < 10)
            {
                num5 = 10;
            }
            // GUI.tooltip holds the tooltip of the control under the mouse from this GUI pass.
            // Drawing it last, with the same offset double draw, puts it over the dialog and its
            // icons.
            GUI.skin = this.skin2b;
            GUI.Label(new Rect((float)(num3 - 2), (float)(num5 + 2), 400f, 60f), GUI.tooltip);
            GUI.skin = this.skin2;
            GUI.Label(new Rect((float)num3, (float)num5, 400f, 60f), GUI.tooltip);
        }
        else
        {
            // In object mode (4), with nao_obj at 1 and the cursor over no object, a 64-pixel
            // marker is drawn with its bottom edge at the cursor tip.
            if (this.nao_obj == 1 && this.sobre_objeto == 0 && this.brush_modo == 4)
            {
                num = (int)Input.mousePosition.x;
                num2 = (int)((float)Screen.height - Input.mousePosition.y - 64f);
                GUI.DrawTexture(new Rect((float)num, (float)num2, 64f, 64f), this.img_nao_pode);
            }
            // Each brush mode has its own hint keys, used only while no window is open (menu_atual
            // 0). Any open window therefore leaves both hint lines empty.
            if (this.brush_modo == 1 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed55");
                text2 = this.LocalizedString("ed56");
            }
            if (this.brush_modo == 2 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed57");
            }
            if (this.brush_modo == 3 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed58");
                text2 = this.LocalizedString("ed59");
            }
            // In object mode (4) and anchor mode (6), the sub-line appears only when obj_sobre
            // exists and sobre_objeto equals 1 or 2 respectively.
            if (this.brush_modo == 4 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed60");
                if (this.obj_sobre && this.sobre_objeto == 1)
                {
                    text2 = this.LocalizedString("ed61");
                }
            }
            if (this.brush_modo == 5 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed62");
            }
            if (this.brush_modo == 6 && this.menu_atual == 0)
            {
                text1 = this.LocalizedString("ed63");
                if (this.obj_sobre && this.sobre_objeto == 2)
                {
                    text2 = this.LocalizedString("ed64");
                }
            }
            // The editor hints use the same double draw as the save messages but with
            // 700-pixel-wide labels. They are drawn before the windows, so an open window covers
            // them.
            num = 10;
            num2 = 30;
            GUI.skin = this.skin4b;
            GUI.Label(new Rect((float)(num - 2), (float)(num2 + 2), 700f, 50f), text1);
            GUI.skin = this.skin4;
            GUI.Label(new Rect((float)num, (float)num2, 700f, 50f), text1);
            num += 5;
            num2 += 30;
            GUI.skin = this.skin1b;
            GUI.Label(new Rect((float)(num - 2), (float)(num2 + 2), 700f, 40f), text2);
            GUI.skin = this.skin1;
            GUI.Label(new Rect((float)num, (float)num2, 700f, 40f), text2);
            // The window blocks below are separate if statements tested in order, not an else
            // chain. A click that sets menu_atual to a later number lets that window draw in the
            // same call; for example, Continue here sets 0, and the toolbar block at the end then
            // runs too.
            if (this.menu_atual == 1)
            {
                // Windows 1 to 4 and 6 share one 600 by 511 frame centred on screen, with Continue
                // at (+520, +450). On a 1280 by 720 screen the frame's corner is (340, 104).
                num = (Screen.width - 600) / 2;
                num2 = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 600f, 511f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Continue in the new-map window builds the map through Cria_rio with the
                    // chosen tamanho_rio and sets iniciou_mapa to 1. From then on the back buttons
                    // in windows 1, 6 and 7 close the window instead of leaving the scene.
                    this.Cria_rio(this.tamanho_rio);
                    this.menu_atual = 0;
                    this.iniciou_mapa = 1;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), this.img_play01);
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_back");
                if (GUI.Button(new Rect((float)(num + 460), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Back before any map was built leaves the editor scene, going to
                    // mapa_antes_editor or scene 1. After a map exists, Back only closes the
                    // window.
                    if (this.iniciou_mapa == 0)
                    {
                        if (this.mapa_antes_editor != 0)
                        {
                            Application.LoadLevel(this.mapa_antes_editor);
                        }
                        else
                        {
                            Application.LoadLevel(1);
                        }
                    }
                    else
                    {
                        this.menu_atual = 0;
                    }
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 460), (float)(num2 + 450), 48f, 48f), this.img_fechar);
                GUI.skin = this.skin4;
                num += 50;
                num2 += 80;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("NewMapConfigTitle"));
                GUI.skin = this.skin3;
                num += 40;
                num2 += 60;
                // The label shows the text computed on the previous call, so the number lags the
                // slider by one GUI event.
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("RoadHeightLabel") + this.altura_pista_str);
                num2 += 30;
                // The road height slider spans 0.1 to 0.64 on a 600-unit scale, and the lines
                // after it snap the value to whole grid_size steps.
                this.altura_pista = GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 340f, 30f), this.altura_pista, 0.1f, 0.64f);
                // The snap multiplies by 600, divides by grid_size, rounds, multiplies back and
                // divides by 600. With a grid_size of 32, 0.3 gives 180, then 5.625, rounds to 6,
                // gives 192, and stores 0.32. The label shows 192/6.4 = 30 followed by the metros
                // text.
                float num18 = this.altura_pista * 600f;
                float num19 = num18 / this.grid_size;
                float num21 = Mathf.Round(num19) * this.grid_size;
                this.altura_pista = num21 / 600f;
                float value = num21 / 6.4f;
                this.altura_pista_str = RuntimeServices.op_Addition(string.Empty, Mathf.RoundToInt(value)) + this.LocalizedString("metros");
                num2 += 30;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("WaterHeightLabel") + this.altura_agua_str);
                num2 += 30;
                this.altura_agua = GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 340f, 30f), this.altura_agua, 0.1f, 0.7f);
                // Water is held at least 0.03 below the road after its slider moves. With the road
                // at 0.32, water is capped at 0.29, which is 174 units, 27.19 after dividing by
                // 6.4, and shown as 27.
                if (this.altura_agua > this.altura_pista - 0.03f)
                {
                    this.altura_agua = this.altura_pista - 0.03f;
                }
                num18 = this.altura_agua * 600f;
                value = num18 / 6.4f;
                this.altura_agua_str = RuntimeServices.op_Addition(string.Empty, Mathf.RoundToInt(value)) + this.LocalizedString("metros");
                num2 += 30;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("RiverSizeLabel") + this.tamanho_rio_str);
                num2 += 30;
                // The river size slider spans 96 to 320 and is snapped to multiples of grid_size
                // directly, without the 600 scale. With a grid_size of 32, 150 gives 4.6875,
                // rounds to 5, becomes 160, and is shown as 25.
                this.tamanho_rio = GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 340f, 30f), this.tamanho_rio, 96f, 320f);
                num19 = this.tamanho_rio / this.grid_size;
                this.tamanho_rio = Mathf.Round(num19) * this.grid_size;
                value = this.tamanho_rio / 6.4f;
                this.tamanho_rio_str = RuntimeServices.op_Addition(string.Empty, Mathf.RoundToInt(value)) + this.LocalizedString("metros");
                GUI.skin = this.skin3;
                num2 += 30;
                // The base-texture row has eight buttons spaced 60 pixels apart, setting mat_num 1
                // to 8. The label shows the current index in parentheses.
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("BaseTextureLabel") + "(" + this.mat_num + ")");
                num2 += 30;
                // num moves 25 pixels left so the texture row starts slightly left of the label
                // column.
                num -= 25;
                if (GUI.Button(new Rect((float)num, (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 1;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_mat1);
                if (GUI.Button(new Rect((float)(num + 60), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 2;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 60), (float)num2, 48f, 48f), this.img_mat2);
                if (GUI.Button(new Rect((float)(num + 120), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 3;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 120), (float)num2, 48f, 48f), this.img_mat3);
                if (GUI.Button(new Rect((float)(num + 180), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 4;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 180), (float)num2, 48f, 48f), this.img_mat4);
                // From the fifth button on, num itself advances 60 and the button sits at num +
                // 180. Buttons 5 to 8 therefore land at start + 240, +300, +360 and +420, keeping
                // the 60-pixel spacing of the first four.
                num += 60;
                if (GUI.Button(new Rect((float)(num + 180), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 5;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 180), (float)num2, 48f, 48f), this.img_mat5);
                num += 60;
                if (GUI.Button(new Rect((float)(num + 180), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 6;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 180), (float)num2, 48f, 48f), this.img_mat6);
                num += 60;
                if (GUI.Button(new Rect((float)(num + 180), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 7;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 180), (float)num2, 48f, 48f), this.img_mat7);
                num += 60;
                if (GUI.Button(new Rect((float)(num + 180), (float)num2, 48f, 48f), string.Empty))
                {
                    this.mat_num = 8;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)(num + 180), (float)num2, 48f, 48f), this.img_mat8);
                // The -240 undoes the four 60-pixel steps and returns num to the first button. The
                // marker is drawn at start + 60*(mat_num - 1); for example, mat_num 6 gives +300,
                // over the sixth button.
                num -= 240;
                int num20 = 60 * (this.mat_num - 1);
                GUI.DrawTexture(new Rect((float)(num + num20), (float)num2, 48f, 48f), this.img_sel1);
            }
            // The materials window sets how much of each material is given, with a label, minus
            // and plus buttons, a clamp, a slider and an icon for each row, 40 pixels per row.
            if (this.menu_atual == 2)
            {
                num = (Screen.width - 600) / 2;
                num2 = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 600f, 511f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), this.img_play01);
                num += 40;
                num2 += 80;
                GUI.skin = this.skin2;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("SelectMaterialsHint"));
                num += 80;
                GUI.skin = this.skin1;
                num += 40;
                num2 += 40;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialWood") + " :  " + this.madeira_dar + this.LocalizedString("metros"));
                // Minus and plus change the value by 1. The clamp to 0..1000 that follows undoes a
                // click past either end before the slider reads the value, so 1000 plus one click
                // comes back to 1000.
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.madeira_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.madeira_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.madeira_dar = Mathf.Clamp(this.madeira_dar, 0, 1000);
                num2 += 20;
                // The slider returns a float that the cast truncates to int, and RoundToInt on
                // that whole number leaves it unchanged. Buttons and slider edit the same field,
                // and the slider runs after them in each call.
                this.madeira_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.madeira_dar, 0f, 1000f);
                this.madeira_dar = Mathf.RoundToInt((float)this.madeira_dar);
                // Each material icon sits 100 pixels left of the label column and 25 pixels above
                // its slider row.
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate1);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialSteel") + " :  " + this.aco_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.aco_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.aco_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.aco_dar = Mathf.Clamp(this.aco_dar, 0, 1000);
                num2 += 20;
                this.aco_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.aco_dar, 0f, 1000f);
                this.aco_dar = Mathf.RoundToInt((float)this.aco_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate2);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialIron") + " :  " + this.ferro_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.ferro_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.ferro_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.ferro_dar = Mathf.Clamp(this.ferro_dar, 0, 1000);
                num2 += 20;
                this.ferro_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.ferro_dar, 0f, 1000f);
                this.ferro_dar = Mathf.RoundToInt((float)this.ferro_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate6);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialCables") + " :  " + this.cabos_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.cabos_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.cabos_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.cabos_dar = Mathf.Clamp(this.cabos_dar, 0, 1000);
                num2 += 20;
                this.cabos_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.cabos_dar, 0f, 1000f);
                this.cabos_dar = Mathf.RoundToInt((float)this.cabos_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate3);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialPiston") + " :  " + this.pistao_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.pistao_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.pistao_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                // Piston is the only material limited to 500 instead of 1000, both in the clamp
                // and in the slider range.
                this.pistao_dar = Mathf.Clamp(this.pistao_dar, 0, 500);
                num2 += 20;
                this.pistao_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.pistao_dar, 0f, 500f);
                this.pistao_dar = Mathf.RoundToInt((float)this.pistao_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate5);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialConcrete") + " :  " + this.concreto_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.concreto_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.concreto_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.concreto_dar = Mathf.Clamp(this.concreto_dar, 0, 1000);
                num2 += 20;
                this.concreto_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.concreto_dar, 0f, 1000f);
                this.concreto_dar = Mathf.RoundToInt((float)this.concreto_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate7);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("MaterialSuspension") + " :  " + this.suspensao_dar + this.LocalizedString("metros"));
                if (GUI.Button(new Rect((float)(num + 320), (float)num2, 20f, 20f), string.Empty))
                {
                    this.suspensao_dar--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)num2, 20f, 20f), string.Empty))
                {
                    this.suspensao_dar++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 5), 24f, 24f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 5), 24f, 24f), this.img_mais);
                this.suspensao_dar = Mathf.Clamp(this.suspensao_dar, 0, 1000);
                num2 += 20;
                this.suspensao_dar = (int)GUI.HorizontalSlider(new Rect((float)(num + 10), (float)num2, 380f, 20f), (float)this.suspensao_dar, 0f, 1000f);
                this.suspensao_dar = Mathf.RoundToInt((float)this.suspensao_dar);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_mate8);
            }
            // The tests window sets how many of each test item there are. Here the slider comes
            // first, then minus and plus, then the clamp, so a button click past the range is
            // undone within the same call.
            if (this.menu_atual == 3)
            {
                num = (Screen.width - 600) / 2;
                num2 = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 600f, 511f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), this.img_play01);
                num += 40;
                num2 += 80;
                GUI.skin = this.skin2;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("DefineTestsHint"));
                num += 80;
                GUI.skin = this.skin1;
                num += 40;
                num2 += 40;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("CarsTest") + " :  " + this.quantos_carros);
                num2 += 20;
                // Cars range from 0 to 9. The other limits are trucks 0..9, trains 0..4, ships
                // 0..1, tanks 0..9, wind 0..5 and earthquake 0..5, each written both as the slider
                // range and in the clamp, so a change must edit both.
                this.quantos_carros = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quantos_carros, 0f, 9f);
                this.quantos_carros = Mathf.RoundToInt((float)this.quantos_carros);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_carro);
                // The minus and plus buttons here are 30 pixels square and sit 10 pixels above the
                // slider row, unlike the 20-pixel buttons of the materials window.
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_carros--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_carros++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quantos_carros = Mathf.Clamp(this.quantos_carros, 0, 9);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("TrucksTest") + " :  " + this.quantos_caminhoes);
                num2 += 20;
                this.quantos_caminhoes = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quantos_caminhoes, 0f, 9f);
                this.quantos_caminhoes = Mathf.RoundToInt((float)this.quantos_caminhoes);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_caminhao);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_caminhoes--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_caminhoes++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quantos_caminhoes = Mathf.Clamp(this.quantos_caminhoes, 0, 9);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("TrainTest") + " :  " + this.quantos_trens);
                num2 += 20;
                this.quantos_trens = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quantos_trens, 0f, 4f);
                this.quantos_trens = Mathf.RoundToInt((float)this.quantos_trens);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_trem);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_trens--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_trens++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quantos_trens = Mathf.Clamp(this.quantos_trens, 0, 4);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("ShipTest") + " :  " + this.quantos_navios);
                num2 += 20;
                this.quantos_navios = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quantos_navios, 0f, 1f);
                this.quantos_navios = Mathf.RoundToInt((float)this.quantos_navios);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_navio);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_navios--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_navios++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quantos_navios = Mathf.Clamp(this.quantos_navios, 0, 1);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("TanksTest") + " :  " + this.quantos_tanques);
                num2 += 20;
                this.quantos_tanques = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quantos_tanques, 0f, 9f);
                this.quantos_tanques = Mathf.RoundToInt((float)this.quantos_tanques);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_tanque);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_tanques--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quantos_tanques++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quantos_tanques = Mathf.Clamp(this.quantos_tanques, 0, 9);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("WindStormTest") + " :  " + this.quanto_vento);
                num2 += 20;
                this.quanto_vento = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quanto_vento, 0f, 5f);
                this.quanto_vento = Mathf.RoundToInt((float)this.quanto_vento);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_vento);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quanto_vento--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quanto_vento++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quanto_vento = Mathf.Clamp(this.quanto_vento, 0, 5);
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.LocalizedString("EarthquakeTest") + " :  " + this.quanto_terremoto);
                num2 += 20;
                this.quanto_terremoto = (int)GUI.HorizontalSlider(new Rect((float)(num + 40), (float)num2, 250f, 30f), (float)this.quanto_terremoto, 0f, 5f);
                this.quanto_terremoto = Mathf.RoundToInt((float)this.quanto_terremoto);
                GUI.DrawTexture(new Rect((float)(num - 100), (float)(num2 - 25), 80f, 40f), this.img_terremoto);
                if (GUI.Button(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quanto_terremoto--;
                }
                if (GUI.Button(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), string.Empty))
                {
                    this.quanto_terremoto++;
                }
                GUI.DrawTexture(new Rect((float)(num + 320), (float)(num2 - 10), 30f, 30f), this.img_menos);
                GUI.DrawTexture(new Rect((float)(num + 360), (float)(num2 - 10), 30f, 30f), this.img_mais);
                this.quanto_terremoto = Mathf.Clamp(this.quanto_terremoto, 0, 5);
            }
            // The sky window writes straight into RenderSettings, so every change shows in the
            // scene at once. Continue only closes the window; it does not apply or undo anything.
            if (this.menu_atual == 4)
            {
                num = (Screen.width - 600) / 2;
                num2 = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 600f, 511f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), this.img_play01);
                num += 40;
                num2 += 80;
                GUI.skin = this.skin4;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("SkylineLabel"));
                num2 += 40;
                num += 20;
                GUI.skin = this.skin3;
                // Seven skybox buttons, 70 pixels apart, store sky_num 1 to 7 and assign the
                // matching material to RenderSettings.skybox. Each button is 64 pixels square
                // while its icon is drawn at 48.
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 1;
                    RenderSettings.skybox = this.sky01;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky01);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 2;
                    RenderSettings.skybox = this.sky02;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky02);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 3;
                    RenderSettings.skybox = this.sky03;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky03);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 4;
                    this.som = 1;
                    RenderSettings.skybox = this.sky04;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky04);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 5;
                    RenderSettings.skybox = this.sky05;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky05);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 6;
                    RenderSettings.skybox = this.sky06;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky06);
                num += 70;
                if (GUI.Button(new Rect((float)num, (float)num2, 64f, 64f), string.Empty))
                {
                    this.sky_num = 7;
                    RenderSettings.skybox = this.sky07;
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 48f, 48f), this.img_sky07);
                // After six 70-pixel steps num is start + 420, so subtracting 420 brings the fog
                // controls back under the first sky button.
                num -= 420;
                num2 += 70;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("FogDistanceLabel"));
                num2 += 30;
                // The fog end distance slider spans 500 to 3000 and reads from and writes to
                // RenderSettings.fogEndDistance directly.
                RenderSettings.fogEndDistance = GUI.HorizontalSlider(new Rect((float)num, (float)num2, 200f, 20f), RenderSettings.fogEndDistance, 500f, 3000f);
                num2 += 30;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("FogColorLabel"));
                num2 += 35;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "R");
                // Each channel slider reads the current fogColor, edits one channel on a local
                // copy and writes it back. Color is a struct returned by value, so the copy must
                // be assigned back, and each of R, G and B rereads the colour written by the step
                // before it.
                float fogRed = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.fogColor.r, 0f, 1f);
                Color fogColor = RenderSettings.fogColor;
                fogColor.r = fogRed;
                RenderSettings.fogColor = fogColor;
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "G");
                float fogGreen = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.fogColor.g, 0f, 1f);
                fogColor = RenderSettings.fogColor;
                fogColor.g = fogGreen;
                RenderSettings.fogColor = fogColor;
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "B");
                float fogBlue = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.fogColor.b, 0f, 1f);
                fogColor = RenderSettings.fogColor;
                fogColor.b = fogBlue;
                RenderSettings.fogColor = fogColor;
                // GUI.color tints the swatch texture with the current fog colour. It is reset to
                // white right after, or every later GUI draw in this call would be tinted too.
                GUI.color = RenderSettings.fogColor;
                GUI.DrawTexture(new Rect((float)(num + 140), (float)(num2 - 45), 64f, 64f), this.img_cor1);
                GUI.color = Color.white;
                // After the three channel rows num2 is 75 below the fog colour title, so moving up
                // 75 and right 275 starts the ambient block level with that title.
                num2 -= 75;
                num += 275;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("AmbientColorLabel"));
                num2 += 35;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "R");
                float ambientRed = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.ambientLight.r, 0f, 1f);
                Color ambientLight = RenderSettings.ambientLight;
                ambientLight.r = ambientRed;
                RenderSettings.ambientLight = ambientLight;
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "G");
                float ambientGreen = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.ambientLight.g, 0f, 1f);
                ambientLight = RenderSettings.ambientLight;
                ambientLight.g = ambientGreen;
                RenderSettings.ambientLight = ambientLight;
                num2 += 20;
                GUI.Label(new Rect((float)num, (float)(num2 - 10), 20f, 60f), "B");
                float ambientBlue = GUI.HorizontalSlider(new Rect((float)(num + 20), (float)num2, 100f, 10f), RenderSettings.ambientLight.b, 0f, 1f);
                ambientLight = RenderSettings.ambientLight;
                ambientLight.b = ambientBlue;
                RenderSettings.ambientLight = ambientLight;
                GUI.color = RenderSettings.ambientLight;
                GUI.DrawTexture(new Rect((float)(num + 140), (float)(num2 - 45), 64f, 64f), this.img_cor1);
                GUI.color = Color.white;
                // The sun light colour is copied from the ambient colour on every call while this
                // window is open, so the two match whenever the window is shown.
                this.sol.light.color = RenderSettings.ambientLight;
            }
            // The save window uses the smaller 400 by 300 frame, with Continue at (+330, +200) and
            // Back at (+280, +200).
            if (this.menu_atual == 5)
            {
                num = (Screen.width - 400) / 2;
                num2 = (Screen.height - 300) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 400f, 300f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // The path is diretorio + nome_arquivo + extensao joined by plain
                    // concatenation, so diretorio has to carry its own trailing separator.
                    string text3 = (string)RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.diretorio, this.nome_arquivo), this.extensao);
                    // An existing file opens the overwrite question (11) instead of saving.
                    // Otherwise the window closes, salvando becomes 1 so later calls show the
                    // saving message, and Save_terreno is called.
                    if (File.Exists(text3))
                    {
                        Debug.Log((object)"JA TEM ARQUIVO  - inclui QUESTAO");
                        this.questao = 1;
                        this.questao_num = 11;
                        this.questao_resposta = 0;
                        this.som = 2;
                    }
                    else
                    {
                        this.menu_atual = 0;
                        this.salvando = 1;
                        this.Save_terreno();
                    }
                    // som ends as 2 whichever branch ran.
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), this.img_play01);
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_back");
                if (GUI.Button(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), this.img_fechar);
                num += 30;
                num2 += 50;
                GUI.skin = this.skin4;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("SaveMapTitle"));
                num += 20;
                num2 += 40;
                GUI.skin = this.skin3;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("FileNameLabel"));
                num2 += 30;
                // The name field is edited in place on nome_arquivo, with 18 as the TextField
                // maximum length.
                this.nome_arquivo = GUI.TextField(new Rect((float)(num - 20), (float)num2, 345f, 30f), this.nome_arquivo, 18);
            }
            // The file list window shows the names in arquivos from index 0 up to arquivos_total -
            // 1 inside a scroll view.
            if (this.menu_atual == 6)
            {
                num = (Screen.width - 600) / 2;
                num2 = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 600f, 511f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Continue loads only after a row was picked (escolheu_arquivo == 1). It
                    // closes the window, sets salvando to 2 so the loading message shows, and
                    // starts Load_terreno as a coroutine. Without a pick it only sets som to 1.
                    if (this.escolheu_arquivo == 1)
                    {
                        this.menu_atual = 0;
                        this.salvando = 2;
                        this.StartCoroutine_Auto(this.Load_terreno());
                        this.som = 2;
                    }
                    else
                    {
                        this.som = 1;
                    }
                }
                GUI.DrawTexture(new Rect((float)(num + 520), (float)(num2 + 450), 48f, 48f), this.img_play01);
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("ed73");
                if (GUI.Button(new Rect((float)(num + 460), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Delete also needs a picked row and only opens question 12. The file is
                    // removed only if the user then answers Yes.
                    if (this.escolheu_arquivo == 1)
                    {
                        this.som = 2;
                        this.questao = 1;
                        this.questao_num = 12;
                        this.questao_resposta = 0;
                    }
                    else
                    {
                        this.som = 1;
                    }
                }
                GUI.DrawTexture(new Rect((float)(num + 460), (float)(num2 + 450), 48f, 48f), this.img_delete);
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_back");
                if (GUI.Button(new Rect((float)(num + 400), (float)(num2 + 450), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.som = 2;
                    // Back returns to the start-choice window (7) when no map was built yet,
                    // otherwise to the main editor view.
                    if (this.iniciou_mapa == 0)
                    {
                        this.menu_atual = 7;
                    }
                    else
                    {
                        this.menu_atual = 0;
                    }
                }
                GUI.DrawTexture(new Rect((float)(num + 400), (float)(num2 + 450), 48f, 48f), this.img_fechar);
                num += 40;
                num2 += 80;
                GUI.skin = this.skin4;
                // With idioma at 6 the title is drawn with skin2 instead of skin4.
                if (this.idioma == 6)
                {
                    GUI.skin = this.skin2;
                }
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("LoadCustomMapTitle"));
                num += 20;
                num2 += 40;
                int num35 = 10;
                GUI.skin = this.skin2;
                // The scroll content is 20 pixels tall plus 35 per file, so 10 files give 370,
                // taller than the 250-pixel view, and the list scrolls. Rows start at y 10 and
                // step 35 in content coordinates.
                int num36 = 20;
                num36 += this.arquivos_total * 35;
                // The Box draws the list background at the same rectangle as the scroll view.
                GUI.Box(new Rect((float)num, (float)num2, 480f, 250f), string.Empty);
                string text4 = string.Empty;
                // BeginScrollView returns the position moved by the user, so it must be stored
                // back into scrollPosition on every call or scrolling would snap back.
                this.scrollPosition = GUI.BeginScrollView(new Rect((float)num, (float)num2, 480f, 250f), this.scrollPosition, new Rect(0f, 0f, 380f, (float)num36));
                int num37 = 0;
                while (num37 < this.arquivos_total)
                {
                    text4 = this.arquivos[num37];
                    // Each row is an invisible 460-pixel button under its label. A click copies
                    // that name to file_sel and sets escolheu_arquivo to 1.
                    if (GUI.Button(new Rect(5f, (float)num35, 460f, 35f), string.Empty))
                    {
                        this.file_sel = this.arquivos[num37];
                        this.som = 1;
                        this.escolheu_arquivo = 1;
                    }
                    GUI.Label(new Rect(10f, (float)num35, 460f, 35f), text4);
                    num35 += 35;
                    num37++;
                }
                // EndScrollView closes the view opened above and runs on every call, including
                // when the list is empty.
                GUI.EndScrollView();
                num2 += 270;
                GUI.skin = this.skin1;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("SelectedFileLabel") + this.file_sel);
            }
            // In the start-choice window the two options act as radio buttons on iniciar, 1 for a
            // new map and 0 for loading a saved one. The check icon marks the current choice.
            if (this.menu_atual == 7)
            {
                num = (Screen.width - 400) / 2;
                num2 = (Screen.height - 300) / 2;
                GUI.DrawTexture(new Rect((float)num, (float)num2, 400f, 300f), this.img_janela1);
                GUI.skin = this.skin4;
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_continue");
                if (GUI.Button(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Continue with iniciar at 1 opens the new-map settings (1). With iniciar at 0
                    // it clears the pick, refreshes the list through Lista_diretorio and opens the
                    // file list (6).
                    if (this.iniciar == 1)
                    {
                        this.menu_atual = 1;
                    }
                    else
                    {
                        this.escolheu_arquivo = 0;
                        this.Lista_diretorio();
                        this.menu_atual = 6;
                    }
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)(num + 330), (float)(num2 + 200), 48f, 48f), this.img_play01);
                GUI.skin = this.skin3;
                this.aux_hint = this.LocalizedString("hint_back");
                if (GUI.Button(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.som = 2;
                    if (this.iniciou_mapa == 0)
                    {
                        if (this.mapa_antes_editor != 0)
                        {
                            Application.LoadLevel(this.mapa_antes_editor);
                        }
                        else
                        {
                            Application.LoadLevel(1);
                        }
                    }
                    else
                    {
                        this.menu_atual = 0;
                    }
                }
                GUI.DrawTexture(new Rect((float)(num + 280), (float)(num2 + 200), 48f, 48f), this.img_fechar);
                num += 45;
                num2 += 50;
                // With idioma at 5 the title moves 15 pixels left.
                if (this.idioma == 5)
                {
                    num -= 15;
                }
                GUI.skin = this.skin4;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("CustomMapsTitle"));
                num += 40;
                num2 += 40;
                GUI.skin = this.skin3;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("CreateNewMapOption"));
                // Each option's click area is a 300 by 40 invisible button starting 40 pixels left
                // of its label, where the check icon is drawn.
                if (GUI.Button(new Rect((float)(num - 40), (float)num2, 300f, 40f), string.Empty))
                {
                    this.iniciar = 1;
                    this.som = 1;
                }
                if (this.iniciar == 1)
                {
                    GUI.DrawTexture(new Rect((float)(num - 40), (float)(num2 - 5), 40f, 40f), this.img_check);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float)(num - 40), (float)(num2 - 5), 40f, 40f), this.img_check2);
                }
                num2 += 40;
                GUI.Label(new Rect((float)num, (float)num2, 520f, 460f), this.LocalizedString("LoadSavedMapOption"));
                if (GUI.Button(new Rect((float)(num - 40), (float)num2, 300f, 40f), string.Empty))
                {
                    this.iniciar = 0;
                    this.som = 1;
                }
                if (this.iniciar == 0)
                {
                    GUI.DrawTexture(new Rect((float)(num - 40), (float)(num2 - 5), 40f, 40f), this.img_check);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float)(num - 40), (float)(num2 - 5), 40f, 40f), this.img_check2);
                }
            }
            // The main view shows the toolbar along the bottom, the palette for the current brush
            // mode above it, and the exit button at the top right.
            if (this.menu_atual == 0)
            {
                // Input.mousePosition.y counts from the bottom, so y below 100 means the cursor is
                // within the lowest 100 pixels. The arrow texture is then drawn at the cursor
                // using the flipped y.
                if (Input.mousePosition.y < 100f)
                {
                    GUI.DrawTexture(new Rect(Input.mousePosition.x, (float)Screen.height - Input.mousePosition.y, 64f, 64f), this.seta_mouse);
                }
                // The bottom panel background spans the full width from 150 pixels above the
                // bottom edge. Its height is Screen.height, so it runs past the screen edge.
                GUI.Box(new Rect(0f, (float)(Screen.height - 150), (float)Screen.width, (float)Screen.height), string.Empty);
                // Fixed-height mode (5) shows a 280 by 70 panel above the toolbar. altura_fixa is
                // shown on the 600/6.4 scale, so 0.5 gives 300, then 46.875, shown as 47.
                if (this.brush_modo == 5)
                {
                    GUI.skin = this.skin1;
                    num = Screen.width - 280;
                    num2 = Screen.height - 170 - 50;
                    num5 = 280;
                    num6 = 70;
                    // num38 is only the displayed number. altura_fixa itself is kept unrounded in
                    // the 0..1 range.
                    float num38 = this.altura_fixa * 600f;
                    num38 = num38 / 6.4f;
                    num38 = (float)Mathf.RoundToInt(num38);
                    GUI.Box(new Rect((float)num, (float)num2, (float)num5, (float)num6), string.Empty);
                    // The hover test checks that x lies between the panel's left and right edges
                    // and that the flipped y lies between its top and bottom, both inclusive. In
                    // this mode and in object mode the else branch resets sobre_menu to 0.
                    if (Input.mousePosition.x >= (float)num && Input.mousePosition.x <= (float)(num + num5) && Screen.height - Input.mousePosition.y >= (float)num2 && Screen.height - Input.mousePosition.y <= (float)(num2 + num6))
                    {
                        this.sobre_menu = 1;
                    }
                    else
                    {
                        this.sobre_menu = 0;
                    }
                    num += 10;
                    num2 += 10;
                    this.aux_str = this.LocalizedString("ed70");
                    GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.aux_str + num38 + this.LocalizedString("metros"));
                    num2 += 30;
                    num += 10;
                    // The altura_fixa slider spans 0 to 1 with no grid snapping.
                    this.altura_fixa = GUI.HorizontalSlider(new Rect((float)num, (float)num2, 240f, 30f), this.altura_fixa, 0f, 1f);
                }
                // Object mode (4) keeps fake_obj, a preview copy of the chosen prefab, following
                // cursor_obj.
                if (this.brush_modo == 4)
                {
                    // A change of obj_num destroys the old preview. Destroy takes effect only
                    // after the current frame's update, so fake_obj still tests as present in this
                    // call and is just moved; the new prefab is created on a later call.
                    if (this.obj_num_atual != this.obj_num)
                    {
                        this.obj_num_atual = this.obj_num;
                        UnityEngine.Object.Destroy(this.fake_obj);
                    }
                    if (!this.fake_obj)
                    {
                        // obj_num picks the prefab field with the same number: 1..16 for group 1,
                        // and 201..216, 301..316 or 401..416 for the other groups. The copy starts
                        // at cursor_obj's position with no rotation.
                        if (this.obj_num == 1)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj01, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 2)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj02, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 3)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj03, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 4)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj04, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 5)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj05, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 6)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj06, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 7)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj07, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 8)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj08, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 9)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj09, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 10)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj10, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 11)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj11, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 12)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj12, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 13)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj13, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 14)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj14, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 15)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj15, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 16)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj16, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 201)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj201, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 202)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj202, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 203)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj203, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 204)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj204, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 205)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj205, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 206)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj206, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 207)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj207, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 208)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj208, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 209)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj209, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 210)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj210, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 211)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj211, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 212)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj212, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 213)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj213, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 214)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj214, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 215)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj215, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 216)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj216, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 301)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj301, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 302)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj302, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 303)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj303, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 304)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj304, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 305)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj305, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 306)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj306, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 307)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj307, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 308)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj308, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 309)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj309, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 310)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj310, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 311)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj311, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 312)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj312, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 313)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj313, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 314)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj314, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 315)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj315, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 316)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj316, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 401)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj401, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 402)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj402, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 403)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj403, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 404)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj404, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 405)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj405, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 406)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj406, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 407)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj407, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 408)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj408, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 409)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj409, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 410)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj410, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 411)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj411, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 412)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj412, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 413)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj413, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 414)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj414, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 415)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj415, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        if (this.obj_num == 416)
                        {
                            this.fake_obj = (GameObject)UnityEngine.Object.Instantiate(this.obj416, this.cursor_obj.transform.position, Quaternion.identity);
                        }
                        // The new preview becomes a trigger on layer 21, with a BObj component and
                        // a Rigidbody set kinematic without gravity, so the physics engine does
                        // not move it.
                        this.fake_obj.collider.isTrigger = true;
                        this.fake_obj.layer = 21;
                        this.fake_obj.AddComponent("BObj");
                        this.fake_obj.AddComponent(typeof(Rigidbody));
                        this.fake_obj.rigidbody.isKinematic = true;
                        this.fake_obj.rigidbody.useGravity = false;
                        // Every preview except obj_num 7 and 8 is turned 180 degrees around y. The
                        // turn goes through a copy of eulerAngles that is written back.
                        if (this.obj_num != 7 && this.obj_num != 8)
                        {
                            float rotatedY = this.fake_obj.transform.eulerAngles.y + 180f;
                            Vector3 vector6 = this.fake_obj.transform.eulerAngles;
                            vector6.y = rotatedY;
                            this.fake_obj.transform.eulerAngles = vector6;
                        }
                    }
                    else
                    {
                        // Once the preview exists, each call only moves it to cursor_obj's
                        // position.
                        this.fake_obj.transform.position = this.cursor_obj.transform.position;
                    }
                    // While the cursor is over an existing object (sobre_objeto nonzero), the
                    // preview is parked at y = -1000 after the follow step. It reappears at the
                    // cursor once sobre_objeto is 0 again.
                    if (this.sobre_objeto != 0)
                    {
                        Vector3 hiddenPosition = this.fake_obj.transform.position;
                        hiddenPosition.y = -1000f;
                        this.fake_obj.transform.position = hiddenPosition;
                    }
                    // The object palette is a 650 by 190 panel whose top is 340 pixels above the
                    // bottom, with two rows of eight 60-pixel buttons spaced 80 apart.
                    num = Screen.width - 650;
                    num2 = Screen.height - 260 - 80;
                    num5 = 650;
                    num6 = 190;
                    GUI.Box(new Rect((float)num, (float)num2, (float)num5, (float)num6), string.Empty);
                    if (Input.mousePosition.x >= (float)num && Input.mousePosition.x <= (float)(num + num5) && Screen.height - Input.mousePosition.y >= (float)num2 && Screen.height - Input.mousePosition.y <= (float)(num2 + num6))
                    {
                        this.sobre_menu = 1;
                    }
                    else
                    {
                        this.sobre_menu = 0;
                    }
                    GUI.skin = this.skin1;
                    num += 10;
                    num2 += 5;
                    this.aux_str = this.LocalizedString("ed65");
                    GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.aux_str);
                    num += 5;
                    num2 += 30;
                    // Button k sets obj_num to k in group 1, and to k + 100*grupo_objetos in
                    // groups 2 to 4. For example, group 3, button 5 gives 305. The icon drawn for
                    // the slot comes from the same group.
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 1;
                        this.som = 1;
                        // Since group 1 adds nothing, obj_num alone tells which group and slot are
                        // chosen.
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj01);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj201);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj301);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj401);
                    }
                    // The selection frame shows when obj_num holds this slot number in any group,
                    // so it marks the same slot across group switches only when obj_num already
                    // lies in the shown group.
                    if (this.obj_num == 1 || this.obj_num == 201 || this.obj_num == 301 || this.obj_num == 401)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 2;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj02);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj202);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj302);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj402);
                    }
                    if (this.obj_num == 2 || this.obj_num == 202 || this.obj_num == 302 || this.obj_num == 402)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 3;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj03);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj03);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj203);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj303);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj403);
                    }
                    if (this.obj_num == 3 || this.obj_num == 203 || this.obj_num == 303 || this.obj_num == 403)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 4;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj04);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj04);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj204);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj304);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj404);
                    }
                    if (this.obj_num == 4 || this.obj_num == 204 || this.obj_num == 304 || this.obj_num == 404)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 5;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj05);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj05);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj205);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj305);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj405);
                    }
                    if (this.obj_num == 5 || this.obj_num == 205 || this.obj_num == 305 || this.obj_num == 405)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 6;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj06);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj06);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj206);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj306);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj406);
                    }
                    if (this.obj_num == 6 || this.obj_num == 206 || this.obj_num == 306 || this.obj_num == 406)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 7;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj07);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj07);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj207);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj307);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj407);
                    }
                    if (this.obj_num == 7 || this.obj_num == 207 || this.obj_num == 307 || this.obj_num == 407)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 8;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj08);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj08);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj208);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj308);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj408);
                    }
                    if (this.obj_num == 8 || this.obj_num == 208 || this.obj_num == 308 || this.obj_num == 408)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    // The eighth button sat at start + 560. Subtracting 640 and adding 80 puts the
                    // first button of the second row right under the first button of the first
                    // row, 70 pixels lower.
                    num -= 640;
                    num2 += 70;
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 9;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj09);
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj09);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj209);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj309);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj409);
                    }
                    if (this.obj_num == 9 || this.obj_num == 209 || this.obj_num == 309 || this.obj_num == 409)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 10;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj10);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj210);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj310);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj410);
                    }
                    if (this.obj_num == 10 || this.obj_num == 210 || this.obj_num == 310 || this.obj_num == 410)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 11;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj11);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj211);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj311);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj411);
                    }
                    if (this.obj_num == 11 || this.obj_num == 211 || this.obj_num == 311 || this.obj_num == 411)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 12;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj12);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj212);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj312);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj412);
                    }
                    if (this.obj_num == 12 || this.obj_num == 212 || this.obj_num == 312 || this.obj_num == 412)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 13;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj13);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj213);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj313);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj413);
                    }
                    if (this.obj_num == 13 || this.obj_num == 213 || this.obj_num == 313 || this.obj_num == 413)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 14;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj14);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj214);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj314);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj414);
                    }
                    if (this.obj_num == 14 || this.obj_num == 214 || this.obj_num == 314 || this.obj_num == 414)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 15;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj15);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj215);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj315);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj415);
                    }
                    if (this.obj_num == 15 || this.obj_num == 215 || this.obj_num == 315 || this.obj_num == 415)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.obj_num = 16;
                        this.som = 1;
                        if (this.grupo_objetos >= 2)
                        {
                            this.obj_num += this.grupo_objetos * 100;
                        }
                    }
                    if (this.grupo_objetos == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj16);
                    }
                    if (this.grupo_objetos == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj216);
                    }
                    if (this.grupo_objetos == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj316);
                    }
                    if (this.grupo_objetos == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_obj416);
                    }
                    if (this.obj_num == 16 || this.obj_num == 216 || this.obj_num == 316 || this.obj_num == 416)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                }
                // Tree mode (3) uses a 490 by 180 panel with two rows of six tree buttons that set
                // arvore_tipo 1 to 12. The hover test here only sets sobre_menu and never clears
                // it.
                if (this.brush_modo == 3)
                {
                    num = Screen.width - 410 - 80;
                    num2 = Screen.height - 260 - 70;
                    num5 = 490;
                    num6 = 180;
                    GUI.Box(new Rect((float)num, (float)num2, (float)num5, (float)num6), string.Empty);
                    // Like every palette hover test, this one compares against the full panel box
                    // drawn just above, in top-down GUI coordinates.
                    if (Input.mousePosition.x >= (float)num && Input.mousePosition.x <= (float)(num + num5) && Screen.height - Input.mousePosition.y >= (float)num2 && Screen.height - Input.mousePosition.y <= (float)(num2 + num6))
                    {
                        this.sobre_menu = 1;
                    }
                    GUI.skin = this.skin1;
                    num += 10;
                    num2 += 5;
                    this.aux_str = this.LocalizedString("ed66");
                    GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.aux_str);
                    num += 5;
                    num2 += 30;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 1;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv1);
                    if (this.arvore_tipo == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 2;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv2);
                    if (this.arvore_tipo == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 3;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv3);
                    if (this.arvore_tipo == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 4;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv4);
                    if (this.arvore_tipo == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 5;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv5);
                    if (this.arvore_tipo == 5)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 6;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv6);
                    if (this.arvore_tipo == 6)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    // After the sixth button num is start + 400, so subtracting 400 lines the
                    // second row up with the first, 65 pixels lower.
                    num -= 400;
                    num2 += 65;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 7;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv7);
                    if (this.arvore_tipo == 7)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 8;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv8);
                    if (this.arvore_tipo == 8)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 9;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv9);
                    if (this.arvore_tipo == 9)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 10;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv10);
                    if (this.arvore_tipo == 10)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 11;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv11);
                    if (this.arvore_tipo == 11)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.arvore_tipo = 12;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arv12);
                    if (this.arvore_tipo == 12)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                }
                // Texture paint mode (2) shows one row of eight material buttons 80 apart that set
                // mat_num 1 to 8. This is the same field the new-map window uses for the base
                // texture, so a choice in either place shows in the other.
                if (this.brush_modo == 2)
                {
                    num = Screen.width - 410 - 240;
                    num2 = Screen.height - 260;
                    num5 = 650;
                    num6 = 110;
                    GUI.Box(new Rect((float)num, (float)num2, (float)num5, (float)num6), string.Empty);
                    if (Input.mousePosition.x >= (float)num && Input.mousePosition.x <= (float)(num + num5) && Screen.height - Input.mousePosition.y >= (float)num2 && Screen.height - Input.mousePosition.y <= (float)(num2 + num6))
                    {
                        this.sobre_menu = 1;
                    }
                    GUI.skin = this.skin1;
                    num += 10;
                    num2 += 5;
                    this.aux_str = this.LocalizedString("ed67");
                    GUI.Label(new Rect((float)num, (float)num2, 400f, 460f), this.aux_str);
                    num += 5;
                    num2 += 30;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 1;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat1);
                    if (this.mat_num == 1)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 2;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat2);
                    if (this.mat_num == 2)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 3;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat3);
                    if (this.mat_num == 3)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 4;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat4);
                    if (this.mat_num == 4)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 5;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat5);
                    if (this.mat_num == 5)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 6;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat6);
                    if (this.mat_num == 6)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 7;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat7);
                    if (this.mat_num == 7)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                    num += 80;
                    if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), string.Empty))
                    {
                        this.mat_num = 8;
                        this.som = 1;
                    }
                    GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_mat8);
                    if (this.mat_num == 8)
                    {
                        GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sel2);
                    }
                }
                // The exit button is 50 pixels square, 5 pixels from the top and 55 from the right
                // edge. Hovering it sets sobre_menu in every brush mode.
                GUI.skin = this.skin3;
                num = Screen.width - 55;
                num2 = 5;
                // This test runs after the palette tests, so it can only raise sobre_menu to 1,
                // never clear it.
                if (Input.mousePosition.x >= (float)num && Input.mousePosition.x <= (float)(num + 50) && Screen.height - Input.mousePosition.y >= (float)num2 && Screen.height - Input.mousePosition.y <= (float)(num2 + 50))
                {
                    this.sobre_menu = 1;
                }
                this.aux_hint = this.LocalizedString("EditorExitMap");
                // Exit does not leave directly. It opens question 8, and the scene change happens
                // only on Yes.
                if (GUI.Button(new Rect((float)num, (float)num2, 50f, 50f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.questao = 1;
                    this.questao_num = 8;
                    this.questao_resposta = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 50f, 50f), this.img_fechar);
                GUI.skin = this.skin3;
                num = 10;
                num2 = Screen.height - 150;
                this.aux_hint = this.LocalizedString("EditorTestMap");
                // Test map invokes desliga_path on BStart, moves the preview objects out of view
                // (fake_obj to -1000, fake and fake2 to -3000), invokes
                // Atualiza_estatisticas_delay on BGlobais, and then calls Joga_mapa, in that
                // order.
                if (GUI.Button(new Rect((float)num, (float)num2, 80f, 80f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    UnityRuntimeServices.Invoke(this.menu_obj.GetComponent("BStart"), "desliga_path", new object[0], typeof(MonoBehaviour));
                    // Each preview object is checked for presence before it is moved, since any of
                    // them may not exist yet.
                    if (this.fake_obj)
                    {
                        Vector3 vector2 = this.fake_obj.transform.position;
                        vector2.y = -1000f;
                        this.fake_obj.transform.position = vector2;
                    }
                    if (this.fake)
                    {
                        Vector3 vector3 = this.fake.transform.position;
                        vector3.y = -3000f;
                        this.fake.transform.position = vector3;
                    }
                    if (this.fake2)
                    {
                        Vector3 vector4 = this.fake2.transform.position;
                        vector4.y = -3000f;
                        this.fake2.transform.position = vector4;
                    }
                    // UnityRuntimeServices.Invoke calls the method by name with no arguments, so
                    // the name must match a member of the BGlobais component.
                    UnityRuntimeServices.Invoke(this.globais.GetComponent("BGlobais"), "Atualiza_estatisticas_delay", new object[0], typeof(MonoBehaviour));
                    this.Joga_mapa();
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 80f, 80f), this.img_play01);
                this.aux_hint = this.LocalizedString("PanelCenterCamera");
                // The camera buttons set seta_camera on TCamera: 1 for the centre button and 22
                // for top view.
                if (GUI.Button(new Rect((float)(num + 77), (float)(num2 + 10), 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    RuntimeServices.SetProperty(this.camera_editor.GetComponent("TCamera"), "seta_camera", 1);
                }
                GUI.DrawTexture(new Rect((float)(num + 77), (float)(num2 + 10), 60f, 60f), this.img_home);
                this.aux_hint = this.LocalizedString("TopView");
                if (GUI.Button(new Rect((float)(num + 77 + 70), (float)(num2 + 10), 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    RuntimeServices.SetProperty(this.camera_editor.GetComponent("TCamera"), "seta_camera", 22);
                }
                GUI.DrawTexture(new Rect((float)(num + 77 + 70), (float)(num2 + 10), 60f, 60f), this.img_top);
                // The action row sits 70 pixels above the bottom and holds restart, save, load and
                // undo, each 70 pixels right of the one before.
                num2 = Screen.height - 70;
                num += 7;
                this.aux_hint = this.LocalizedString("EditorRestartMap");
                // Restart asks question 9 first. The new-map window opens only on Yes.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.som = 2;
                    this.questao = 1;
                    this.questao_num = 9;
                    this.questao_resposta = 0;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_reset);
                num2 = Screen.height - 70;
                num += 70;
                this.aux_hint = this.LocalizedString("EditorSaveMap");
                // Save opens window 5 with a proposed file name already filled in.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 5;
                    this.som = 2;
                    // The last saved name is reused when there is one. Otherwise the name is the
                    // mapa_custom text, a space, the month-day, a space and the hour.minute from
                    // the local clock.
                    if (this.nome_salvou != string.Empty)
                    {
                        this.nome_arquivo = this.nome_salvou;
                    }
                    else
                    {
                        // The "HH.mm" pattern gives a 24-hour time with a dot between hour and
                        // minute, and "MM-dd" gives two-digit month and day.
                        this.nome_arquivo = this.LocalizedString("mapa_custom") + " " + DateTime.Now.ToString("MM-dd") + " " + DateTime.Now.ToString("HH.mm");
                    }
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_save);
                num2 = Screen.height - 70;
                num += 70;
                this.aux_hint = this.LocalizedString("EditorLoadCustomMap");
                // Load asks question 10 first. The file list opens only on Yes.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.questao = 1;
                    this.questao_num = 10;
                    this.questao_resposta = 0;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_load);
                num2 = Screen.height - 70;
                num += 70;
                this.aux_hint = this.LocalizedString("PanelUndo");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    // Undo calls Faz_undo at once, with no confirmation.
                    this.Faz_undo();
                    this.som = 1;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_undo);
                num = Screen.width - 20;
                num2 = Screen.height - 90;
                GUI.skin = this.skin1;
                // The brush controls sit 150 pixels from the right edge, starting 120 above the
                // bottom: a size label and slider, then a strength label and slider, 20 pixels
                // apart.
                num -= 130;
                num2 = Screen.height - 120;
                this.aux_str = this.LocalizedString("ed68");
                GUI.Label(new Rect((float)num, (float)num2, 200f, 30f), this.aux_str + this.brush);
                num2 += 20;
                // The size slider spans 2 to 100 and is truncated to int, so 57.9 becomes 57.
                this.brush = (int)GUI.HorizontalSlider(new Rect((float)num, (float)num2, 100f, 30f), (float)this.brush, 2f, 100f);
                num2 += 20;
                // Strength stays a float from 1 to 10 and is only rounded for the label.
                // Mathf.RoundToInt sends a .5 to the even integer, so 3.5 shows 4 and 4.5 shows 4.
                int brushStrength = Mathf.RoundToInt(this.brush_forca);
                this.aux_str = this.LocalizedString("ed69");
                GUI.Label(new Rect((float)num, (float)num2, 200f, 30f), this.aux_str + brushStrength);
                num2 += 20;
                this.brush_forca = GUI.HorizontalSlider(new Rect((float)num, (float)num2, 100f, 30f), this.brush_forca, 1f, 10f);
                // The mode buttons form two rows, 140 and 70 pixels above the bottom, with each
                // column 70 pixels further left than the last. A frame 5 pixels larger on every
                // side marks the active mode or window.
                num -= 70;
                num2 = Screen.height - 140;
                this.aux_hint = this.LocalizedString("EditorPaintTexture");
                // Choosing a brush mode does not close an open window, because these buttons exist
                // only while menu_atual is 0.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 2;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_pinta);
                if (this.brush_modo == 2)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("EditorPlaceTrees");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 3;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_arvore);
                if (this.brush_modo == 3)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num -= 70;
                num2 = Screen.height - 140;
                this.aux_hint = this.LocalizedString("EditorEditHeights");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 1;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sobe);
                if (this.brush_modo == 1)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("EditorPlaceAnchors");
                // Anchor mode sets colocando_ancoras to 1 both on this component and on BGlobais.
                // No line in this method sets it back to 0.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 6;
                    this.colocando_ancoras = 1;
                    RuntimeServices.SetProperty(this.globais.GetComponent("BGlobais"), "colocando_ancoras", 1);
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_ancora);
                if (this.brush_modo == 6)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num -= 70;
                num2 = Screen.height - 140;
                this.aux_hint = this.LocalizedString("ed72");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 5;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_fixa);
                if (this.brush_modo == 5)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("EditorMaterialList");
                // The materials and sky buttons open windows 2 and 4 instead of changing
                // brush_modo. Their frame only shows for the call in which the click happens,
                // since the windows replace this toolbar afterwards.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 2;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_materiais);
                if (this.menu_atual == 2)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num -= 70;
                num2 = Screen.height - 140;
                this.aux_hint = this.LocalizedString("EditorSkyAndSun");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 4;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_sky);
                if (this.menu_atual == 4)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("obj_grupo1");
                // The group buttons switch to object mode and keep obj_num only if it already lies
                // in that group's range. Group 1 resets any value above 16 to 1, and groups 2 and
                // 3 reset values outside 200..216 or 300..316 to 201 or 301.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 4;
                    this.som = 2;
                    this.grupo_objetos = 1;
                    if (this.obj_num > 16)
                    {
                        this.obj_num = 1;
                    }
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_objetos);
                if (this.brush_modo == 4 && this.grupo_objetos == 1)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num -= 70;
                num2 = Screen.height - 140;
                this.aux_hint = this.LocalizedString("EditorTestsList");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.menu_atual = 3;
                    this.som = 2;
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_testes);
                if (this.menu_atual == 3)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("obj_grupo2");
                // obj_num is checked here before the next OnGUI call reaches the object mode
                // block, which then swaps the preview for the new prefab.
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 4;
                    this.som = 2;
                    this.grupo_objetos = 2;
                    if (this.obj_num < 200 || this.obj_num > 216)
                    {
                        this.obj_num = 201;
                    }
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_objetos2);
                if (this.brush_modo == 4 && this.grupo_objetos == 2)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
                num -= 70;
                num2 = Screen.height - 70;
                this.aux_hint = this.LocalizedString("obj_grupo3");
                if (GUI.Button(new Rect((float)num, (float)num2, 60f, 60f), new GUIContent(string.Empty, this.aux_hint)))
                {
                    this.brush_modo = 4;
                    this.som = 2;
                    this.grupo_objetos = 3;
                    if (this.obj_num < 300 || this.obj_num > 316)
                    {
                        this.obj_num = 301;
                    }
                }
                GUI.DrawTexture(new Rect((float)num, (float)num2, 60f, 60f), this.img_objetos3);
                if (this.brush_modo == 4 && this.grupo_objetos == 3)
                {
                    GUI.DrawTexture(new Rect((float)(num - 5), (float)(num2 - 5), 70f, 70f), this.img_selecao);
                }
            }
            // The tooltip uses the same placement and clamping as in the question dialog. It is
            // drawn after the windows and the toolbar, so it stays on top of both.
            num3 = (int)(Input.mousePosition.x + 20f);
            num5 = (int)((float)Screen.height - Input.mousePosition.y - 30f);
            // With a screen width of 1920 and a 30-character tooltip, x is capped at 1920 - 450 =
            // 1470.
            num6 = Screen.width - GUI.tooltip.Length * 15;
            if (num3 > num6)
            {
                num3 = num6;
            }
            if (num5 > Screen.height - 20)
            {
                num5 = Screen.height - 20;
            }
            if (num5 < 10)
            {
                num5 = 10;
            }
            // The b skin copy is drawn first, 2 pixels left and down, and the main copy over it,
            // as with every other text in this method.
            GUI.skin = this.skin2b;
            GUI.Label(new Rect((float)(num3 - 2), (float)(num5 + 2), 400f, 60f), GUI.tooltip);
            GUI.skin = this.skin2;
            GUI.Label(new Rect((float)num3, (float)num5, 400f, 60f), GUI.tooltip);
        }
    }
}
