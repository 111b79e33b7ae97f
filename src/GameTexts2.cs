/*
 * Holds every piece of Spanish on-screen text as a public string field on a Unity component:
 * menus, help pages, status messages, test descriptions, editor tools and record screens. There
 * are no methods; other code reads the fields directly. Many strings are built to be joined with
 * numbers or other text, so their leading and trailing spaces, colons and open parentheses are
 * part of the output. Several help strings form side-by-side columns that pair line by line, so
 * their line counts must stay in step. Some wordings are repeated in separate fields, and each
 * copy has to be edited on its own.
 */
using System;
/// <summary>
/// Unity serializes a MonoBehaviour's public fields, so a value saved with this component in a
/// scene or prefab takes precedence over the initializers below. Editing a default here may not
/// change what appears on screen until the saved value is reset.
/// </summary>
[System.Serializable]
public class GameTexts2 : UnityEngine.MonoBehaviour
    {
        #region Public variables
        /// <summary>
        /// This field has no initializer, so it stays null until a text asset is assigned to the
        /// component in Unity.
        /// </summary>
        public UnityEngine.TextAsset creditos_txt;
        /*********************/
        /* General           */
        /*********************/
        public string versao = "Bridge Project (v.1.2)";
        public string nome_jogador = "Jugador";
        public string vazio = "";
        public string hint_back = "Atrás";
       /*********************/
        /* Ajuda             */
        /*********************/
        public string hint_page1 = "Bienvenida";
        /// <summary>
        /// These short page labels are separate fields from the full help page titles further down,
        /// so renaming a page means editing both. The fifth page's label, hint_page5, sits with the
        /// suspension cable help near the end.
        /// </summary>
        public string hint_page2 = "Navegación";
        public string hint_page3 = "Teclas de método abreviado";
        public string hint_page4 = "Teclas de experto";
        /*********************/
        /* Menu              */
        /*********************/
        public string hint_play = "Inicio del juego";
        public string hint_load = "Cargar perfil";
        public string hint_start = "Iniciar el juego";
        public string hint_loadpro = "Escoger perfil";
        /// <summary>
        /// hint_continue, ContinueLabel and pausa2 all hold "Continuar" as independent fields, so
        /// changing one leaves the others as they are.
        /// </summary>
        public string hint_continue = "Continuar";
        public string hint_resetoptions = "Restablecer";
        public string close = "Cerrar";
        public string som = "Sonido sí/no";
        /// <summary>
        /// NewGameLabel and NewGameTitle carry the same words in separate fields.
        /// </summary>
        public string NewGameLabel = "Nueva partida";
        public string MoreOptionsLabel = "Más opciones";
        public string FewerOptionsLabel = "Menos opciones";
        public string ContinueLabel = "Continuar";
        public string CreateMapsOption = "Generar mapa";
        public string HelpWelcomeTitle = "Ayuda: bienvenida";
        /// <summary>
        /// Inside this text, a double \n separates paragraphs and a single \n breaks a line within
        /// one.
        /// </summary>
        public string WelcomeHelpText = "¡Te damos la bienvenida a Bridge Project! \n\nPodrás construir distintos puentes con diferentes materiales.\nLas construcciones se probarán de distintos modos, para resistir el paso de diferentes tipos de vehículos.\n\nDeberás elegir los materiales y el tipo de construcción apropiados para cada nivel.\nExisten casi infinitas posibilidades de construcción en cada uno.\n\n¡Que te diviertas jugando a Bridge Project!";
        public string HelpControlsTitle = "Ayuda: navegación";
        /// <summary>
        /// This and HelpMouseControlsDetails form two parallel columns, matched line by line. Line
        /// breaks and trailing spaces are part of the layout, so change the line count only in step
        /// with the actions string.
        /// </summary>
        public string HelpMouseControls = "Navegación con mouse\n\nBotón 1 \nBotón 2\nBotón 2 + mover\nBotón 3 + mover \nRueda del mouse\n\nNavegación con teclado\n\nW-A-S-D\nW-A-S-D + Mayús. \nW-A-S-D + CTRL \nTeclas de dirección \nTeclas de dirección + CTRL \nK - Z";
        /// <summary>
        /// Each line here pairs with the same line of HelpMouseControls, and the two leading
        /// blank lines line up with that string's title and the blank line after it. Adding,
        /// removing or reordering a line in either string shifts every action beside the wrong key,
        /// so edit both together.
        /// </summary>
        public string HelpMouseControlsDetails= "\n\nGenerar estructura \nSeleccionar objetos \nRotar cámara \nMover cámara \nAcercar y alejar \n\n\n\n      Mover cámara \n      Rotar cámara \n      Mover cámara más rápido \n      Rotar cámara \n      Rotar cámara más rápido \n      Acercar y alejar";
        public string HelpControlsIITitle = "Ayuda: navegación II";
        /// <summary>
        /// The key list is twelve entries in three groups of four, each group followed by a blank
        /// line. KeyShortcutsActions must keep exactly the same line count for the pairing to
        /// hold.
        /// </summary>
        public string HelpFunctionKeys = "Teclas / Teclas de método abreviado\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
        /// <summary>
        /// Row by row this lines up with HelpFunctionKeys and with the FN+ key list used on Mac.
        /// For example, F6 is the ninth row: title, blank, F1 to F4, blank, F5, F6. The ninth row
        /// here is "Cámara de vehículo #2".
        /// </summary>
        public string KeyShortcutsActions = "\n\n Cámara #1: predeterminada\n Vista cenital \n Vista desde la izquierda \n Vista desde la derecha \n\n Cámara de vehículo #1 \n Cámara de vehículo #2 \n Cámara de vehículo #3 \n Cámara de vehículo #4 \n\n Guardar mapa \n Cargar mapa \n Opciones \n Captura de pantalla";
        /// <summary>
        /// This has ten rows: the title, a blank line, then keys 1 to 8. HelpMaterialActions starts
        /// with two breaks so that key 1 lands on row 3 beside "Usar madera".
        /// </summary>
        public string HelpMaterialKeys= "Materiales\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
        /// <summary>
        /// The key order here is wood, iron, steel, cables, hydraulics, suspension, concrete, deck.
        /// Key 2 on row 4 therefore reads "Usar hierro", while hint_mat2 and mensagem82 refer to
        /// steel.
        /// </summary>
        public string HelpMaterialActions = "\n\n Usar madera \n Usar hierro \n Usar acero \n Usar cables \n Usar hidráulica \n Cables de suspensión \n Cimientos de hormigón \n Usar calzada";
        public string HelpControlsIIITitle = "Ayuda: navegación III";
        /// <summary>
        /// Unlike the other key lists, the title line has no blank line after it, so X is on row 2.
        /// That is why HelpExpertActions opens with only one \n. Both strings have fifteen rows;
        /// for example, U is row 10, beside "Deshacer".
        /// </summary>
        public string HelpExpertKeys = "Modo Experto \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
        /// <summary>
        /// Row 9 is blank, matching the gap between F and U in HelpExpertKeys. Adding an action
        /// without a key beside it shifts Deshacer and everything after it.
        /// </summary>
        public string HelpExpertActions = "\n Modo Experto / Normal \n Estructura simple \n Construir travesaños \n Construir calzada \n Construir estructura especular \n Patrón cuadriculado hacia delante \n Patrón cuadriculado hacia atrás \n\n Deshacer \n Rehacer \n Aumentar hora del día \n Reducir hora del día \n Iniciar y detener simulación \n Pausar simulación";
        /// <summary>
        /// Its rows pair with ViewKeysActions: Entrar with restarting the map, Espaciadora with
        /// selection mode, Insertar with bridge info and Inicio with centring the camera. The Mac
        /// column, m208c_mac, puts Y and H in the last two rows, so on Mac Y stands beside bridge
        /// info and H beside camera centring.
        /// </summary>
        public string HelpExpertKeysExtra= "\n\n Entrar \n Espaciadora \n Insertar \n Inicio ";
        /// <summary>
        /// This pairs with HelpExpertKeysExtra, which has the same two leading breaks. m208c_mac has
        /// the same four-row shape, so all three must keep four entries in this order.
        /// </summary>
        public string ViewKeysActions = "\n\n     Reiniciar mapa \n     Modo de selección \n     Información del puente \n     Centrar cámara";
        /// <summary>
        /// grupo1 to grupo4 list rural, urban, canyon and miscellaneous, the same order as
        /// RuralMapPrefix, UrbanMapPrefix, CanyonMapPrefix and MiscMapPrefix further down.
        /// </summary>
        public string ChooseMapGroupTitle = "Selección de tipo de mapa";
        public string grupo1 = "Rural";
        public string grupo2 = "Urbano";
        public string grupo3 = "Cañones";
        public string grupo4 = "Miscelánea";
        public string ChooseLevelTitle = "Selección de nivel";
        /// <summary>
        /// The trailing space lets a map name follow directly after the colon.
        /// </summary>
        public string MapLabel = "Mapa: ";
        public string tests = "Pruebas";
        public string materiais = "Materiales:";
        /// <summary>
        /// These are bare material nouns. The hint_mat fields are "Usar …" phrases, and mensagem81
        /// to mensagem88 are the confirmations shown when a material is chosen.
        /// </summary>
        public string MaterialWood = "Madera";
        public string MaterialSteel = "Acero ";
        public string MaterialCables = "Cables";
        public string DeckMaterial = "Calzada";
        public string MaterialPiston = "Hidráulica";
        public string MaterialIron = "Hierro";
        public string MaterialConcrete = "Hormigón";
        public string MaterialSuspension = "Suspensión";
        /// <summary>
        /// AnchorLabel and OpenAnchorLabel repeat the text of t_anchor and t_anchor2; each pair is
        /// two independent fields.
        /// </summary>
        public string AnchorLabel = "Empalme";
        public string OpenAnchorLabel = "Empalme abierto";
        /// <summary>
        /// Wood, steel and iron decks each have their own label field even though the words are
        /// nearly the same, so one can be reworded without affecting the others.
        /// </summary>
        public string WoodDeckLabel = "Calzadaa";
        public string SteelDeckLabel = "Calzada";
        public string IronDeckLabel = "Calzada";
        /// <summary>
        /// hint_mat1..8 run in a different order from the number keys in HelpMaterialActions.
        /// Each label must match the material shown at its own slot, not the key order.
        /// </summary>
        public string hint_mat1 = "Usar madera";
        /// <summary>
        /// mensagem81 to mensagem88 follow this same slot numbering by their last digit: slot 2 is
        /// steel in both hint_mat2 and mensagem82.
        /// </summary>
        public string hint_mat2 = "Usar acero";
        public string hint_mat3 = "Usar cables";
        public string hint_mat4 = "Usar calzada";
        public string hint_mat5 = "Usar hidráulica";
        public string hint_mat6 = "Usar hierro";
        public string hint_mat7 = "Usar hormigón";
        public string hint_mat8 = "Usar cables de suspensión";
        /// <summary>
        /// This repeats AnchorLabel word for word in a separate field.
        /// </summary>
        public string t_anchor = "Empalme";
        public string t_anchor2 = "Empalme abierto";
        /// <summary>
        /// This is a bare uppercase mark with no leading space, unlike metros, which spells out "
        /// Metros" after a space.
        /// </summary>
        public string MeterMark = "M";
        public string NewGameTitle = "Nueva partida";
        public string EnterNameTitle = "Nombre";
        public string OptionsTitle = "Opciones";
        /// <summary>
        /// This label and the vegetation, music, master volume and grid labels start with a space.
        /// The camera shake, auto camera, broken parts and hourly simulation labels do not.
        /// </summary>
        public string GraphicsQualityLabel = " Calidad de los gráficos";
        /// <summary>
        /// The three quality names are separated only by runs of spaces, so the gaps are what set
        /// the words apart within one string. They are the same words as stq1 to stq3, which are
        /// stored separately.
        /// </summary>
        public string GraphicsQualityLevels = "Sencilla          Media        Superior";
        public string VegetationLabel = " Vegetación";
        /// <summary>
        /// This uses the same spacing layout as GraphicsQualityLevels; only the first word differs.
        /// </summary>
        public string VegetationRange = "Ninguna          Media        Superior";
        public string MusicVolumeLabel = " Volumen de música";
        public string MasterVolumeLabel = " Volumen general";
        public string GridTransparencyLabel = " Transparencia de patrón";
        public string CameraShakeLabel = "Vibración de la cámara";
        public string AutoCamerasLabel = "Cámaras automáticas";
        public string HighlightBrokenLabel = "Piezas rotas";
        /// <summary>
        /// The unit horas is a bare "h" with no leading space.
        /// </summary>
        public string HourlySimulationLabel= "Simulación horaria";
        public string horas = "h";
        public string ProfilesTitle = "Perfil";
        public string ChooseNextMapLabel = "Escoger próximo mapa";
        /// <summary>
        /// Each map prefix ends in "#" so a number can follow, as in "Rural #" plus 3 giving "Rural
        /// #3".
        /// </summary>
        public string RuralMapPrefix = "Rural #";
        public string UrbanMapPrefix = "Urbano #";
        public string CanyonMapPrefix = "Cañón #";
        public string MiscMapPrefix = "Misceláneo #";
        public string help = "Ayuda";
        public string options = "Opciones";
        /// <summary>
        /// finished and FinalTitle hold the same word. FinishedPrefix adds ": " so text can follow
        /// it.
        /// </summary>
        public string finished = "Terminado";
        /// <summary>
        /// The install title and its two hints describe the tension step: moving the mouse sets
        /// tension, a left click fixes it and a right click cancels. mensagem91 states the same
        /// step as a single message.
        /// </summary>
        public string SuspensionInstallTitle = "Instalación de los cables de suspensión";
        public string SuspensionTensionHint = "Mueve el mouse para fijar la tensión.";
        public string SuspensionFixHint = "Clic izquierdo para fijar (clic derecho para cancelar).";
        /// <summary>
        /// vento1 and vento2 frame a number: "Viento: " plus 80 plus " Km/h " gives "Viento: 80
        /// Km/h ".
        /// </summary>
        public string vento1 = "Viento: ";
        public string vento2 = " Km/h ";
        /// <summary>
        /// The trailing space lets a value follow straight after the colon.
        /// </summary>
        public string quake01 = "Terremoto: ";
        public string vindo = "Aviso:";
        /// <summary>
        /// The trailing space lets a level number follow, as in "Nivel de patrón 2".
        /// </summary>
        public string grid1 = "Nivel de patrón ";
        /// <summary>
        /// mensagem01 is the sentence form with a full stop; falhou carries the same words without
        /// it.
        /// </summary>
        public string mensagem01 = "Puente fracasado.";
        /// <summary>
        /// mensagem02, mensagem02b and mensagem02c carry their own spaces. Joined around two
        /// numbers, for example 2 and 5, they read "Prueba 2 de 5 finalizada."
        /// </summary>
        public string mensagem02 = "Prueba ";
        public string mensagem02b = " de ";
        public string mensagem02c = " finalizada.";
        public string mensagem03 = "¡Felicidades! Has completado el nivel.";
        /// <summary>
        /// Save and load each use a progress, success, failure triple: mensagem04 to mensagem06 for
        /// saving and mensagem07 to mensagem09 for loading.
        /// </summary>
        public string mensagem04 = "Guardando mapa...";
        public string mensagem05 = "Guardado.";
        public string mensagem06 = "Error al guardar.";
        public string mensagem07 = "Cargando mapa...";
        public string mensagem08 = "Cargado.";
        public string mensagem09 = "Error al cargar.";
        /// <summary>
        /// The on/off toggles do not share one parity. Auto focus, crossbars and mirror build put
        /// "off" on the even number, while auto deck puts "on" at 12 and "off" at 13.
        /// </summary>
        public string mensagem10 = "Enfoque automático: desactivado.";
        public string mensagem11 = "Enfoque automático: activado.";
        public string mensagem12 = "Calzada automática: activada.";
        public string mensagem13 = "Calzada automática: desactivada.";
        public string mensagem14 = "Travesaños: desactivados.";
        public string mensagem15 = "Travesaños: activados.";
        public string mensagem16 = "Estructura especular: desactivada.";
        public string mensagem17 = "Estructura especular: activada.";
        /// <summary>
        /// mensagem50 to mensagem53 are single-word state and action labels with no punctuation.
        /// </summary>
        public string mensagem50 = "Pausa";
        public string mensagem51 = "Prueba en curso";
        public string mensagem52 = "Editar";
        public string mensagem53 = "Reiniciar";
        /// <summary>
        /// mensagem54 ends in a colon for one of the mensagem54a to mensagem54d stress names to
        /// follow. mensagem55 is the complete sentence for the off case.
        /// </summary>
        public string mensagem54 = "Mostrar estrés de los materiales:";
        public string mensagem54a = "Estrés por movimiento";
        public string mensagem54b = "Estrés de conexión";
        public string mensagem54c = "Estrés angular";
        public string mensagem54d = "Estrés total";
        public string mensagem55 = "Mostrar estrés de los materiales: no.";
        public string mensagem56 = "Captura de pantalla guardada.";
        public string mensagem57 = "Deshacer";
        /// <summary>
        /// The colon leaves room for a speed value to be appended.
        /// </summary>
        public string mensagem58 = "Modo de velocidad:";
        public string mensagem59 = "Escoger modo";
        /// <summary>
        /// These repeat the wording of ExpertModeOption and NormalModeOption in separate fields.
        /// </summary>
        public string mensagem60 = "Modo Experto";
        public string mensagem61 = "Modo Normal";
        /// <summary>
        /// mensagem100 has the same words as this field plus a trailing space, so the two are not
        /// interchangeable when text is appended.
        /// </summary>
        public string mensagem62 = "Material no disponible.";
        public string mensagem63 = "Fondos insuficientes.";
        public string mensagem64 = "Datos no encontrados.";
        public string mensagem65 = "El mapa está vacío.";
        public string mensagem67 = "Prueba automática finalizada.";
        public string mensagem68 = "Rehacer";
        public string mensagem81 = "Madera seleccionada.";
        public string mensagem82 = "Acero seleccionado.";
        public string mensagem83 = "Cables seleccionados.";
        public string mensagem84 = "Calzada seleccionada.";
        public string mensagem85 = "Hidráulica seleccionada.";
        public string mensagem86 = "Hierro seleccionado.";
        public string mensagem87 = "Hormigón seleccionado.";
        public string mensagem88 = "Cables de suspensión seleccionados.";
        /// <summary>
        /// This is a click-to-finish variant of the suspension tension hint, held apart from
        /// SuspensionFixHint.
        /// </summary>
        public string mensagem91 = "Establece la tensión de los cables (clic para terminar).";
        public string mensagem92 = "Anclajes unificados.";
        public string mensagem93 = "No hay vehículos activos.";
        /// <summary>
        /// In the 100 series the last digit is the car count, and the tonnage equals that count.
        /// For example, mensagem106 reads six cars at 6 t. These numbers are literal text; nothing
        /// here computes them.
        /// </summary>
        public string mensagem101 = "Prueba actual: 1 coche (1 t).";
        public string mensagem102 = "Prueba actual: 2 coches (2 t).";
        public string mensagem103 = "Prueba actual: 3 coches (3 t).";
        public string mensagem104 = "Prueba actual: 4 coches (4 t).";
        public string mensagem105 = "Prueba actual: 5 coches (5 t).";
        public string mensagem106 = "Prueba actual: 6 coches (6 t).";
        public string mensagem107 = "Prueba actual: 7 coches (7 t).";
        public string mensagem108 = "Prueba actual: 8 coches (8 t).";
        public string mensagem109 = "Prueba actual: 9 coches (9 t).";
        /// <summary>
        /// In the 200 series each bus counts as 3 t, so the last digit times 3 gives the weight:
        /// mensagem207 is 7 × 3 = 21 t.
        /// </summary>
        public string mensagem201 = "Prueba actual: 1 autobús pesado (3 t).";
        public string mensagem202 = "Prueba actual: 2 autobuses pesados (6 t).";
        public string mensagem203 = "Prueba actual: 3 autobuses pesados (9 t).";
        public string mensagem204 = "Prueba actual: 4 autobuses pesados (12 t).";
        public string mensagem205 = "Prueba actual: 5 autobuses pesados (15 t).";
        public string mensagem206 = "Prueba actual: 6 autobuses pesados (18 t).";
        public string mensagem207 = "Prueba actual: 7 autobuses pesados (21 t).";
        public string mensagem208 = "Prueba actual: 8 autobuses pesados (24 t).";
        public string mensagem209 = "Prueba actual: 9 autobuses pesados (27 t).";
        /// <summary>
        /// The 300 series always names a single locomotive whose weight steps by 100 t, so the last
        /// digit times 100 gives it: mensagem304 is 400 t.
        /// </summary>
        public string mensagem301 = "Prueba actual: locomotora (100 t).";
        public string mensagem302 = "Prueba actual: locomotora (200 t).";
        public string mensagem303 = "Prueba actual: locomotora (300 t).";
        public string mensagem304 = "Prueba actual: locomotora (400 t).";
        public string mensagem305 = "Prueba actual: locomotora (500 t).";
        /// <summary>
        /// The 400 series has only this entry, and it gives a size in metres rather than a weight.
        /// </summary>
        public string mensagem401 = "Prueba actual: barco (8 m).";
        /// <summary>
        /// In the 500 series each armoured vehicle counts as 30 t, so mensagem505 is 5 × 30 = 150
        /// t.
        /// </summary>
        public string mensagem501 = "Prueba actual: 1 blindado (30 t).";
        public string mensagem502 = "Prueba actual: 2 blindados (60 t).";
        public string mensagem503 = "Prueba actual: 3 blindados (90 t).";
        public string mensagem504 = "Prueba actual: 4 blindados (120 t).";
        public string mensagem505 = "Prueba actual: 5 blindados (150 t).";
        public string mensagem506 = "Prueba actual: 6 blindados (180 t).";
        public string mensagem507 = "Prueba actual: 7 blindados (210 t).";
        public string mensagem508 = "Prueba actual: 8 blindados (240 t).";
        public string mensagem509 = "Prueba actual: 9 blindados (270 t).";
        /// <summary>
        /// The leading space separates the count from the word, as in "42 Piezas".
        /// </summary>
        public string pecas = " Piezas";
        /// <summary>
        /// Unit suffixes such as this, pecas, metros and KgUnit start with a space because
        /// they follow a number directly.
        /// </summary>
        public string TonnesUnit = " Toneladas";
        public string KgUnit = " kg";
        /// <summary>
        /// This is a bare word with no colon, unlike TotalCostLabel and the other summary labels.
        /// </summary>
        public string total = "Total";
        public string TestBridgeButton = "Probar puente";
        public string PanelCenterCamera = "Centrar cámara";
        public string CamerasButton = "Cámaras";
        public string InfoButton = "Información";
        public string OptionsButton = "Opciones";
        public string MenuButton = "Menú";
        /// <summary>
        /// The "(u)" in this label matches the U key that HelpExpertKeys pairs with Deshacer.
        /// </summary>
        public string PanelUndo = "Deshacer (u)";
        public string ChooseButton = "Escoge";
        public string BuildOptionsButton = "Opciones de construcción";
        public string AvailableMaterialsButton = "Materiales disponibles";
        /// <summary>
        /// This holds the same words as NextLevelOption in a separate field.
        /// </summary>
        public string next = "Siguiente nivel";
        /// <summary>
        /// Each stress option has a matching description field. The option names repeat mensagem54a
        /// to mensagem54d word for word.
        /// </summary>
        public string MovementStressOption = "Estrés por movimiento";
        public string MovementStressDescription = "Estrés debido al movimiento.";
        public string StressJointsOption = "Estrés de conexión";
        public string ConnectionStressDescription = "Estrés de los materiales en los empalmes.";
        public string AngularStressOption = "Estrés angular";
        public string AngularStressDescription = "Estrés de los materiales debido a los movimientos angulares.";
        public string TotalStressOption = "Estrés total";
        public string TotalStressDescription = "Mostrar la resistencia total de los materiales.";
        public string NoStressOption = "No mostrar";
        public string NoStressDescription = "No mostrar la resistencia de los materiales.";
        /// <summary>
        /// Each test description ends with an open parenthesis, and none of these fields contains
        /// the closing one; whatever text is appended must supply it. TrucksTest reads "Autobuses"
        /// and pairs with BusesTestDescription.
        /// </summary>
        public string CarsTest = "Coches";
        public string CarsTestDescription = "Prueba con coches (";
        public string TrucksTest = "Autobuses";
        public string BusesTestDescription = "Prueba con autobuses (";
        public string TrainTest = "Locomotora";
        public string TrainTestDescription = "Prueba con locomotora (";
        public string ShipTest = "Barco";
        public string ShipTestDescription = "Prueba con barco (";
        public string WindStormTest = "Tempestad";
        public string WindTestDescription = "Prueba con tempestad (";
        public string EarthquakeTest = "Terremoto";
        public string EarthquakeTestDescription = "Prueba con terremoto (";
        /// <summary>
        /// The open and closed bridge descriptions are complete phrases without the trailing
        /// parenthesis used by the other test descriptions.
        /// </summary>
        public string OpenBridgeOption = "Abrir puente";
        public string CloseBridgeOption = "Cerrar puente";
        public string OpenBridgeTestDescription = "Prueba con puente abierto";
        public string ClosedBridgeTestDescription = "Prueba con puente cerrado";
        public string TanksTest = "Blindados";
        public string TanksTestDescription = "Prueba con blindados (";
        public string slower = "Más despacio";
        public string faster = "Más rápido";
        public string falhou = "Puente fracasado";
        public string edit = "Editar puente";
        /// <summary>
        /// JointsLabel ends in a space and BrokenLabel starts with one, so "Empalmes: " plus 40,
        /// then " Rotos: " plus 2, reads "Empalmes: 40 Rotos: 2".
        /// </summary>
        public string JointsLabel = "Empalmes: ";
        public string BrokenLabel = " Rotos: ";
        public string CenterCameraSetting = "Centrar cámara";
        public string CamerasSetting = "Cámaras";
        public string ShowStressSetting = "Mostrar estrés de los materiales";
        public string AutoActionCameraOption = "Cámaras automáticas";
        public string RunOfficialTestsOption = "Realizar pruebas oficiales";
        public string SimulationSpeedOption = "Velocidad de simulación";
        public string ManualTestsOption = "Pruebas manuales";
        public string BridgeInfoTitle = "Información del puente";
        /// <summary>
        /// This group is repeated word for word by the *Result fields from TotalCostResult to
        /// ConstructionInfoResult. The two sets are independent, so a rewording must be made in
        /// both.
        /// </summary>
        public string TotalCostLabel = "Coste total:";
        public string TotalWeightLabel = "Peso total:";
        public string TotalStructureLabel = "Estructura total:";
        public string RecordLabel = "Récord (puente más barato)";
        public string NoRecordsLabel = "(No hay récords disponibles)";
        /// <summary>
        /// This starts with "m" and no space, so a number placed directly before it gives "120m
        /// (Longitud del puente)".
        /// </summary>
        public string BridgeLengthLabel = "m (Longitud del puente)";
        /// <summary>
        /// BudgetLabel ends in a bare space, while BudgetPrefix further down ends in ": ". They are
        /// not interchangeable.
        /// </summary>
        public string BudgetLabel = "Presupuesto ";
        public string ConstructionInfoTitle = "Información de la construcción";
        public string JointsUsedLabel = "Empalmes";
        /// <summary>
        /// The leading space lets this follow a count directly.
        /// </summary>
        public string FixedLabel = " Fijos";
        public string LinksLabel = "Enlaces";
        public string BrokenInfoLabel = "Rotos";
        public string metros = " Metros";
        /// <summary>
        /// ChromaticModeOption and ChromaticModeDescription further down are the counterparts of
        /// this pair.
        /// </summary>
        public string AchromaticModeOption = "Modo acromático";
        public string AchromaticModeDescription = "Representar el fondo en gris.";
        public string AutoFocusOption = "Enfoque automático";
        public string AutoFocusDescription = "La cámara sigue al puntero.";
        public string PresentationOption = "Presentación";
        public string PresentationDescription = "Recorrido de la cámara sobre el mapa. ";
        /// <summary>
        /// Only three vehicle camera options are defined here, while KeyShortcutsActions lists four
        /// vehicle cameras on F5 to F8.
        /// </summary>
        public string VehicleCamera1Option = "Cámara de vehículo #1";
        public string VehicleCamera1Description = "Cámara posterior";
        public string VehicleCamera2Option = "Cámara de vehículo #2";
        public string VehicleCamera2Description = "Cámara lateral";
        public string VehicleCamera3Option = "Cámara de vehículo #3";
        public string VehicleCamera3Description = "Cámara delantera";
        public string ChangeCarOption = "Cambiar vehículo";
        public string ChangeVehicleDescription = "Enfocar otro vehículo";
        /// <summary>
        /// NewRecordMessage ends with "Mapa más barato:" and no trailing space, so any value
        /// appended needs its own spacing.
        /// </summary>
        public string NewRecordTitle = "Nuevo récord";
        public string NewRecordMessage = "¡Enhorabuena! \nHas obtenido un nuevo récord en este mapa.\nMapa más barato:";
        public string OldRecordLabel = "Récord antiguo";
        public string YourBridgeCostLabel = "Coste del puente";
        /// <summary>
        /// TypeYourNameLabel ends in ": ". EnterNameTitle is a bare heading.
        /// </summary>
        public string TypeYourNameLabel = "Nombre: ";
        public string FinishedPrefix = "Terminado: ";
        public string NextLevelOption = "Siguiente nivel";
        public string ContinueLevelOption = "Seguir jugando este nivel";
        /// <summary>
        /// These mirror the group that starts at TotalCostLabel, one for one.
        /// </summary>
        public string TotalCostResult = "Coste total:";
        public string TotalWeightResult = "Peso total:";
        public string TotalStructureResult = "Estructura total:";
        public string CheapestRecordLabel = "Récord (puente más barato)";
        public string NoRecordsResult = "(No hay récords disponibles)";
        public string BridgeLengthResult = "m (Longitud del puente)";
        public string BudgetResult = "Presupuesto ";
        public string ConstructionInfoResult = "Información de la construcción";
        public string del = "Borrar";
        public string sair = "Abandonar";
        public string pausa = "Pausar";
        /// <summary>
        /// The open joint label names hydraulics in parentheses; the closed joint label is marked
        /// as the normal case.
        /// </summary>
        public string OpenJointHydraulicLabel = "Empalme abierto (con hidráulica)";
        public string ClosedJointLabel = "Empalme cerrado (normal)";
        public string screenshot = "Captura de pantalla";
        /// <summary>
        /// The view names match the camera views that KeyShortcutsActions pairs with F2 to F4 (top,
        /// left, right), plus a centred view.
        /// </summary>
        public string LeftViewLabel = "Izquierda";
        public string RightViewLabel = "Derecha";
        public string TopView = "Cenital";
        public string CenteredViewLabel = "Centrada";
        /// <summary>
        /// The embedded \n puts the click hint on a second line.
        /// </summary>
        public string MoveSelectionHint = "Mover selección \n (clic para fijar)";
        /// <summary>
        /// This ends with "\n (", so the text appended after it goes on a new line inside a
        /// parenthesis it must also close.
        /// </summary>
        public string SelectionPrefix = "Selección \n (";
        public string SelectNothingOption = "No seleccionar nada";
        public string DeleteSelectedOption = "Borrar selección";
        public string DuplicateSelectedOption = "Duplicar selección";
        public string MoveSelectedOption = "Mover selección";
        /// <summary>
        /// Each map action comes as an option label followed by a one-sentence description.
        /// </summary>
        public string MapMenuOption = "Menú de mapas";
        public string MapMenuDescription = "Jugar en otro mapa.";
        public string SaveMapOption = "Guardar mapa";
        public string SaveMapDescription = "Guardar la construcción.";
        public string LoadMapOption = "Cargar mapa";
        public string LoadMapDescription = "Cargar un proyecto guardado.";
        public string RestartMapOption = "Reiniciar mapa";
        public string ResetMapDescription = "Vaciar el mapa y comenzar de nuevo.";
        /// <summary>
        /// MirrorBuildOption further on ends in a trailing space; the other build option labels do
        /// not.
        /// </summary>
        public string DeckOption = "Calzada automática";
        public string AutoDeckDescription = "Construir la calzada automáticamente.";
        public string CrossbarsOption = "Travesaños";
        public string CrossbarsDescription = "Construir los travesaños automáticamente.";
        public string MirrorBuildOption = "Estructura especular ";
        public string MirrorStructureDescription = "Construir automáticamente una estructura especular.";
        public string ExpertModeOption = "Modo Experto";
        /// <summary>
        /// The "(x)" in both mode descriptions matches the X key that HelpExpertKeys pairs with the
        /// Expert/Normal switch.
        /// </summary>
        public string ExpertModeDescription = "Cambiar al modo Experto (x).";
        public string NormalModeOption = "Modo Normal";
        public string NormalModeDescription = "Cambiar al modo Normal (x).";
        public string SimpleStructureOption = "Estructura simple";
        public string GridForwardOption = "Patrón hacia delante (Retroceder Página)";
        public string GridBackwardOption = "Patrón hacia atrás (Avanzar Página)";
        public string ConfirmButton = "Confirmar";
        public string InformationLabel = "Información";
        /// <summary>
        /// The \n\n separates the consequence from the confirmation question; the same shape recurs
        /// in the other confirm messages.
        /// </summary>
        public string RestartConfirmMessage = "Al reiniciar el mapa, perderás la construcción actual. \n\n¿Seguro que quieres reiniciar el mapa?";
        public string LoadConfirmMessage = "Al cargar un mapa guardado, perderás la construcción actual. \n\n¿Seguro que quieres cargar?";
        public string ProfileNamePrompt = "Escribe un nombre para el perfil.";
        public string ProfileSlotsFullMessage = "No hay espacios disponibles para perfiles.\n\nPara crear uno nuevo, deberás eliminar un perfil existente.";
        public string DeleteProfileConfirm = "Los perfiles eliminados no pueden recuperarse.\n\n¿Seguro que quieres borrar el perfil seleccionado?";
        public string ExitGameConfirm = "¿Deseas salir del juego?";
        /// <summary>
        /// sim and cancel are the two answer labels; ConfirmButton is a separate field.
        /// </summary>
        public string sim = "Sí";
        public string cancel = "Cancelar";
        public string exit = "Salir del juego";
        public string DeleteProfileLabel = "Eliminar perfil";
        public string LoadProfileLabel = "Cargar perfil";
        /// <summary>
        /// st00 to st04 are the start-up settings labels. stq1 to stq3 repeat the quality names
        /// used in GraphicsQualityLevels.
        /// </summary>
        public string st00 = "Empezar partida";
        public string st01 = "Cambiar resolución";
        public string st02 = "Calidad de los gráficos";
        public string stq1 = "Sencilla";
        public string stq2 = "Media";
        public string stq3 = "Superior";
        public string st03 = "Idioma";
        /// <summary>
        /// Each language name is written in that language and its own script, Cyrillic for id5. The
        /// file must therefore stay saved in an encoding that keeps those characters.
        /// </summary>
        public string id1 = "English";
        public string id2 = "Português";
        public string id3 = "Deutsch";
        public string id4 = "Polski";
        public string id5 = "Русский";
        public string id6 = "Français";
        public string id7 = "Español";
        public string id8 = "Italiano";
        public string st04 = "Modo Ventana";
        /// <summary>
        /// These are the map editor's tool labels, each a full phrase; the later ed51 to ed73
        /// fields hold the editor's shorter panel texts.
        /// </summary>
        public string EditorTestMap = "Probar el mapa";
        public string EditorExitMap = "Salir del editor de mapas";
        public string EditorRestartMap = "Reiniciar mapa";
        public string EditorChooseTexture = "Elegir textura";
        public string EditorPaintTexture = "Pintar textura";
        public string EditorEditHeights = "Editar altura";
        public string EditorPlaceTrees = "Colocar árboles";
        public string EditorPlaceBuildings = "Colocar edificios";
        public string EditorMaterialList = "Lista de materiales (en juego)";
        public string EditorTestsList = "Lista de pruebas (en juego)";
        public string EditorSkyAndSun = "Cielo y sol";
        public string EditorPlaceAnchors = "Colocar anclajes fijos";
        public string EditorSaveMap = "Guardar mapa";
        public string EditorLoadCustomMap = "Cargar mapa generado";
        /// <summary>
        /// The editor setting labels end in ": " so a value can follow. BaseTextureLabel ends in a
        /// bare space instead.
        /// </summary>
        public string NewMapConfigTitle = "Nueva configuración de mapa";
        public string RoadHeightLabel = "Altura de cubierta: ";
        public string WaterHeightLabel = "Nivel del agua: ";
        public string RiverSizeLabel = "Ancho del río: ";
        public string BaseTextureLabel = "Textura básica ";
        public string SelectMaterialsHint = "Seleccionar materiales disponibles (en juego)";
        public string DefineTestsHint = "Fijar pruebas de puente (en juego)";
        public string SkylineLabel = "Cielo";
        public string FogDistanceLabel = "Amplitud de niebla";
        public string FogColorLabel = "Color de niebla";
        public string AmbientColorLabel = "Color de entorno";
        public string SaveMapTitle = "Guardar mapa";
        public string FileNameLabel = "Nombre de archivo:";
        public string LoadCustomMapTitle = "Cargar mapa generado";
        public string SelectedFileLabel = "Archivo seleccionado: ";
        /// <summary>
        /// The "\\" is a C# escape, so the displayed text contains a single backslash before
        /// Custom.
        /// </summary>
        public string GeneratedMapFolderNote = "(Los mapas generados deben guardarse en esta carpeta: \\Custom)";
        public string CustomMapsTitle = "Mapas generados";
        public string CreateNewMapOption = "Generar nuevo mapa";
        public string LoadSavedMapOption = "Cargar mapa guardado";
        public string custom = "Mapa generado";
        /// <summary>
        /// vento_nivel and terremoto_nivel hold the same text with a trailing space, so a level
        /// number follows each one.
        /// </summary>
        public string vento_nivel = "Nivel ";
        public string terremoto_nivel = "Nivel ";
        public string unlocked = "Jugar en mapas desbloqueados";
        /// <summary>
        /// mensagem94 to mensagem96 are one-line status messages in the same style as the other
        /// mensagem fields.
        /// </summary>
        public string mensagem94 = "Tamaño mínimo requerido.";
        public string mensagem95 = "Obstáculo detectado.";
        public string mensagem96 = "No se ha seleccionado nada.";
        /// <summary>
        /// The \n splits the reason from the instruction.
        /// </summary>
        public string ProfileInUseMessage = "Este perfil ya está en uso. \nCarga otro para poder eliminar este perfil.";
        /// <summary>
        /// ed56, ed59, ed61 and ed64 are parenthesised click instructions that go with the tool
        /// names just before them.
        /// </summary>
        public string ed51 = "Editar mapa";
        public string ed52 = "Guardado";
        public string ed53 = "Espera...";
        public string ed54 = "Cargar mapa";
        public string ed55 = "Editar alturas";
        public string ed56 = "(Clic izquierdo para subir, clic y Bloq. Mayús para bajar)";
        public string ed57 = "Colorear entorno";
        public string ed58 = "Colocar árboles";
        public string ed59 = "(Clic izquierdo para colocar; clic y Bloq. Mayús para eliminar)";
        public string ed60 = "Editar edificios";
        public string ed61 = "(Clic izquierdo para rotar; clic derecho para eliminar)";
        public string ed62 = "Altura fija";
        public string ed63 = "Anclajes fijos";
        public string ed64 = "(Clic derecho para eliminar anclaje)";
        public string ed65 = "Seleccionar objeto ";
        public string ed66 = "Seleccionar árbol ";
        public string ed67 = "Seleccionar material ";
        /// <summary>
        /// These three end in ": " so a numeric value can follow.
        /// </summary>
        public string ed68 = "Tamaño pincel: ";
        public string ed69 = "Intensidad: ";
        public string ed70 = "Altura fija: ";
        public string PlayCustomMapsOption = "Jugar en mapas generados";
        public string WorldRecordsOption = "Récords mundiales";
        public string LevelScoreLabel = "Puntos en nivel";
        public string TotalPointsLabel = "Puntos totales";
        public string WorldRecordsTitle = "Récords mundiales";
        public string CheapestBridgesOption = "Puentes más baratos";
        public string FewestPartsLabel = "Menor número de piezas";
        public string LightestBridgesOption = "Puentes más ligeros";
        /// <summary>
        /// pagina ends with a space and records starts with one, so they wrap a number, as in
        /// "Página 2" or "50 Récords".
        /// </summary>
        public string pagina = "Página ";
        public string records = " Récords";
        public string ante_page = "Página anterior";
        public string prox_page = "Página siguiente";
        /// <summary>
        /// The three rankings run cost, parts, weight, the same order as CheapestBridgesOption,
        /// FewestPartsLabel and LightestBridgesOption.
        /// </summary>
        public string lista_rank1 = "Clasificación mundial: coste";
        public string lista_rank2 = "Clasificación mundial: piezas";
        public string lista_rank3 = "Clasificación mundial: peso";
        public string FinalTitle = "Terminado";
        public string FinalCongratulations = "¡Enhorabuena!";
        public string GameCompletedMessage = "¡Has terminado el juego! ";
        /// <summary>
        /// FinalScoreLabel and WorldRankingPositionLabel end in ": " so a value can follow.
        /// </summary>
        public string FinalScoreLabel = "Puntuación final: ";
        public string WorldRankingPositionLabel = "Clasificación mundial: ";
        /// <summary>
        /// This is the bare currency symbol with no spacing.
        /// </summary>
        public string moeda = "€";
        /// <summary>
        /// This holds the same text as NoRecordsLabel and NoRecordsResult, as a third independent
        /// copy.
        /// </summary>
        public string sem_recorde = "(No hay récords disponibles)";
        /// <summary>
        /// q08 to q10 share the warn-then-ask shape, with \n\n between the consequence and the
        /// question.
        /// </summary>
        public string q08 = "Al salir del editor, perderás todos los cambios que no hayas guardado. \n\n¿Seguro que quieres salir?";
        public string q09 = "Al reiniciar el nuevo mapa, perderás todos los cambios que no hayas guardado. \n\n¿Seguro que quieres reiniciar?";
        public string q10 = "Al cargar un nuevo mapa, perderás todos los cambios que no hayas guardado. \n\n¿Seguro que quieres cargar?";
        public string efeitos = "Efectos de cámara";
        public string sombra = "Usar sombras";

        /// <summary>
        /// copy1, copy2 and copy3 are activation and error messages. Their numbers are fixed text,
        /// and nothing in this class fills them in.
        /// </summary>
        public string copy1 = "No es posible realizar una nueva activación. Contacta con Atención al cliente. Error 42";
        public string copy2 = "No es posible realizar la activación. El servidor no está disponible.";
        /// <summary>
        /// mensagem97 to mensagem99 are messages about mirror and deck building.
        /// </summary>
        public string mensagem97 = "Activar construcción especular para la construcción de la calzada.";
        public string mensagem98= "La calzada debe construirse en el nivel 1 del patrón.";
        public string mensagem99 = "Empalme especular no encontrado.";
        public string mensagem100 = "Material no disponible. ";

        /// <summary>
        /// This pairs with SimpleStructureOption.
        /// </summary>
        public string ComplexStructureOption = "Estructura compleja";
        public string q11 = "Ya existe un archivo con ese nombre. \n¿Sobreescribir el archivo?";
        public string pausa2 = "Continuar";
        public string LoadMapSubtitle = "Cargar mapa";
        public string ed72 = "Editar altura: valor fijo de altitud cero";
        public string ed73 = "Eliminar datos";
        /// <summary>
        /// This ends with a \n, so the map name appended after it starts on its own line.
        /// </summary>
        public string q12 = "Los mapas eliminados no pueden volver a usarse. \nConfirma que deseas eliminar el mapa editado:\n";

        public string DuplicateProfileNameMessage = "Ya existe un perfil con ese nombre.\nElige un nombre distinto.";
        /// <summary>
        /// The trailing space lets a map name or number follow.
        /// </summary>
        public string mapa_custom = "Mapa ";
        public string ChromaticModeOption = "Modo cromático";
        public string ChromaticModeDescription = "Representar el fondo en color.";
        /// <summary>
        /// Both prefixes end in ": " for a value to follow.
        /// </summary>
        public string BridgePrefix = "Puente: ";
        public string BudgetPrefix = "Presupuesto: ";
        public string del_susp = "Eliminar cables de suspensión";

        /// <summary>
        /// help_page5 opens with a \n and uses a triple \n before its instructions to leave extra
        /// space between the two parts.
        /// </summary>
        public string help_titulo_page5 = "Ayuda: Cables de suspensión";
        public string hint_page5 = "Cables de suspensión";
        public string help_page5= "\nCables de suspensión:\n\nUn cable de suspensión debe tener siempre la forma de una parábola para maximizar la carga soportada.\n\n\nEstablece el punto de inicio y el punto final del cable de suspensión. Después, mueve el mouse hacia abajo, para fijar la tensión del cable de forma que realice una parábola.";

        /// <summary>
        /// The three object group names share the "Objetos / " prefix.
        /// </summary>
        public string obj_grupo1 = "Objetos / Rurales";
        public string obj_grupo2 = "Objetos / Urbanos";
        public string obj_grupo3 = "Objetos / Accesorios";
        /// <summary>
        /// instala01 ends in a colon so that a list of languages can follow it.
        /// </summary>
        public string demo01 = "No disponible en la demo.";
        public string instala01 = "Contiene las versiones en los siguientes idiomas:";
        public string demo02= "Demo";
        /// <summary>
        /// Unlike the other fields, this message is in English.
        /// </summary>
        public string copy3 = "Internal Error 7394";
        /// <summary>
        /// This must keep the same line count as HelpMouseControls. HelpMouseControlsDetails is
        /// a single column shared with it, so a line added here alone misaligns every action after
        /// it.
        /// </summary>
        public string HelpNavigationMouseKeysMac = "Navegación con mouse\n\nBotón 1 \nBotón 2\nBotón 2 + mover\nBotón 2 + ctrl \nRueda del mouse\n\nNavegación con teclado\n\nW-A-S-D\nW-A-S-D + Mayús. \nW-A-S-D + CTRL \nTeclas de dirección \nTeclas de dirección + CTRL \nK - Z";
        /// <summary>
        /// This has the same twelve-entry, three-group shape as HelpFunctionKeys, so the shared
        /// KeyShortcutsActions column stays aligned.
        /// </summary>
        public string HelpFunctionKeysMac = "Teclas / Teclas de método abreviado\n\n FN+F1 \n FN+F2 \n FN+F3 \n FN+F4 \n\n FN+F5 \n FN+F6 \n FN+F7 \n FN+F8 \n\n FN+F9 \n FN+F10 \n FN+F11 \n FN+F12 ";
        /// <summary>
        /// This is a four-row column with the same leading breaks as HelpExpertKeysExtra. It keeps
        /// the row count matched to ViewKeysActions so each action stays beside its key.
        /// </summary>
        public string m208c_mac = "\n\n Entrar \n Espaciadora \n Y \n H ";

        #endregion
    }
