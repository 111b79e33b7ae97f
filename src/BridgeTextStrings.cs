/// <summary>
/// Holds the Italian text of the game's interface as public string fields on a Unity component,
/// plus one TextAsset reference. The constructor fills each string field with a literal, and no
/// other code in the class reads or changes them, so the class carries data only. Many entries are
/// fragments with deliberate leading or trailing spaces, colons or an open parenthesis, meant to
/// sit next to a value. Several help strings are paired as two columns whose line breaks must
/// match. Because the fields are public on a MonoBehaviour, Unity serializes them, so values saved
/// with a scene or prefab replace what the constructor assigns when that object loads.
/// </summary>
[System.Serializable]
public class BridgeTextStrings : UnityEngine.MonoBehaviour {
    /// <summary>
    /// The constructor never assigns this field, so it stays null until a reference is set in the
    /// Inspector or comes from serialized data. Any reader of it has to allow for null.
    /// </summary>
    public UnityEngine.TextAsset creditos_txt;
    public string versao;
    public string nome_jogador;
    public string vazio;
    public string hint_back;
    public string hint_page1;
    public string hint_page2;
    public string hint_page3;
    public string hint_page4;
    public string hint_play;
    public string hint_load;
    public string hint_start;
    public string hint_loadpro;
    public string hint_continue;
    public string hint_resetoptions;
    public string close;
    public string som;
    public string NewGameLabel;
    public string MoreOptionsLabel;
    public string FewerOptionsLabel;
    public string ContinueLabel;
    public string CreateMapsOption;
    public string HelpWelcomeTitle;
    public string WelcomeHelpText;
    public string HelpControlsTitle;
    public string HelpMouseControls;
    public string HelpMouseControlsDetails;
    public string HelpControlsIITitle;
    public string HelpFunctionKeys;
    public string KeyShortcutsActions;
    public string HelpMaterialKeys;
    public string HelpMaterialActions;
    public string HelpControlsIIITitle;
    public string HelpExpertKeys;
    public string HelpExpertActions;
    public string HelpExpertKeysExtra;
    public string ViewKeysActions;
    public string ChooseMapGroupTitle;
    public string grupo1;
    public string grupo2;
    public string grupo3;
    public string grupo4;
    public string ChooseLevelTitle;
    public string MapLabel;
    public string tests;
    public string materiais;
    public string MaterialWood;
    public string MaterialSteel;
    public string MaterialCables;
    public string DeckMaterial;
    public string MaterialPiston;
    public string MaterialIron;
    public string MaterialConcrete;
    public string MaterialSuspension;
    public string JointLabel;
    public string OpenJointLabel;
    public string WoodDeckLabel;
    public string SteelDeckLabel;
    public string IronDeckLabel;
    public string hint_mat1;
    public string hint_mat2;
    public string hint_mat3;
    public string hint_mat4;
    public string hint_mat5;
    public string hint_mat6;
    public string hint_mat7;
    public string hint_mat8;
    public string t_anchor;
    public string t_anchor2;
    public string MarkerLetter;
    public string NewGameTitle;
    public string EnterNameTitle;
    public string OptionsTitle;
    public string GraphicsQualityLabel;
    public string GraphicsQualityLevels;
    public string VegetationLabel;
    public string VegetationRange;
    public string MusicVolumeLabel;
    public string MasterVolumeLabel;
    public string GridTransparencyLabel;
    public string CameraShakeLabel;
    public string AutoCamerasLabel;
    public string HighlightBrokenLabel;
    public string DaySimulationLabel;
    public string horas;
    public string ProfilesTitle;
    public string ChooseNextMapTitle;
    public string CampaignNumberPrefix;
    public string CityNumberPrefix;
    public string CanyonNumberPrefix;
    public string MixedNumberPrefix;
    public string help;
    public string options;
    public string finished;
    public string SuspensionInstallTitle;
    public string SuspensionTensionHint;
    public string SuspensionFinishHint;
    public string vento1;
    public string vento2;
    public string quake01;
    public string vindo;
    public string grid1;
    public string mensagem01;
    public string mensagem02;
    public string mensagem02b;
    public string mensagem02c;
    public string mensagem03;
    public string mensagem04;
    public string mensagem05;
    public string mensagem06;
    public string mensagem07;
    public string mensagem08;
    public string mensagem09;
    public string mensagem10;
    public string mensagem11;
    public string mensagem12;
    public string mensagem13;
    public string mensagem14;
    public string mensagem15;
    public string mensagem16;
    public string mensagem17;
    public string mensagem50;
    public string mensagem51;
    public string mensagem52;
    public string mensagem53;
    public string mensagem54;
    public string mensagem54a;
    public string mensagem54b;
    public string mensagem54c;
    public string mensagem54d;
    public string mensagem55;
    public string mensagem56;
    public string mensagem57;
    public string mensagem58;
    public string mensagem59;
    public string mensagem60;
    public string mensagem61;
    public string mensagem62;
    public string mensagem63;
    public string mensagem64;
    public string mensagem65;
    public string mensagem67;
    public string mensagem68;
    public string mensagem81;
    public string mensagem82;
    public string mensagem83;
    public string mensagem84;
    public string mensagem85;
    public string mensagem86;
    public string mensagem87;
    public string mensagem88;
    public string mensagem91;
    public string mensagem92;
    public string mensagem93;
    public string mensagem101;
    public string mensagem102;
    public string mensagem103;
    public string mensagem104;
    public string mensagem105;
    public string mensagem106;
    public string mensagem107;
    public string mensagem108;
    public string mensagem109;
    public string mensagem201;
    public string mensagem202;
    public string mensagem203;
    public string mensagem204;
    public string mensagem205;
    public string mensagem206;
    public string mensagem207;
    public string mensagem208;
    public string mensagem209;
    public string mensagem301;
    public string mensagem302;
    public string mensagem303;
    public string mensagem304;
    public string mensagem305;
    public string mensagem401;
    public string mensagem501;
    public string mensagem502;
    public string mensagem503;
    public string mensagem504;
    public string mensagem505;
    public string mensagem506;
    public string mensagem507;
    public string mensagem508;
    public string mensagem509;
    public string pecas;
    public string TonnesUnit;
    public string KgUnit;
    public string total;
    public string TestBridgeButton;
    public string PanelCenterCamera;
    public string ViewsButton;
    public string InfoButton;
    public string OptionsButton;
    public string MenuButton;
    public string PanelUndo;
    public string SelectButton;
    public string BuildOptionsButton;
    public string AvailableMaterialsButton;
    public string next;
    public string MovementStressOption;
    public string StressMovementDescription;
    public string StressJointsOption;
    public string StressJointsDescription;
    public string AngularStressOption;
    public string StressAngularDescription;
    public string TotalStressOption;
    public string StressTotalDescription;
    public string NoStressOption;
    public string StressHiddenDescription;
    public string CarsTest;
    public string CarsTestDescription;
    public string TrucksTest;
    public string BusesTestDescription;
    public string TrainTest;
    public string TrainTestDescription;
    public string ShipTest;
    public string ShipTestDescription;
    public string WindStormTest;
    public string WindTestDescription;
    public string EarthquakeTest;
    public string EarthquakeTestDescription;
    public string OpenBridgeDescription;
    public string CloseBridgeDescription;
    public string OpenBridgeTestLabel;
    public string ClosedBridgeTestLabel;
    public string TanksTest;
    public string TanksTestDescription;
    public string slower;
    public string faster;
    public string falhou;
    public string edit;
    public string JointsLabel;
    public string BreaksCountLabel;
    public string CenterViewSetting;
    public string ViewsSetting;
    public string ShowStressSetting;
    public string AutoActionCameraOption;
    public string RunOfficialTestsOption;
    public string SimulationSpeedOption;
    public string ManualTestsOption;
    public string BridgeInfoTitle;
    public string TotalCostLabel;
    public string TotalWeightLabel;
    public string TotalStructureLabel;
    public string RecordLabel;
    public string NoRecordLabel;
    public string BridgeLengthLabel;
    public string BudgetLabel;
    public string BuildInfoTitle;
    public string JointsUsedLabel;
    public string FixedLabel;
    public string TotalRingsLabel;
    public string BreaksLabel;
    public string metros;
    public string RxModeOption;
    public string RxModeDescription;
    public string AutoFocusOption;
    public string AutoFocusDescription;
    public string PresentationOption;
    public string PresentationDescription;
    public string VehicleCamera1Option;
    public string Car1ViewDescription;
    public string VehicleCamera2Option;
    public string Car2ViewDescription;
    public string VehicleCamera3Option;
    public string Car3ViewDescription;
    public string ChangeCarOption;
    public string ChangeCarDescription;
    public string NewRecordTitle;
    public string NewRecordBody;
    public string OldRecordLabel;
    public string YourBridgeCostLabel;
    public string TypeYourNameLabel;
    public string FinishedPrefix;
    public string NextLevelOption;
    public string ContinueLevelOption;
    public string TotalCostPrefix;
    public string TotalWeightPrefix;
    public string TotalStructurePrefix;
    public string CheapestRecordLabel;
    public string NoRecordsLabel;
    public string BridgeLengthSuffix;
    public string BudgetShortLabel;
    public string BuildInfoShortLabel;
    public string del;
    public string sair;
    public string pausa;
    public string OpenJointHint;
    public string SetJointNormalHint;
    public string screenshot;
    public string LeftMarginLabel;
    public string RightMarginLabel;
    public string TopView;
    public string CenterViewLabel;
    public string MoveSelectionHint;
    public string SelectionPrefix;
    public string SelectNothingOption;
    public string DeleteSelectedOption;
    public string DuplicateSelectedOption;
    public string MoveSelectedOption;
    public string MapMenuOption;
    public string MapMenuDescription;
    public string SaveMapOption;
    public string SaveMapDescription;
    public string LoadMapOption;
    public string LoadMapDescription;
    public string RestartMapOption;
    public string RestartMapDescription;
    public string DeckOption;
    public string DeckOptionDescription;
    public string CrossbarsOption;
    public string CrossbarsDescription;
    public string MirrorBuildOption;
    public string MirrorBuildDescription;
    public string ExpertModeOption;
    public string ExpertModeDescription;
    public string NormalModeOption;
    public string NormalModeDescription;
    public string SimpleStructureHint;
    public string GridForwardOption;
    public string GridBackwardOption;
    public string ConfirmButton;
    public string InfoLabel;
    public string RestartConfirmMessage;
    public string LoadConfirmMessage;
    public string ProfileNamePrompt;
    public string ProfileSlotsFullMessage;
    public string DeleteProfileConfirm;
    public string ExitGameConfirm;
    public string sim;
    public string cancel;
    public string exit;
    public string DeleteProfileLabel;
    public string LoadProfileLabel;
    public string st00;
    public string st01;
    public string st02;
    public string stq1;
    public string stq2;
    public string stq3;
    public string st03;
    public string id1;
    public string id2;
    public string id3;
    public string id4;
    public string id5;
    public string id6;
    public string id7;
    public string id8;
    public string st04;
    public string EditorTestMap;
    public string EditorExitMap;
    public string EditorRestartMap;
    public string ChooseTextureLabel;
    public string EditorPaintTexture;
    public string EditorEditHeights;
    public string EditorPlaceTrees;
    public string PlaceBuildingsLabel;
    public string EditorMaterialList;
    public string EditorTestsList;
    public string EditorSkyAndSun;
    public string EditorPlaceAnchors;
    public string EditorSaveMap;
    public string EditorLoadCustomMap;
    public string NewMapConfigTitle;
    public string RoadHeightLabel;
    public string WaterHeightLabel;
    public string RiverSizeLabel;
    public string BaseTextureLabel;
    public string SelectMaterialsHint;
    public string DefineTestsHint;
    public string SkylineLabel;
    public string FogDistanceLabel;
    public string FogColorLabel;
    public string AmbientColorLabel;
    public string SaveMapTitle;
    public string FileNameLabel;
    public string LoadCustomMapTitle;
    public string SelectedFileLabel;
    public string CustomMapsSaveNote;
    public string CustomMapsTitle;
    public string CreateNewMapOption;
    public string LoadSavedMapOption;
    public string custom;
    public string vento_nivel;
    public string terremoto_nivel;
    public string unlocked;
    public string mensagem94;
    public string mensagem95;
    public string mensagem96;
    public string ProfileInUseMessage;
    public string ed51;
    public string ed52;
    public string ed53;
    public string ed54;
    public string ed55;
    public string ed56;
    public string ed57;
    public string ed58;
    public string ed59;
    public string ed60;
    public string ed61;
    public string ed62;
    public string ed63;
    public string ed64;
    public string ed65;
    public string ed66;
    public string ed67;
    public string ed68;
    public string ed69;
    public string ed70;
    public string PlayCustomMapsOption;
    public string WorldRecordsOption;
    public string LevelScoreLabel;
    public string TotalScoreLabel;
    public string WorldRecordsTitle;
    public string CheapestBridgesOption;
    public string FewestPartsLabel;
    public string LightestBridgesOption;
    public string pagina;
    public string records;
    public string ante_page;
    public string prox_page;
    public string lista_rank1;
    public string lista_rank2;
    public string lista_rank3;
    public string EndTitle;
    public string CongratulationsTitle;
    public string GameCompletedMessage;
    public string FinalScoreLabel;
    public string WorldRankingPositionLabel;
    public string moeda;
    public string sem_recorde;
    public string q08;
    public string q09;
    public string q10;
    public string efeitos;
    public string sombra;
    public string copy1;
    public string copy2;
    public string mensagem97;
    public string mensagem98;
    public string mensagem99;
    public string mensagem100;
    public string ComplexStructureHint;
    public string q11;
    public string pausa2;
    public string LoadMapTitle;
    public string ed72;
    public string ed73;
    public string q12;
    public string DuplicateProfileNameMessage;
    public string mapa_custom;
    public string ColorModeOption;
    public string ColorModeDescription;
    public string BridgePrefix;
    public string BudgetPrefix;
    public string del_susp;
    public string help_titulo_page5;
    public string hint_page5;
    public string help_page5;
    public string obj_grupo1;
    public string obj_grupo2;
    public string obj_grupo3;
    public string demo01;
    public string instala01;
    public string demo02;
    public string copy3;
    public string MacMouseKeyboardControls;
    public string MacShortcutKeys;
    public string m208c_mac;
    /// <summary>
    /// Runs when Unity creates the component and gives each string field one literal. Unity then
    /// writes any serialized values for the component over these. An edit made here therefore
    /// appears only where no saved value exists for that field, such as on a newly added component
    /// or for a field saved before it existed.
    /// </summary>
    public BridgeTextStrings() {
        versao = "Bridge Project (v 1.2)";
        nome_jogador = "Giocatore";
        vazio = string.Empty;
        hint_back = "Indietro";
        // hint_page1 to hint_page4 are set together here, but hint_page5 is set near the end of
        // the constructor next to help_titulo_page5 and help_page5. A search for the page hints
        // needs to cover both places.
        hint_page1 = "Benvenuto";
        hint_page2 = "Navigazione";
        hint_page3 = "Scorciatoie";
        hint_page4 = "Tasti di scelta rapida";
        hint_play = "Inizia a giocare";
        hint_load = "Carica profilo";
        hint_start = "Avvia gioco";
        hint_loadpro = "Seleziona profilo";
        // hint_continue and ContinueLabel both hold "Continua" but are separate fields. Changing
        // one leaves the other as it was.
        hint_continue = "Continua";
        hint_resetoptions = "Azzera opzioni";
        close = "Chiudi";
        som = "Attiva/Disattiva suoni";
        NewGameLabel = "Nuova partita";
        MoreOptionsLabel = "Altre opzioni";
        FewerOptionsLabel = "Meno opzioni";
        ContinueLabel = "Continua";
        CreateMapsOption = "Crea mappe";
        HelpWelcomeTitle = "Guida: Benvenuto";
        // Paragraphs are split by "\n\n" and lines inside a paragraph by a single "\n". The string
        // carries no other markup, so these escapes alone decide the layout.
        WelcomeHelpText = "Benvenuto a Bridge Project! \n\nLo scopo del gioco è costruire ponti utilizzando vari materiali.\nLa tua costruzione verrà poi messa alla prova in vari modi e dovrà essere in grado di sostenere veicoli di pesi diversi.\n\nScegli i materiali e progetta il tuo ponte in ogni livello.\nLe soluzioni possibili sono infinite.\n\nBuon divertimento con Bridge Project!";
        HelpControlsTitle = "Guida: comandi";
        // Left column of the controls page. It pairs line by line with
        // HelpMouseControlsDetails, so both must keep the same number of "\n" breaks. Here a
        // two-line heading ("Navigazione mouse" plus a blank line) matches the leading "\n\n" of
        // the actions. The five mouse lines and the blank plus keyboard heading match five actions
        // and two empty lines. Adding or removing a line in only one of the two shifts every later
        // action onto the wrong key.
        HelpMouseControls = "Navigazione mouse\n\nTasto 1 \nTasto 2\nTasto 2 + movimento\nTasto 3 + movimento \nRotellina \n\nNavigazione tastiera\n\nW-A-S-D\nW-A-S-D + maiusc \nW-A-S-D + ctrl \nFrecce \nFrecce + ctrl\nK - Z";
        // Right column for HelpMouseControls. It starts with "\n\n" so its first action sits
        // level with "Tasto 1", below the heading. It holds "\n\n\n\n" where the key column has a
        // blank line, the keyboard heading and another blank line. The counts must stay equal line
        // for line.
        HelpMouseControlsDetails = "\n\nCrea Struttura \nSeleziona oggetto \nRuota visuale \nSposta visuale \nZoom avanti/indietro \n\n\n\nSposta visuale \nRuota visuale \nSposta visuale più veloce \nRuota visuale \nRuota visuale più veloce \nZoom avanti/indietro";
        HelpControlsIITitle = "Guida: comandi II";
        // Key column for the F-key page, paired line by line with KeyShortcutsActions. A two-line
        // heading, then four groups of keys split by blank lines: f1–f4, f5–f8, f9–f12. The blank
        // lines must fall at the same places in both strings.
        HelpFunctionKeys = "Tasti di scelta rapida\n\n f1 \n f2 \n f3 \n f4 \n\n f5 \n f6 \n f7 \n f8 \n\n f9 \n f10 \n f11 \n f12 ";
        // Action column for the F-key keys. The leading "\n\n" lines up with the heading of
        // HelpFunctionKeys. Groups of four are split by empty lines, so the twelve actions
        // match f1..f12 in order.
        KeyShortcutsActions = "\n\n Visuale #1 - predefinita \n Visuale dall'alto \n Visuale lato sinistro \n Visuale lato destro \n\n Visuale veicolo #1 \n Visuale veicolo #2 \n Visuale veicolo #3 \n Visuale veicolo #4 \n\n Salva mappa \n Carica mappa \n Menu opzioni \n Immagine";
        // Heading plus eight number keys. It pairs with HelpMaterialActions, whose leading "\n\n"
        // skips this heading, so key N lines up with action N.
        HelpMaterialKeys = "Materiali\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
        // Eight actions in the same order as keys 1 to 8 in HelpMaterialKeys. This order is not the
        // order of the hint_mat fields or the Material name fields (for example, iron is second
        // here but sixth in hint_mat6), so it cannot be reused for those.
        HelpMaterialActions = "\n\n Usa legno \n Usa ferro \n Usa acciaio \n Usa cavi \n Usa pistoni \n Cavi di sospensione \n Basi di calcestruzzo \n Usa carreggiata";
        HelpControlsIIITitle = "Guida: Comandi III";
        // The first line is the heading and holds no key. Then come seven keys, a blank line and
        // six more. HelpExpertActions opens with a single "\n" to skip the heading and puts its
        // blank line at the same place, so the two strings must keep the same line count.
        HelpExpertKeys = "Modalità esperto \n x \n l \n b \n n \n m \n r \n f \n\n u \n o \n + \n - \n t \n p";
        // Fourteen actions in key order from HelpExpertKeys: seven, an empty line, then six.
        // Example: line 2 after the heading is "x" in the keys and "Modalità esperto/normale"
        // here.
        HelpExpertActions = "\n Modalità esperto/normale \n Struttura semplice \n Costruisci barre trasversali \n Costruisci impalcato  \n Costruisci a specchio \n Griglia livello superiore  \n Griglia livello inferiore \n\n Annulla \n Ripeti \n Aumenta giorno \n Diminuisci giorno \n Avvia/Arresta Simulazione \n Pausa Simulazione";
        // Four keys with no heading, paired with the four lines of ViewKeysActions. m208c_mac has
        // the same four-line shape, so it can stand in for this column.
        HelpExpertKeysExtra = " Invio \n Spazio \n Ins \n Home ";
        // Four actions matching HelpExpertKeysExtra (or m208c_mac) line for line. Neither string has a
        // heading, so neither starts with a newline.
        ViewKeysActions = "Riavvia mappa \n Modalità selezione \n Informazioni ponte \n Centra visuale";
        ChooseMapGroupTitle = "Scegli tipologia mappa";
        // grupo1 to grupo4 run Campagna, Città, Canyon, Mista. The four number prefixes set
        // further down repeat these words in the same order, followed by " #". Renaming a group
        // means editing both sets; for example, grupo2 "Città" goes with CityNumberPrefix "Città
        // #".
        grupo1 = "Campagna";
        grupo2 = "Città";
        grupo3 = "Canyon";
        grupo4 = "Mista";
        ChooseLevelTitle = "Scegli livello";
        // Ends with a colon and a space, so text placed after it needs no leading space.
        // materiais, two lines down, ends with a colon but no space.
        MapLabel = "Mappa: ";
        tests = "Collaudi";
        materiais = "Materiali:";
        // These eight Material name fields give the display order wood, steel, cables, deck,
        // piston, iron, concrete, suspension. hint_mat1 to hint_mat8 and mensagem81 to mensagem88
        // repeat that order.
        MaterialWood = "Legno";
        MaterialSteel = "Acciaio";
        MaterialCables = "Cavi";
        DeckMaterial = "Carreggiata";
        MaterialPiston = "Pistone";
        MaterialIron = "Ferro";
        MaterialConcrete = "Calcestruzzo";
        MaterialSuspension = "Sospensione";
        // JointLabel and OpenJointLabel hold the same text as t_anchor and t_anchor2 below, yet
        // all four are separate fields and must be changed one by one.
        JointLabel = "Giunto";
        OpenJointLabel = "Giunto aperto";
        // WoodDeckLabel, SteelDeckLabel and IronDeckLabel hold the same text but are separate fields. Each
        // must be edited on its own.
        WoodDeckLabel = "Carreggiata";
        SteelDeckLabel = "Carreggiata";
        IronDeckLabel = "Carreggiata";
        // hint_mat1 to hint_mat8 follow wood, steel, cables, deck, piston, iron, concrete,
        // suspension. That is the order of the Material name fields above, not the order of
        // HelpMaterialActions.
        hint_mat1 = "Usa legno";
        hint_mat2 = "Usa acciaio";
        hint_mat3 = "Usa cavi";
        hint_mat4 = "Usa carreggiata";
        hint_mat5 = "Usa pistone";
        hint_mat6 = "Usa ferro";
        hint_mat7 = "Usa calcestruzzo";
        hint_mat8 = "Usa cavi di sospensione";
        t_anchor = "Giunto";
        t_anchor2 = "Giunto aperto";
        MarkerLetter = "M";
        NewGameTitle = "Nuova partita";
        EnterNameTitle = "Digita il tuo nome";
        OptionsTitle = "Opzioni";
        // The leading space on this and the following slider labels is part of the displayed text.
        // CameraShakeLabel and the labels after it have none.
        GraphicsQualityLabel = " Qualità grafica";
        // Three level names live in one string, separated by runs of spaces rather than held in
        // separate fields. The number of spaces decides where each word falls when the string is
        // drawn, so retyping a word with a different length moves the words after it.
        // VegetationRange follows the same pattern with its own spacing.
        GraphicsQualityLevels = "Veloce         Media          Ottima";
        VegetationLabel = " Vegetazione";
        VegetationRange = "Nessuna      Media          Ottima";
        MusicVolumeLabel = " Volume musica";
        MasterVolumeLabel = " Volume generale";
        GridTransparencyLabel = " Trasparenza griglia";
        CameraShakeLabel = "Vibrazione visuale";
        AutoCamerasLabel = "Visuali automatiche";
        HighlightBrokenLabel = "Evidenzia pezzi rotti";
        DaySimulationLabel = "Simulazione diurna";
        horas = "Ore";
        ProfilesTitle = "Profili";
        ChooseNextMapTitle = "Scegli mappa successiva";
        // Each prefix ends in " #", so a level number placed after it reads, for example, "Canyon
        // #3".
        CampaignNumberPrefix = "Campagna #";
        CityNumberPrefix = "Città #";
        CanyonNumberPrefix = "Canyon #";
        MixedNumberPrefix = "Mista #";
        help = "Guida";
        options = "Opzioni";
        finished = "Fine";
        // The three suspension strings form one on-screen sequence: a title, then how to set the
        // tension, then how to finish or cancel. mensagem91 gives the tension instruction again in
        // a single line.
        SuspensionInstallTitle = "Installazione cavi di sospensione...";
        SuspensionTensionHint = "Sposta il mouse per regolare la tensione";
        SuspensionFinishHint = "Pulsante sinistro per finire (destro per annullare)";
        // vento1 ends and vento2 starts with a space, so a speed placed between them reads, for
        // example, "Vento: 120 Km/h ". quake01 has only the prefix part, with no unit string.
        vento1 = "Vento: ";
        vento2 = " Km/h ";
        quake01 = "Terremoto: ";
        // Unlike vento1 and quake01, this ends with a colon but no space. grid1 ends with a space
        // and no colon.
        vindo = "Tra:";
        grid1 = "Livello griglia ";
        // mensagem01 and falhou both hold "Ponte crollato" as separate fields.
        mensagem01 = "Ponte crollato";
        // mensagem02, mensagem02b and mensagem02c are fragments with spaces at their joins. Joined
        // in order with a number between each, they give "Collaudo 2 di 5 completato".
        mensagem02 = "Collaudo ";
        mensagem02b = " di ";
        mensagem02c = " completato";
        mensagem03 = "Complimenti, livello completato";
        // mensagem04 to mensagem06 cover saving as progress, success and error. mensagem07 to
        // mensagem09 repeat that order for loading. ed52 and ed54 hold similar progress texts for
        // the map editor in separate fields.
        mensagem04 = "Salvataggio mappa...";
        mensagem05 = "Salvataggio riuscito.";
        mensagem06 = "Errore durante il salvataggio.";
        mensagem07 = "Caricamento mappa...";
        mensagem08 = "Caricamento riuscito.";
        mensagem09 = "Errore durante il caricamento.";
        // These on/off messages do not share one order. mensagem10 is the disabled text and
        // mensagem11 the enabled one, while mensagem12/13 and mensagem16/17 put the enabled text
        // first. Check which number holds which state before reusing one.
        mensagem10 = "Auto Focus: disabilitato";
        mensagem11 = "Auto Focus: abilitato";
        mensagem12 = "Carreggiata automatica: abilitata";
        mensagem13 = "Carreggiata automatica: disabilitata";
        mensagem14 = "Utilizzo barre trasversali";
        mensagem15 = "Barre trasversali: disabilitate";
        mensagem16 = "Costruzione a specchio abilitata";
        mensagem17 = "Costruzione a specchio disabilitata";
        // mensagem50 to mensagem59 are separate fields from mensagem501 to mensagem509 further
        // down, despite the shared start of the name. mensagem50 repeats pausa, mensagem57 repeats
        // cancel, and mensagem68 repeats the redo action text.
        mensagem50 = "Pausa";
        mensagem51 = "Collaudo in corso";
        mensagem52 = "Modifica";
        mensagem53 = "Riavvia";
        // mensagem54 ends with ": " and is followed by one of the four names in mensagem54a to
        // mensagem54d. For example, "Mostra sollecitazione: Giunti". mensagem55 is a complete line
        // for the off state and takes no suffix. The four names run movement, joints, angular,
        // total, the same order as the stress option pairs further down.
        mensagem54 = "Mostra sollecitazione: ";
        mensagem54a = "Movimento";
        mensagem54b = "Giunti";
        mensagem54c = "Angolare";
        mensagem54d = "Totale";
        mensagem55 = "Mostra sollecitazione: disattivata";
        mensagem56 = "Immagine salvata";
        mensagem57 = "Annulla";
        mensagem58 = "Modalità velocità:";
        mensagem59 = "Modalità selezione";
        mensagem60 = "Modalità esperto";
        mensagem61 = "Modalità normale";
        // mensagem100 holds the same sentence with a trailing ". ", so the two fields cannot be
        // swapped when text follows.
        mensagem62 = "Materiale non disponibile";
        mensagem63 = "Denaro insufficiente";
        mensagem64 = "File non trovato";
        mensagem65 = "Mappa vuota";
        mensagem67 = "Collaudo automatico completato";
        mensagem68 = "Ripeti";
        // mensagem81 to mensagem88 use the same material order as hint_mat1 to hint_mat8. For
        // example, mensagem86 and hint_mat6 both name iron, and mensagem84 and hint_mat4 both name
        // the deck.
        mensagem81 = "Legno selezionato";
        mensagem82 = "Acciaio selezionato";
        mensagem83 = "Cavi selezionati";
        mensagem84 = "Carreggiata selezionata";
        mensagem85 = "Pistone selezionato";
        mensagem86 = "Ferro selezionato";
        mensagem87 = "Calcestruzzo selezionato";
        mensagem88 = "Cavi di sospensione selezionati";
        mensagem91 = "Imposta tensione cavo (fai clic per finire)";
        mensagem92 = "Ancoraggi unificati";
        mensagem93 = "Nessun veicolo attivo";
        // In mensagem101 to mensagem109, the last digit is the car count and the weight is one
        // tonne per car. For example, mensagem104 reads 4 automobili (4t). The word is singular
        // only for 1.
        mensagem101 = "Collaudo: 1 automobile (1t)";
        mensagem102 = "Collaudo: 2 automobili (2t)";
        mensagem103 = "Collaudo: 3 automobili (3t)";
        mensagem104 = "Collaudo: 4 automobili (4t)";
        mensagem105 = "Collaudo: 5 automobili (5t)";
        mensagem106 = "Collaudo: 6 automobili (6t)";
        mensagem107 = "Collaudo: 7 automobili (7t)";
        mensagem108 = "Collaudo: 8 automobili (8t)";
        mensagem109 = "Collaudo: 9 automobili (9t)";
        // In mensagem201 to mensagem209, the last digit is the bus count and the weight is three
        // tonnes per bus. For example, mensagem207 gives 7 × 3 = 21t.
        mensagem201 = "Collaudo: 1 bus (3t)";
        mensagem202 = "Collaudo: 2 bus (6t)";
        mensagem203 = "Collaudo: 3 bus (9t)";
        mensagem204 = "Collaudo: 4 bus (12t)";
        mensagem205 = "Collaudo: 5 bus (15t)";
        mensagem206 = "Collaudo: 6 bus (18t)";
        mensagem207 = "Collaudo: 7 bus (21t)";
        mensagem208 = "Collaudo: 8 bus (24t)";
        mensagem209 = "Collaudo: 9 bus (27t)";
        // In mensagem301 to mensagem305, the last digit times 100 gives the train weight;
        // mensagem303 is 300t. mensagem401 is the only ship entry, at 100t.
        mensagem301 = "Collaudo: treno (100t)";
        mensagem302 = "Collaudo: treno (200t)";
        mensagem303 = "Collaudo: treno (300t)";
        mensagem304 = "Collaudo: treno (400t)";
        mensagem305 = "Collaudo: treno (500t)";
        mensagem401 = "Collaudo: nave (100t)";
        // In mensagem501 to mensagem509, the last digit is the tank count and the weight is thirty
        // tonnes per tank. For example, mensagem506 gives 6 × 30 = 180t. The word switches to
        // plural from 2.
        mensagem501 = "Collaudo: 1 carro armato (30t)";
        mensagem502 = "Collaudo: 2 carri armati (60t)";
        mensagem503 = "Collaudo: 3 carri armati (90t)";
        mensagem504 = "Collaudo: 4 carri armati (120t)";
        mensagem505 = "Collaudo: 5 carri armati (150t)";
        mensagem506 = "Collaudo: 6 carri armati (180t)";
        mensagem507 = "Collaudo: 7 carri armati (210t)";
        mensagem508 = "Collaudo: 8 carri armati (240t)";
        mensagem509 = "Collaudo: 9 carri armati (270t)";
        // pecas, TonnesUnit and KgUnit are suffixes that start with a space, so a number placed
        // before them reads "12 Tonnellate" with no extra spacing.
        pecas = " Pezzi";
        TonnesUnit = " Tonnellate";
        KgUnit = " Kg";
        total = "Totale";
        TestBridgeButton = "Collauda ponte";
        PanelCenterCamera = "Centra visuale";
        ViewsButton = "Visuali";
        InfoButton = "Info";
        OptionsButton = "Opzioni";
        MenuButton = "Menu";
        // The "(u)" names the undo key, the same one listed in HelpExpertKeys, so keep them in
        // step if the key changes.
        PanelUndo = "Annulla (u)";
        SelectButton = "Seleziona";
        BuildOptionsButton = "Opzioni costruzione";
        AvailableMaterialsButton = "Materiali disponibili";
        next = "Livello successivo";
        // Each stress mode has a short option name and a longer description, in the order
        // movement, joints, angular, total, none. The last pair matches mensagem55, the off
        // message.
        MovementStressOption = "Sollecitazione movimento";
        StressMovementDescription = "Sollecitazione in base al movimento";
        StressJointsOption = "Sollecitazione giunti";
        StressJointsDescription = "Sollecitazione sui giunti";
        AngularStressOption = "Sollecitazione angolare";
        StressAngularDescription = "Sollecitazione in base al movimento angolare";
        TotalStressOption = "Sollecitazione totale";
        StressTotalDescription = "Mostra sollecitazione totale";
        NoStressOption = "Non mostrare";
        StressHiddenDescription = "Non mostrare sollecitazione";
        // Each test has a name and a description that ends with an open parenthesis. Whatever is
        // appended has to supply the closing one. TrucksTest holds "Bus" and goes with
        // BusesTestDescription.
        CarsTest = "Automobili";
        CarsTestDescription = "Collaudo con automobili (";
        TrucksTest = "Bus";
        BusesTestDescription = "Collaudo con bus (";
        TrainTest = "Treno";
        TrainTestDescription = "Collaudo con treno (";
        ShipTest = "Nave";
        ShipTestDescription = "Collaudo con nave (";
        WindStormTest = "Vento forte";
        // Has two spaces before the parenthesis, unlike the other test descriptions, which have
        // one.
        WindTestDescription = "Collaudo con vento forte  (";
        EarthquakeTest = "Terremoto";
        EarthquakeTestDescription = "Collaudo con un terremoto (";
        OpenBridgeDescription = "Apri il ponte";
        CloseBridgeDescription = "Chiudi il ponte";
        OpenBridgeTestLabel = "Collaudo con ponte aperto";
        ClosedBridgeTestLabel = "Collaudo con ponte chiuso";
        TanksTest = "Carri armati";
        TanksTestDescription = "Collaudo con carri armati (";
        slower = "Più lento";
        faster = "Più veloce";
        falhou = "Ponte crollato";
        edit = "Modifica ponte";
        // BreaksCountLabel starts with a space, so it can follow a number directly. For example,
        // "Giunti: 40 Rotture: 3".
        JointsLabel = "Giunti: ";
        BreaksCountLabel = " Rotture: ";
        CenterViewSetting = "Centra visuale";
        ViewsSetting = "Visuali";
        ShowStressSetting = "Mostra sollecitazione";
        AutoActionCameraOption = "Visuale automatica";
        RunOfficialTestsOption = "Effettua collaudi ufficiali";
        SimulationSpeedOption = "Velocità simulazione";
        ManualTestsOption = "Test manuali";
        BridgeInfoTitle = "Informazioni ponte";
        // The info labels here end with a colon and no space, while TotalCostPrefix and the
        // prefixes further down hold the same words with ": ". BridgeLengthLabel and
        // BridgeLengthSuffix differ only by a trailing space. RecordLabel and CheapestRecordLabel,
        // and NoRecordLabel and NoRecordsLabel, have identical text.
        TotalCostLabel = "Costo totale:";
        TotalWeightLabel = "Peso totale:";
        TotalStructureLabel = "Struttura totale:";
        RecordLabel = "Record (ponte più economico)";
        NoRecordLabel = "(Nessun record disponibile)";
        BridgeLengthLabel = " m (Lunghezza ponte) ";
        BudgetLabel = "Budget ";
        BuildInfoTitle = "Informazioni costruzione";
        JointsUsedLabel = "Giunti usati";
        // FixedLabel and metros start with a space so they read as a suffix after a number.
        FixedLabel = " Riparato";
        TotalRingsLabel = "Anelli totali";
        BreaksLabel = "Rotture";
        metros = " Metri";
        RxModeOption = "Modalità rx";
        // RxModeDescription describes a grey background. ColorModeOption and ColorModeDescription
        // near the end of the constructor describe the normal colour mode as a separate pair.
        RxModeDescription = "Colora lo sfondo di grigio";
        AutoFocusOption = "Auto-focus";
        AutoFocusDescription = "Visuale che segue il cursore";
        PresentationOption = "Presentazione";
        PresentationDescription = "Visuale panoramica della mappa";
        VehicleCamera1Option = "Automobile #1";
        Car1ViewDescription = "Visuale posteriore automobile";
        VehicleCamera2Option = "Automobile #2";
        Car2ViewDescription = "Visuale laterale";
        VehicleCamera3Option = "Automobile #3";
        Car3ViewDescription = "Visuale anteriore";
        ChangeCarOption = "Cambia automobile";
        ChangeCarDescription = "Inquadra altra automobile";
        NewRecordTitle = "Nuovo record";
        // The body ends with "Ponti più economici:" and no trailing newline, so a list placed
        // after it must begin with its own line break to start on a new line.
        NewRecordBody = "Congratulazioni! \nHai ottenuto un nuovo record per questa mappa. \nPonti più economici:";
        OldRecordLabel = "Record battuto";
        YourBridgeCostLabel = "Costo del tuo ponte";
        // Ends with ": " so a typed name can follow on the same line. EnterNameTitle holds a
        // similar prompt with no colon.
        TypeYourNameLabel = "Digita il tuo nome: ";
        FinishedPrefix = "Finito: ";
        NextLevelOption = "Livello successivo";
        ContinueLevelOption = "Continua questo livello";
        TotalCostPrefix = "Costo totale: ";
        TotalWeightPrefix = "Peso totale: ";
        TotalStructurePrefix = "Struttura totale: ";
        CheapestRecordLabel = "Record (ponte più economico)";
        NoRecordsLabel = "(Nessun record disponibile)";
        BridgeLengthSuffix = " m (Lunghezza ponte)";
        BudgetShortLabel = "Budget";
        BuildInfoShortLabel = "Info costruzione";
        del = "Elimina";
        sair = "Esci";
        pausa = "Pausa";
        // OpenJointHint ties the open joint to the piston material, and SetJointNormalHint
        // describes switching a joint back.
        OpenJointHint = "Giunto aperta (da usare con pistone)";
        SetJointNormalHint = "Imposta giunto su Normale";
        screenshot = "Immagine";
        LeftMarginLabel = "Margine sinistro";
        RightMarginLabel = "Margine destro";
        TopView = "Visuale dall'alto";
        CenterViewLabel = "Visuale centrale";
        // Both strings break the line after the first word and indent the second line with a
        // space. SelectionPrefix ends with an open parenthesis, like the test descriptions, so
        // appended text must close it.
        MoveSelectionHint = "Sposta selezione \n (fai clic per confermare)";
        SelectionPrefix = "Selezione \n (";
        SelectNothingOption = "Nessuna selezione";
        DeleteSelectedOption = "Elimina selezione";
        DuplicateSelectedOption = "Duplica selezione";
        MoveSelectedOption = "Sposta elemento selezionato";
        MapMenuOption = "Menu mappe";
        // Each map or build option has a name and a one-line description. DeckOption holds
        // "Carreggiata", the same word as DeckMaterial and the three deck labels, in yet another
        // field.
        MapMenuDescription = "Usa altra mappa";
        SaveMapOption = "Salva mappa";
        SaveMapDescription = "Salva costruzione";
        LoadMapOption = "Carica mappa";
        LoadMapDescription = "Carica un progetto salvato";
        RestartMapOption = "Riavvia mappa";
        RestartMapDescription = "Annulla e riavvia questa mappa";
        DeckOption = "Carreggiata";
        DeckOptionDescription = "Costruzione automatica carreggiata";
        CrossbarsOption = "Barre trasversali";
        CrossbarsDescription = "Costruzione automatica barre trasversali";
        MirrorBuildOption = "Costruisci a specchio";
        MirrorBuildDescription = "Costruzione automatica struttura a specchio";
        ExpertModeOption = "Modalità esperto";
        // The "(x)" matches the x key for expert/normal mode in HelpExpertKeys.
        // NormalModeDescription uses the same key.
        ExpertModeDescription = "Passa a modalità esperto (x)";
        NormalModeOption = "Modalità normale";
        NormalModeDescription = "Passa a modalità normale (x)";
        // ComplexStructureHint, near the end of the constructor, is its counterpart. The same
        // "Struttura semplice" wording also appears as the l key action in HelpExpertActions.
        SimpleStructureHint = "Struttura semplice";
        // Names the page keys in Italian key labels (PgGiù, PgSu). GridBackwardOption uses the opposite
        // one.
        GridForwardOption = "Griglia avanti (PgGiù)";
        GridBackwardOption = "Griglia indietro (PgSu)";
        ConfirmButton = "Conferma";
        InfoLabel = "Info";
        // These confirm texts put a statement, then "\n\n", then a short question. q08 to q10
        // further down follow the same pattern, and q12 ends with a single "\n" after its
        // question.
        RestartConfirmMessage = "Riavviando la mappa perderai la tua costruzione attuale. \n\nRiavviare?";
        LoadConfirmMessage = "Caricando una mappa salvata perderai la tua costruzione attuale. \n\nCaricare?";
        ProfileNamePrompt = "Digita un nome per il tuo profilo.";
        ProfileSlotsFullMessage = "Tutti gli slot dei profili sono stati usati.\n\nPer poter creare un nuovo profilo, devi eliminarne uno di quelli già esistenti. ";
        DeleteProfileConfirm = "I profili eliminati non possono essere recuperati. \n\nVuoi eliminare il profilo selezionato? ";
        ExitGameConfirm = "Vuoi uscire dal gioco?";
        // sim and cancel hold the two answer texts. cancel and mensagem57 both hold "Annulla" in
        // separate fields.
        sim = "Sì";
        cancel = "Annulla";
        exit = "Esci dal gioco";
        DeleteProfileLabel = "Elimina profilo";
        LoadProfileLabel = "Carica profilo";
        // st00 repeats hint_play. stq1 to stq3 name three graphics quality levels with words other
        // than GraphicsQualityLevels, so the two sets must be edited separately.
        st00 = "Inizia a giocare";
        st01 = "Scegli risoluzione";
        st02 = "Qualità grafica";
        stq1 = "Più veloce";
        stq2 = "Bene";
        stq3 = "Fantastico";
        st03 = "Lingua";
        // id1 to id8 are written in each language's own spelling and script, for example id5 in
        // Cyrillic. Unlike every other value here, they are not Italian text; id8 is the one that
        // names Italian.
        id1 = "English";
        id2 = "Português";
        id3 = "Deutsch";
        id4 = "Polski";
        id5 = "Русский";
        id6 = "Français";
        id7 = "Español";
        id8 = "Italiano";
        st04 = "Modalità finestra";
        // EditorRestartMap repeats RestartMapOption, and EditorSaveMap repeats SaveMapTitle, in
        // separate fields.
        EditorTestMap = "Prova la tua mappa";
        EditorExitMap = "Esci dall'opzione Modifica mappa";
        EditorRestartMap = "Riavvia mappa";
        ChooseTextureLabel = "Scegli trama";
        EditorPaintTexture = "Colora trama";
        EditorEditHeights = "Modifica altezze";
        EditorPlaceTrees = "Posiziona alberi";
        PlaceBuildingsLabel = "Posiziona edifici";
        EditorMaterialList = "Elenco materiale (per giocare)";
        EditorTestsList = "Elenco test (per giocare)";
        EditorSkyAndSun = "Cielo e sole";
        EditorPlaceAnchors = "Posiziona ancoraggi fissi";
        EditorSaveMap = "Salva la tua mappa";
        EditorLoadCustomMap = "Carica una mappa personalizzata";
        NewMapConfigTitle = "Nuova configurazione mappa";
        // The three height and size labels end with ": " for a value. BaseTextureLabel ends with
        // only a space and no colon.
        RoadHeightLabel = "Altezza terreno: ";
        WaterHeightLabel = "Altezza acqua: ";
        RiverSizeLabel = "Larghezza fiume: ";
        BaseTextureLabel = "Trama di base ";
        SelectMaterialsHint = "Seleziona materiali disponibili (per giocare)";
        DefineTestsHint = "Definisci i collaudi del ponte (per giocare)";
        SkylineLabel = "Cielo";
        FogDistanceLabel = "Densità nebbia";
        FogColorLabel = "Colore nebbia";
        AmbientColorLabel = "Colore ambiente";
        SaveMapTitle = "Salva la tua mappa";
        FileNameLabel = "Nome file: ";
        LoadCustomMapTitle = "Carica una mappa personalizzata salvata";
        SelectedFileLabel = "File selezionato: ";
        // The C# escape "\\" yields one backslash, so the shown text reads "\custom folder".
        CustomMapsSaveNote = "(Le mappe personalizzate saranno salvate in \\custom folder)";
        CustomMapsTitle = "Mappe personalizzate";
        CreateNewMapOption = "Crea una nuova mappa";
        LoadSavedMapOption = "Carica una mappa salvata";
        custom = "Mappa personalizzata";
        // vento_nivel and terremoto_nivel are identical, each ending with a space so a number can
        // follow. For example, "Livello 3".
        vento_nivel = "Livello ";
        terremoto_nivel = "Livello ";
        unlocked = "Usa mappe sbloccate";
        // mensagem96 holds the same text as SelectNothingOption, in a separate field.
        mensagem94 = "Dimensione minima richiesta";
        mensagem95 = "Ostacolo rilevato";
        mensagem96 = "Nessuna selezione";
        ProfileInUseMessage = "Questo profilo è attualmente in uso. \nPer eliminarlo devi prima caricare un altro profilo.";
        // ed55 repeats EditorEditHeights, and ed54 repeats mensagem07. ed56, ed59, ed61 and ed64
        // are bracketed mouse instructions that follow the action lines just above them. ed62 and
        // ed70 hold the same words, the second with ": " for a value; ed68 and ed69 end the same
        // way, as in "Forza: " followed by a number.
        ed51 = "Modifica mappa";
        ed52 = "Salvataggio...";
        ed53 = "Attendere prego...";
        ed54 = "Caricamento mappa...";
        ed55 = "Modifica altezze";
        ed56 = "(Clic sinistro per aumentare, clic e maiusc per diminuire)";
        ed57 = "Tinteggiatura ambiente...";
        ed58 = "Posizionamento alberi...";
        ed59 = "(Clic sinistro per posizionare, clic e maiusc per rimuovere)";
        ed60 = "Modifica edifici...";
        ed61 = "(Clic sinistro per ruotare, clic destro per eliminare)";
        ed62 = "Altezza fissa";
        ed63 = "Ancoramenti fissi";
        ed64 = "(Clic sinistro per rimuovere questo ancoramento)";
        ed65 = "Seleziona oggetto";
        ed66 = "Seleziona albero";
        ed67 = "Seleziona materiale";
        ed68 = "Dimensione: ";
        ed69 = "Forza: ";
        ed70 = "Altezza fissa: ";
        PlayCustomMapsOption = "Usa mappe personalizzate";
        WorldRecordsOption = "Record mondiali";
        LevelScoreLabel = "Punteggio livello";
        TotalScoreLabel = "Punteggio totale";
        WorldRecordsTitle = "Record mondiali";
        CheapestBridgesOption = "Ponti più economici";
        FewestPartsLabel = "Minor numero pezzi usati";
        LightestBridgesOption = "Ponti più leggeri";
        // pagina ends and records starts with a space, so a number fits after the first or before
        // the second. For example, "Pagina 2" and "15 Record".
        pagina = "Pagina ";
        records = " Record";
        ante_page = "Pagina precedente";
        prox_page = "Pagina successiva";
        // The three ranking titles run cost, parts, weight. This is the same order as
        // CheapestBridgesOption, FewestPartsLabel and LightestBridgesOption just above.
        lista_rank1 = "Classifica mondiale: costi";
        lista_rank2 = "Classifica mondiale: pezzi";
        lista_rank3 = "Classifica mondiale: peso";
        EndTitle = "Fine";
        CongratulationsTitle = "Congratulazioni";
        GameCompletedMessage = "Hai terminato il gioco!";
        // Both labels end with ": " so a score or position can follow directly.
        FinalScoreLabel = "Il tuo punteggio finale: ";
        WorldRankingPositionLabel = "Posizione classifica mondiale: ";
        // moeda is the bare currency symbol with no space on either side. sem_recorde holds a
        // shorter wording than NoRecordLabel for the no-record case.
        moeda = "€";
        sem_recorde = "(Nessun record)";
        q08 = "Uscendo dalla Modalità modifica perderai tutti i cambiamenti non salvati. \n\nUscire?";
        q09 = "Riavviando la nuova mappa perderai tutte le modifiche non salvate. \n\nRiavviare?";
        q10 = "Caricando una mappa perderai tutte le modifiche non salvate. \n\nCaricare?";
        efeitos = "Effetti visuale";
        sombra = "Disegna ombre";
        copy1 = "Impossibile effettuare di nuovo l'attivazione. Contattare il supporto clienti. Error 42 ";
        copy2 = "Attivazione non possibile. Nessuna connessione al server.";
        // mensagem97 and mensagem98 state two conditions for building the deck: mirror mode on,
        // and grid level 1.
        mensagem97 = "Per costruire l'impalcato è necessaria la modalità a specchio";
        mensagem98 = "L'impalcato deve essere costruito sul livello di griglia 1";
        mensagem99 = "Ancoraggio a specchio non trovato";
        mensagem100 = "Materiale non disponibile. ";
        ComplexStructureHint = "Struttura complessa";
        q11 = "Un file con questo nome esiste già. \nSovrascrivere?";
        // pausa2 holds "Riprendi", the resume text, while pausa holds "Pausa". These two stand for
        // the two states of the same action.
        pausa2 = "Riprendi";
        LoadMapTitle = "Carica mappa";
        ed72 = "Modifica altezze: fissa valore normale a zero";
        ed73 = "Elimina file";
        // The prompt ends with "\n" after the question, unlike q11 and the earlier confirm texts.
        q12 = "Le mappe eliminate non potranno più essere usate. \nEliminare mappa personalizzata?\n";
        DuplicateProfileNameMessage = "Un profilo con questo nome esiste già. \nDigita un altro nome per il profilo.";
        mapa_custom = "Mappa";
        ColorModeOption = "Modalità colore";
        ColorModeDescription = "Modalità colore normale";
        // BridgePrefix and BudgetPrefix end with ": ". BudgetLabel ("Budget ") and
        // BudgetShortLabel ("Budget") are further variants of the same word, each in its own
        // field.
        BridgePrefix = "Ponte: ";
        BudgetPrefix = "Budget: ";
        // del_susp names deleting a suspension cable. The general delete text is del, "Elimina".
        del_susp = "Elimina cavo di sospensione";
        // The fifth help page's title is just "Guida", without the ": " subtitle the other help
        // titles carry. Its page hint, hint_page5, names the page instead.
        help_titulo_page5 = "Guida";
        hint_page5 = "Cavi di sospensione";
        // Starts with "\n" so the heading sits one line down, and uses "\n\n\n" to leave two blank
        // lines before the last paragraph. Like the other help texts, its layout rests on these
        // escapes alone.
        help_page5 = "\nCavo di sospensione:\n\nPer consentire la massima capacità, un cavo di sostegno deve sempre essere a forma di parabola.\n\n\nRicorda quindi di definire innanzitutto l'inizio e la fine del cavo di sospensione, poi sposta il mouse in basso per regolarne la tensione facendogli assumere una forma di parabola.";
        // obj_grupo1 to obj_grupo3 use a slash to split a category from a sub-group. The first two
        // reuse the words of grupo1 and grupo2.
        obj_grupo1 = "Oggetti/Campagna";
        obj_grupo2 = "Oggetti/Città";
        obj_grupo3 = "Oggetti/Accessori";
        demo01 = "Non disponibile nella versione demo";
        instala01 = "Contiene versioni nelle seguenti lingue";
        demo02 = "Versione demo";
        copy3 = "Internal Error 7394";
        // Same line layout as HelpMouseControls and shown next to the same
        // HelpMouseControlsDetails column, so its line count must not differ. Only the fourth
        // mouse line differs ("Tasto 2 + ctrl" instead of "Tasto 3 + movimento").
        MacMouseKeyboardControls = "Navigazione mouse\n\nTasto 1 \nTasto 2\nTasto 2 + movimento\nTasto 2 + ctrl \nRotellina \n\nNavigazione tastiera\n\nW-A-S-D\nW-A-S-D + maiusc \nW-A-S-D + ctrl \nFrecce \nFrecce + ctrl\nK - Z";
        // Same layout as HelpFunctionKeys (heading, then three groups of four split by blank
        // lines), with each key written as "fn+fN". It must keep the same line count so
        // KeyShortcutsActions still lines up.
        MacShortcutKeys = "Tasti di scelta rapida\n\n fn+f1 \n fn+f2 \n fn+f3 \n fn+f4 \n\n fn+f5 \n fn+f6 \n fn+f7 \n fn+f8 \n\n fn+f9 \n fn+f10 \n fn+f11 \n fn+f12 ";
        // Four-line alternative to HelpExpertKeysExtra. Its line count must match ViewKeysActions for the
        // actions to stay on the right key.
        m208c_mac = " Invio \n Spazio \n Y \n H ";
    }
}
