/*
 * Runs a free-flying editor camera from keyboard, mouse and screen-edge input. It moves a separate
 * "Observer" object through its CharacterController, then copies that object's position onto this
 * transform and onto the scene object named "Camera". Start finds the scene objects by name and
 * records the starting pose. Each frame Update reads flags from the BGlobais component, handles
 * preset-view requests and manual controls, then clamps both this transform and the observer into
 * a fixed box. OnGUI adds scroll-wheel movement along the same observer path and draws a 64 by 64
 * cursor texture; unlike Update, it runs whatever the editor flags say.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

#pragma warning disable 109

[Serializable]
public class TCamera : UnityEngine.MonoBehaviour
{
    public int limitada;
    public int move_cantos_tela;
    public int mapa_editor;
    public int em_path;
    public int pausa;
    /// <summary>
    /// Movement request for the current frame, built in the observer's local axes (x right, y up, z
    /// forward), then turned into world space and scaled by frame time before it is passed to Move.
    /// </summary>
    public Vector3 forca;
    public float forca_aplica;
    public float forca_angulo_cima;
    public float forca_angulo_cima_mouse;
    public float forca_angulo_lado_mouse;
    public float forca_aplica_mouse;
    public GameObject carro1;
    public GameObject globais;
    public GameObject carro_atual;
    public GameObject info_obj;
    public GameObject cursor_obj;
    public GameObject observer;
    public GameObject camerac;
    public GameObject camerax;
    public GameObject camerav;
    /// <summary>
    /// Copied from BGlobais each frame. When it is 1 it enables screen-edge panning and turns off
    /// the mouse-button controls.
    /// </summary>
    public int pontos;
    /// <summary>
    /// Manual controls run only while this equals 1, and every preset view below sets it to 1.
    /// </summary>
    public int modo_camera;
    /// <summary>
    /// Preset request set from outside this class: 1 to 4 match F1 to F4 and 22 selects the top
    /// view. Each handler resets it to 0, so a request runs once.
    /// </summary>
    public int seta_camera;
    /// <summary>
    /// Records which screen edge set the pan force: 1 left, 2 right, 3 bottom, 4 top, 0 none.
    /// </summary>
    public int area_menu;
    public int mostra_seta;
    public Vector3 pos_inicial;
    public Quaternion ang_inicial;
    public int usa_menu;
    public int ligado;
    public float x_min;
    public float x_max;
    /// <summary>
    /// Height range that Update clamps against; Start sets it to 130 through 650.
    /// </summary>
    public float y_min;
    public float y_max;
    public float z_min;
    public float z_max;
    public int auto_foco;
    public GameObject foco;
    public Vector3 foco_pos;
    public int foco_clic;
    /// <summary>
    /// Movement through the observer is applied in Update only while this is 0, and each manual
    /// input sets it back to 0.
    /// </summary>
    public int foco_dist;
    public int sinal_sobre_menu;
    public Vector3 camerac_pos_inicial;
    public Texture2D seta_esq;
    public Texture2D seta_dir;
    public Texture2D seta_cima;
    public Texture2D seta_baixo;
    public float shake;
    public float shake_lado;
    public float shake_tempo;
    public float shake_maximo;
    public float rota_aux_x;
    public float rota_aux_y;
    public float velo_rotacao;
    public float velo_anda;
    public float velo_aplica;
    public float acel;
    public LayerMask mask_tudo;
    public LayerMask mask_x;
    public float dist_frente;
    public float dist_cima;
    public float angulo_aux;
    public float angulo_y;
    public float angulo_x;
    /// <summary>
    /// Reset to 0 at the start of each Update, then set to 3 for a middle-button pan, 4 for a
    /// right-button rotation and 5 for a scroll.
    /// </summary>
    public int icone;
    public int icone_mostra;
    public float icone_tempo;
    public Texture2D ico_pan;
    public Texture2D ico_rotate;
    public Texture2D ico_conecta;
    public Texture2D ico_cancel;
    public Texture2D ico_zoom;
    public Texture2D ico_delete;
    public Texture2D ico_broken;
    public Texture2D ico_seta1;
    public Texture2D ico_seta2;
    public int seta_rx;
    public int modo_rx;
    public int foi_foco;
    public int auto_car_camera;
    public float auto_car_tempo;
    public int auto_car_ultima;
    /// <summary>
    /// Scene object named "Camera" that receives the final position and rotation at the end of
    /// every Update that gets past the early returns.
    /// </summary>
    public GameObject camera_real;

    /// <summary>
    /// Inspector defaults. Start replaces y_min and y_max, so the values here do not reach Update.
    /// </summary>
    public TCamera()
    {
        limitada = 1;
        mapa_editor = 1;
        forca_aplica = 10f;
        forca_angulo_cima = 30f;
        forca_angulo_cima_mouse = 70f;
        forca_angulo_lado_mouse = 100f;
        forca_aplica_mouse = 90f;
        y_min = 5f;
        y_max = 100f;
        foco_dist = 30;
        shake_lado = 1f;
        shake_tempo = 1f;
        shake_maximo = 1f;
        velo_rotacao = 0.2f;
        velo_anda = 3f;
        acel = 3f;
        dist_frente = 1f;
        dist_cima = 1f;
    }

    /// <summary>
    /// Looks up collaborators by exact scene name. GameObject.Find returns null for a missing or
    /// inactive object, and the guarded branches skip those cases.
    /// </summary>
    public virtual void Start()
    {
        camera_real = GameObject.Find("Camera");
        pos_inicial = transform.position;
        ang_inicial = transform.rotation;
        globais = GameObject.Find("BGlobais");
        observer = GameObject.Find("Observer");
        info_obj = GameObject.Find("1_Info");
        cursor_obj = GameObject.Find("Cursor");
        camerac = GameObject.Find("CameraC");
        if (((bool)((UnityEngine.Object)camerac)))
        {
            camerac_pos_inicial = camerac.transform.position;
        }
        camerax = GameObject.Find("CameraX");
        camerav = GameObject.Find("CameraV");
        // Min fields start high and max fields start low, so the positions of the marker objects
        // 1_Limite1 and 1_Limite2 can widen the bounds when those markers exist.
        x_min = 10000L;
        x_max = -10000L;
        y_min = 0L;
        y_max = -10000L;
        z_min = 1000L;
        z_max = -10000L;
        GameObject limite = GameObject.Find("1_Limite1");
        if (((bool)((UnityEngine.Object)limite)))
        {
            if (limite.transform.position.x < x_min)
            {
                x_min = limite.transform.position.x;
            }
            if (limite.transform.position.x > x_max)
            {
                x_max = limite.transform.position.x;
            }
            if (limite.transform.position.y > y_max)
            {
                y_max = limite.transform.position.y;
            }
            if (limite.transform.position.z < z_min)
            {
                z_min = limite.transform.position.z;
            }
            if (limite.transform.position.z > z_max)
            {
                z_max = limite.transform.position.z;
            }
        }
        limite = GameObject.Find("1_Limite2");
        if (((bool)((UnityEngine.Object)limite)))
        {
            if (limite.transform.position.x < x_min)
            {
                x_min = limite.transform.position.x;
            }
            if (limite.transform.position.x > x_max)
            {
                x_max = limite.transform.position.x;
            }
            if (limite.transform.position.y > y_max)
            {
                y_max = limite.transform.position.y;
            }
            if (limite.transform.position.z < z_min)
            {
                z_min = limite.transform.position.z;
            }
            if (limite.transform.position.z > z_max)
            {
                z_max = limite.transform.position.z;
            }
        }
        if (((bool)((UnityEngine.Object)globais)))
        {
            // auto_car_camera is read from BGlobais only here, not every frame like the flags in
            // Update.
            auto_car_camera = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "auto_car_camera"));
        }
        // These fixed numbers are the bounds left in place after Start, whatever the markers gave.
        x_min = -70L;
        y_min = 130L;
        z_min = 0L;
        x_max = 1976L;
        y_max = 650L;
        z_max = 2090L;
    }

    /// <summary>
    /// Steps run in a set order. Globals are read first, and the early returns skip all movement
    /// and clamping. Presets run before manual input, so a preset pose can be adjusted in the same
    /// frame. Clamping and the copy to the real camera come last.
    /// </summary>
    public virtual void Update()
    {
        icone = 0;
        if (((bool)((UnityEngine.Object)globais)))
        {
            usa_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "usa_menu"));
            ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "ligado"));
            pontos = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "pontos"));
            pausa = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "pausa"));
            area_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "area_menu"));
            mapa_editor = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais)globais.GetComponent("BGlobais")), "mapa_editor"));
        }
        // Outside map-editor mode, or while em_path is 1, nothing below runs, so this transform
        // and the real camera stay where they were.
        if (mapa_editor != 1)
        {
            return;
        }
        if (em_path == 1)
        {
            return;
        }
        // Top view: the observer keeps its x and z, is lifted to height 650, the top of the fixed
        // range, and is pitched 70 degrees down. The camera then copies its pose.
        if (seta_camera == 22)
        {
            seta_camera = 0;
            modo_camera = 1;
            int altura = 650;
            Vector3 position = observer.transform.position;
            observer.transform.position = new Vector3(position.x, (float)altura, position.z);
            observer.transform.eulerAngles = new Vector3(70f, 0f, 0f);
            transform.position = observer.transform.position;
            transform.rotation = observer.transform.rotation;
        }
        // GetKey is true on every frame the key is held, so holding F1 keeps re-applying the start
        // pose and overrides any movement made before it.
        if (Input.GetKey(KeyCode.F1) || seta_camera == 1)
        {
            seta_camera = 0;
            modo_camera = 1;
            if (((bool)((UnityEngine.Object)observer)))
            {
                observer.transform.position = pos_inicial;
            }
            transform.position = pos_inicial;
            transform.rotation = ang_inicial;
        }
        if (Input.GetKey(KeyCode.F2) || seta_camera == 2)
        {
            seta_camera = 0;
            modo_camera = 1;
            // The margins are read as untyped values. They are combined through runtime operator
            // calls and cast to Vector3, so they must support addition, division by 2 and an x
            // member.
            object margem_esq = UnityRuntimeServices.GetProperty(((BInfo)info_obj.GetComponent("BInfo")), "margem_esquerda");
            object margem_dir = UnityRuntimeServices.GetProperty(((BInfo)info_obj.GetComponent("BInfo")), "margem_direita");
            // The observer is placed at the midpoint of the two margins, moved back 128 in z, then
            // raised by (right.x - left.x) + 128. For example, margins at x 0 and 200 give a rise
            // of 200 + 128 = 328.
            observer.transform.position = (Vector3)(RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Addition", margem_esq, margem_dir), 2));
            float z2 = (float)observer.transform.position.z - 128;
            Vector3 position2 = observer.transform.position;
            observer.transform.position = new Vector3(position2.x, position2.y, z2);
            object z3 = RuntimeServices.InvokeBinaryOperator("op_Addition", observer.transform.position.y, RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(margem_dir, "x"), UnityRuntimeServices.GetProperty(margem_esq, "x")));
            Vector3 position3 = observer.transform.position;
            observer.transform.position = new Vector3(position3.x, RuntimeServices.UnboxSingle(z3), position3.z);
            float y = observer.transform.position.y + 128;
            Vector3 position4 = observer.transform.position;
            observer.transform.position = new Vector3(position4.x, y, position4.z);
            Vector3 vector = default(Vector3);
            vector = ((Vector3)(RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Addition", margem_esq, margem_dir), 2)));
            // The camera aims at the midpoint of the margins, which lies below and ahead of the
            // raised, pulled-back position.
            observer.transform.LookAt(vector);
            transform.position = observer.transform.position;
            transform.rotation = observer.transform.rotation;
        }
        if (Input.GetKey(KeyCode.F3) || seta_camera == 3)
        {
            seta_camera = 0;
            modo_camera = 1;
            if (((bool)((UnityEngine.Object)observer)) && ((bool)((UnityEngine.Object)info_obj)))
            {
                // F3 puts the observer at the left margin's x but keeps the starting height, depth
                // and rotation, so the view is the start view slid sideways. F4 does the same with
                // the right margin.
                observer.transform.position = ((Vector3)(UnityRuntimeServices.GetProperty(((BInfo)info_obj.GetComponent("BInfo")), "margem_esquerda")));
                float y = pos_inicial.y;
                Vector3 position5 = observer.transform.position;
                observer.transform.position = new Vector3(position5.x, y, position5.z);
                float z4 = pos_inicial.z;
                Vector3 position6 = observer.transform.position;
                observer.transform.position = new Vector3(position6.x, position6.y, z4);
            }
            transform.position = observer.transform.position;
            transform.rotation = ang_inicial;
        }
        if (Input.GetKey(KeyCode.F4) || seta_camera == 4)
        {
            seta_camera = 0;
            modo_camera = 1;
            if (((bool)((UnityEngine.Object)observer)) && ((bool)((UnityEngine.Object)info_obj)))
            {
                observer.transform.position = ((Vector3)(UnityRuntimeServices.GetProperty(((BInfo)info_obj.GetComponent("BInfo")), "margem_direita")));
                float y2 = pos_inicial.y;
                Vector3 position7 = observer.transform.position;
                observer.transform.position = new Vector3(position7.x, y2, position7.z);
                float z5 = pos_inicial.z;
                Vector3 position8 = observer.transform.position;
                observer.transform.position = new Vector3(position8.x, position8.y, z5);
            }
            transform.position = observer.transform.position;
            transform.rotation = ang_inicial;
        }
        if (modo_camera == 1)
        {
            forca.x = 0;
            forca.y = 0;
            forca.z = 0;
            mostra_seta = 0;
            // Edge zones are 10 pixels wide, and later tests overwrite earlier ones. In the
            // bottom-left corner (x 5, y 5), forca becomes (-10, -10, 0) and mostra_seta ends as
            // 3.
            if (pontos == 1)
            {
                if (Input.mousePosition.x < 10)
                {
                    forca.x = -forca_aplica;
                    mostra_seta = 1;
                    foco_clic = 0;
                }
                if (Input.mousePosition.x > Screen.width - 10)
                {
                    forca.x = forca_aplica;
                    mostra_seta = 2;
                    foco_clic = 0;
                }
                if (Input.mousePosition.y < 10)
                {
                    forca.y = -forca_aplica;
                    mostra_seta = 3;
                    foco_clic = 0;
                }
                if (Input.mousePosition.y > Screen.height - 10)
                {
                    forca.y = forca_aplica;
                    mostra_seta = 4;
                    foco_clic = 0;
                }
            }
            // Each held arrow turns the camera by forca_angulo_cima degrees per second. At 60
            // frames per second that is 30 × 1/60 = 0.5 degrees a frame. Lowering the x angle
            // tilts the view upward.
            if (Input.GetKey(KeyCode.UpArrow))
            {
                float x = transform.eulerAngles.x - forca_angulo_cima * Time.deltaTime;
                Vector3 eulerAngles = transform.eulerAngles;
                transform.eulerAngles = new Vector3(x, eulerAngles.y, eulerAngles.z);
            }
            if (Input.GetKey(KeyCode.DownArrow))
            {
                float x2 = transform.eulerAngles.x + forca_angulo_cima * Time.deltaTime;
                Vector3 eulerAngles2 = transform.eulerAngles;
                transform.eulerAngles = new Vector3(x2, eulerAngles2.y, eulerAngles2.z);
            }
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                float y3 = transform.eulerAngles.y - forca_angulo_cima * Time.deltaTime;
                Vector3 eulerAngles3 = transform.eulerAngles;
                transform.eulerAngles = new Vector3(eulerAngles3.x, y3, eulerAngles3.z);
            }
            if (Input.GetKey(KeyCode.RightArrow))
            {
                float y4 = transform.eulerAngles.y + forca_angulo_cima * Time.deltaTime;
                Vector3 eulerAngles4 = transform.eulerAngles;
                transform.eulerAngles = new Vector3(eulerAngles4.x, y4, eulerAngles4.z);
            }
            // Mouse-button controls work only when no menu is in use and edge panning is off.
            if (usa_menu == 0 && pontos == 0)
            {
                if (Input.GetMouseButton(1))
                {
                    // Moving the mouse up lowers the pitch and tilts the view up. Horizontal mouse
                    // movement turns at 100 degrees per second per unit of axis.
                    float x3 = transform.eulerAngles.x - Input.GetAxis("Mouse Y") * forca_angulo_cima_mouse * Time.deltaTime;
                    Vector3 eulerAngles5 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(x3, eulerAngles5.y, eulerAngles5.z);
                    float y5 = transform.eulerAngles.y + Input.GetAxis("Mouse X") * forca_angulo_lado_mouse * Time.deltaTime;
                    Vector3 eulerAngles6 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(eulerAngles6.x, y5, eulerAngles6.z);
                    foco_clic = 0;
                    if (icone != 6)
                        icone = 4;
                }
                if (Input.GetMouseButton(2))
                {
                    // Pan force is the axis delta times 90. It is scaled by frame time only later,
                    // when forca is applied.
                    forca.x = Input.GetAxis("Mouse X") * forca_aplica_mouse;
                    forca.y = Input.GetAxis("Mouse Y") * forca_aplica_mouse;
                    foco_clic = 0;
                    icone = 3;
                }
            }
            // With Shift held, WASD repeats the arrow-key rotation. Without Shift, WASD pans like
            // the screen edges and replaces any edge value already set on the same axis.
            if (Input.GetKey(KeyCode.RightShift) || Input.GetKey(KeyCode.LeftShift))
            {
                if (Input.GetKey("w"))
                {
                    float x4 = transform.eulerAngles.x - forca_angulo_cima * Time.deltaTime;
                    Vector3 eulerAngles7 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(x4, eulerAngles7.y, eulerAngles7.z);
                }
                if (Input.GetKey("s"))
                {
                    float x5 = transform.eulerAngles.x + forca_angulo_cima * Time.deltaTime;
                    Vector3 eulerAngles8 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(x5, eulerAngles8.y, eulerAngles8.z);
                }
                if (Input.GetKey("a"))
                {
                    float y6 = transform.eulerAngles.y - forca_angulo_cima * Time.deltaTime;
                    Vector3 eulerAngles9 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(eulerAngles9.x, y6, eulerAngles9.z);
                }
                if (Input.GetKey("d"))
                {
                    float y7 = transform.eulerAngles.y + forca_angulo_cima * Time.deltaTime;
                    Vector3 eulerAngles10 = transform.eulerAngles;
                    transform.eulerAngles = new Vector3(eulerAngles10.x, y7, eulerAngles10.z);
                }
            }
            else
            {
                if (Input.GetKey("w"))
                    forca.y = forca_aplica;
                if (Input.GetKey("s"))
                    forca.y = -forca_aplica;
                if (Input.GetKey("a"))
                    forca.x = -forca_aplica;
                if (Input.GetKey("d"))
                    forca.x = forca_aplica;
            }
            // The observer takes the camera's rotation first, so forca's local axes match the
            // view. Moving through CharacterController.Move lets the controller resolve
            // collisions, and the camera then takes whatever position the observer reached. For
            // example, holding d at 60 fps gives a local force of (10, 0, 0), about 0.17 units a
            // frame toward the view's right.
            if (((bool)((UnityEngine.Object)observer)) && foco_clic == 0)
            {
                observer.transform.rotation = transform.rotation;
                forca = observer.transform.TransformDirection(forca);
                forca *= Time.deltaTime;
                Component controle = observer.GetComponent("CharacterController");
                if (((bool)((UnityEngine.Object)controle)))
                {
                    // Move is called by name through the runtime helper on the component that was
                    // found.
                    UnityRuntimeServices.Invoke(controle, "Move", new object[1] { forca }, typeof(UnityEngine.MonoBehaviour));
                }
                transform.position = observer.transform.position;
            }
            // Height is clamped here in manual mode and again below in every mode.
            float y8 = Mathf.Clamp(transform.position.y, y_min, y_max);
            Vector3 position9 = transform.position;
            transform.position = new Vector3(position9.x, y8, position9.z);
            // Auto-tracking turns the camera toward carro_atual after movement, so it overrides
            // any rotation input from this frame. A car at y 0 or below is not tracked.
            if (auto_car_camera == 1 && ligado == 1 && ((bool)((UnityEngine.Object)carro_atual)) && carro_atual.transform.position.y > 0)
            {
                transform.LookAt(carro_atual.transform.position);
            }
        }
        // Observer and camera are both clamped to x 20..1980, z 260..2200 and the y range. Each
        // observer component is taken from the camera's position, so the observer ends at the
        // camera's clamped position. For example, a camera at x 2100 ends at x 1980, and the
        // observer is moved there too.
        float x6 = Mathf.Clamp(transform.position.x, 20f, 1980f);
        Vector3 position10 = observer.transform.position;
        observer.transform.position = new Vector3(x6, position10.y, position10.z);
        float z6 = Mathf.Clamp(transform.position.z, 260f, 2200f);
        Vector3 position11 = observer.transform.position;
        observer.transform.position = new Vector3(position11.x, position11.y, z6);
        float y9 = Mathf.Clamp(transform.position.y, y_min, y_max);
        Vector3 position12 = observer.transform.position;
        observer.transform.position = new Vector3(position12.x, y9, position12.z);
        float x7 = Mathf.Clamp(transform.position.x, 20f, 1980f);
        Vector3 position13 = transform.position;
        transform.position = new Vector3(x7, position13.y, position13.z);
        float z7 = Mathf.Clamp(transform.position.z, 260f, 2200f);
        Vector3 position14 = transform.position;
        transform.position = new Vector3(position14.x, position14.y, z7);
        float y10 = Mathf.Clamp(transform.position.y, y_min, y_max);
        Vector3 position15 = transform.position;
        transform.position = new Vector3(position15.x, y10, position15.z);
        // The scene object named Camera copies this frame's clamped pose.
        if (((bool)((UnityEngine.Object)camera_real)))
        {
            camera_real.transform.position = transform.position;
            camera_real.transform.rotation = transform.rotation;
        }
    }

    /// <summary>
    /// OnGUI can run several times a frame, once per GUI event. forca.z is cleared on each call, so
    /// only a ScrollWheel event adds forward movement.
    /// </summary>
    public virtual void OnGUI()
    {
        forca.z = 0;
        Event current = Event.current;
        if (current.type == EventType.ScrollWheel)
        {
            // The wheel delta is negated and scaled by 10. A delta.y of -3 gives forca.z 30, which
            // moves the view forward before frame-time scaling.
            forca.z = current.delta.y * -forca_aplica;
            foco_clic = 0;
            icone = 5;
        }
        // Uses the same observer Move path as Update, so scroll movement also respects collisions.
        // The clamp in Update applies on the next frame.
        if (((bool)((UnityEngine.Object)observer)))
        {
            forca = observer.transform.TransformDirection(forca);
            forca *= Time.deltaTime;
            Component controle = observer.GetComponent("CharacterController");
            if (((bool)((UnityEngine.Object)controle)))
            {
                UnityRuntimeServices.Invoke(controle, "Move", new object[1] { forca }, typeof(UnityEngine.MonoBehaviour));
            }
            transform.position = observer.transform.position;
        }
        int width = 64;
        int height = 64;
        float mouse_x = (float)Input.mousePosition.x;
        // GUI coordinates start at the top left while mousePosition starts at the bottom left, so
        // y is flipped. The 64-pixel texture is drawn with its top-left corner at the pointer.
        float mouse_y = (float)(Screen.height - Input.mousePosition.y);
        // ico_seta1 is drawn while area_menu is nonzero, and ico_seta2 otherwise.
        if (area_menu != 0)
            GUI.DrawTexture(new Rect(mouse_x, mouse_y, width, height), ico_seta1);
        else
            GUI.DrawTexture(new Rect(mouse_x, mouse_y, width, height), ico_seta2);
    }

    public virtual void Main()
    {
    }
}
