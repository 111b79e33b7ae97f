/*
 * Holds the Portuguese text for the game's menus, help pages, build panels, test messages, map
 * editor and profile dialogs, with one public string field per piece of text. The constructor
 * gives each string field a default literal. Unity serializes the public fields of a
 * MonoBehaviour, so values stored on a component in a scene or prefab are applied after
 * construction and replace these literals. Many strings are fragments that are joined with numbers
 * or names, so their leading or trailing spaces, colons and open brackets are part of the visible
 * layout. The multi-line help strings come in pairs of key and action columns whose rows line up
 * only while their "\n" counts match.
 */
using System;

/// <summary>
/// The public fields below are what Unity stores for each instance of this component and shows in
/// the Inspector. Text edited there is kept in the scene or prefab that holds the component, not in
/// this source.
/// </summary>
[Serializable]
public class LocalizationStrings : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The constructor never sets this reference. It stays null until a text asset is assigned to
    /// the component, so any code that reads it has to cope with null when nothing is assigned.
    /// </summary>
    public UnityEngine.TextAsset creditos_txt;

    /// <summary>
    /// The fields from here down are plain text slots with no logic. Callers read them by name, so
    /// their declaration order decides nothing. Renaming a field changes its serialized name, and
    /// Unity will not carry a value stored under the old name over to the new one.
    /// </summary>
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
    public string MaterialRoad;
    public string MaterialPiston;
    public string MaterialIron;
    public string MaterialConcrete;
    public string MaterialSuspension;
    public string JointsLabel;
    public string MovableJointsLabel;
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
    public string MeterUnit;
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
    public string TimeSimulationLabel;
    public string horas;
    public string ProfilesTitle;
    public string NextMapPrompt;
    public string FieldMapLabel;
    public string CityMapLabel;
    public string CanyonMapLabel;
    public string MixedMapLabel;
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
    public string TonUnit;
    public string KgUnit;
    public string total;
    public string TestBridgeButton;
    public string PanelCenterCamera;
    public string CamerasButton;
    public string InfoButton;
    public string OptionsButton;
    public string MenuButton;
    public string PanelUndo;
    public string SelectButton;
    public string BuildOptionsTitle;
    public string AvailableMaterialsTitle;
    public string next;
    public string MovementStressOption;
    public string StressMovementDesc;
    public string StressJointsOption;
    public string StressJointsDesc;
    public string AngularStressOption;
    public string StressAngleDesc;
    public string TotalStressOption;
    public string ShowStressDesc;
    public string NoStressOption;
    public string DisableDesc;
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
    public string OpenBridgeDesc;
    public string CloseBridgeDesc;
    public string OpenBridgeOption;
    public string CloseBridgeOption;
    public string TanksTest;
    public string TanksTestDescription;
    public string slower;
    public string faster;
    public string falhou;
    public string edit;
    public string JointsLabelPrefix;
    public string BreaksLabel;
    public string CenterCameraOption;
    public string CamerasOption;
    public string ShowStressToggle;
    public string AutoActionCameraOption;
    public string RunOfficialTestsOption;
    public string SimulationSpeedOption;
    public string ManualTestsOption;
    public string BridgeInfoTitle;
    public string TotalCostLabel;
    public string TotalWeightLabel;
    public string TotalPiecesLabel;
    public string RecordLabel;
    public string NoRecordInfoLabel;
    public string LengthSuffix;
    public string BudgetLabel;
    public string ConstructionInfoTitle;
    public string JointsUsedLabel;
    public string FixedLabel;
    public string TotalConnectionsLabel;
    public string BreaksCountLabel;
    public string metros;
    public string RxModeOption;
    public string RxModeDesc;
    public string AutoFocusOption;
    public string AutoFocusDesc;
    public string PresentationOption;
    public string PresentationDesc;
    public string VehicleCamera1Option;
    public string VehicleCamera1Desc;
    public string VehicleCamera2Option;
    public string VehicleCamera2Desc;
    public string VehicleCamera3Option;
    public string VehicleCamera3Desc;
    public string ChangeCarOption;
    public string ChangeVehicleDesc;
    public string NewRecordTitle;
    public string NewRecordMessage;
    public string OldRecordLabel;
    public string YourBridgeCostLabel;
    public string TypeYourNameLabel;
    public string FinishedLabel;
    public string NextMapOption;
    public string ContinueLevelOption;
    public string TotalCostPrefix;
    public string TotalWeightPrefix;
    public string TotalPiecesPrefix;
    public string RecordOption;
    public string NoRecordOption;
    public string MetersLengthSuffix;
    public string BudgetPrefix;
    public string InfoTitle;
    public string del;
    public string sair;
    public string pausa;
    public string MovableJointOption;
    public string NormalJointOption;
    public string screenshot;
    public string LeftMarginCamera;
    public string RightMarginCamera;
    public string TopView;
    public string CenterCameraAction;
    public string MoveSelectionHint;
    public string SelectionPrefix;
    public string SelectNothingOption;
    public string DeleteSelectedOption;
    public string DuplicateSelectedOption;
    public string MoveSelectedOption;
    public string MapMenuOption;
    public string MapMenuDesc;
    public string SaveMapOption;
    public string SaveMapDesc;
    public string LoadMapOption;
    public string LoadMapDesc;
    public string RestartMapOption;
    public string RestartDesc;
    public string DeckOption;
    public string CreateRoadDesc;
    public string CrossbarsOption;
    public string XStructuresDesc;
    public string MirrorBuildOption;
    public string MirrorBuildDesc;
    public string ExpertModeOption;
    public string ExpertModeDesc;
    public string NormalModeOption;
    public string NormalModeDesc;
    public string SimpleStructureOption;
    public string GridBackwardOption;
    public string GridForwardOption;
    public string ConfirmButton;
    public string InformationLabel;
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
    public string ChooseTextureOption;
    public string EditorPaintTexture;
    public string EditorEditHeights;
    public string EditorPlaceTrees;
    public string InsertBuildingsOption;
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
    public string CustomFolderHint;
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
    public string TotalPointsLabel;
    public string WorldRecordsLabel;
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
    public string FinishedTitle;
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
    public string CompleteStructureOption;
    public string q11;
    public string pausa2;
    public string LoadMapTitle;
    public string ed72;
    public string ed73;
    public string q12;
    public string DuplicateProfileNameMessage;
    public string mapa_custom;
    public string ColorfulOption;
    public string ColorfulDesc;
    public string BridgeLabel;
    public string BridgeBudgetLabel;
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
    public string MacMouseKeys;
    public string MacShortcutKeys;
    public string m208c_mac;

    /// <summary>
    /// Unity runs this when it creates the component, before it loads any serialized data. A value
    /// already stored for a field on a component instance overrides the literal set here. Editing a
    /// literal below therefore reaches only components created afterwards, or ones whose stored
    /// values are reset.
    /// </summary>
    public LocalizationStrings()
    {
        versao = "Bridge Project (v.1.2)";
        nome_jogador = "Jogador";
        vazio = "";
        hint_back = "voltar";
        hint_page1 = "Bem vindo";
        hint_page2 = "Navegação";
        hint_page3 = "Atalhos";
        hint_page4 = "Modo expert";
        // hint_play and hint_start hold the same text but are separate fields, so changing one
        // leaves the other as it is.
        hint_play = "Iniciar jogo";
        hint_load = "Carregar perfil";
        hint_start = "Iniciar jogo";
        hint_loadpro = "Selecionar perfil";
        // This holds the same text as ContinueLabel further down. The two are independent, so the
        // wording can differ between screens if only one is edited.
        hint_continue = "Continuar";
        hint_resetoptions = "Reiniciar opções";
        close = "Fechar";
        // This one label covers both states of the sound toggle, so no separate on and off string
        // exists for it.
        som = "Som liga / desliga";
        NewGameLabel = "Novo jogo";
        MoreOptionsLabel = "Mais opções";
        FewerOptionsLabel = "Menos opções";
        ContinueLabel = "Continuar";
        CreateMapsOption = "Criar mapas";
        HelpWelcomeTitle = "Ajuda: Bem vindo";
        // "\n\n" separates paragraphs and a single "\n" breaks a line inside a paragraph. No key
        // column sits beside this text, so unlike the paired help strings its line count can
        // change freely.
        WelcomeHelpText = "Bem vindo ao Bridge Project !  \n\nSeu objetivo é construir pontes usando materiais diferentes.\nSuas construções serão testadas de modos variados, e precisam resistir a veículos de pesos leves e outros bastante pesados.\n\nEscolha os materiais e crie o desenho de sua ponte a cada mapa.\nExistem incontáveis soluções para cada mapa.\n\nDivirta-se!";
        HelpControlsTitle = "Ajuda: Controles";
        // This text is paired row by row with HelpMouseControlsDetails. Row 0 is "Mouse" and row 6 is
        // "Roda do mouse" in the keys, while the actions start with two empty rows and put "Zoom
        // mais / menos" at row 6. Adding or removing a "\n" in either string shifts every later
        // row against its partner.
        HelpMouseControls = "Mouse\n\nBotão 1 \nBotão 2\nBotão 2 + mover\nBotão 3 + mover \nRoda do mouse \n\nNavegação pelo Teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nSetas \nSetas + Ctrl\nK -Z";
        // The two leading "\n" stand in for the "Mouse" heading and the blank row under it in
        // HelpMouseControls. The four "\n" after the zoom line cover the keyboard heading block, so
        // "Mover câmera" lands on row 10 beside "W-A-S-D".
        HelpMouseControlsDetails = "\n\nCriar estrutura\nSelecionar objetos \nRotacionar câmera \nMover câmera \nZoom mais / menos \n\n\n\nMover câmera \nRotacionar câmera \nMover câmera rapidamente \nRotacionar câmera \nRotacionar câmera rapidamente \nZoom mais / menos";
        HelpControlsIITitle = "Ajuda: Controles II";
        // This column is paired with KeyShortcutsActions. The heading plus a blank row, then four
        // keys per block with a blank row between blocks, must match the two leading "\n" and the
        // blank rows in the actions text.
        HelpFunctionKeys = "Teclas / atalhos\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
        KeyShortcutsActions = "\n\n Câmera #1 - padrão \n Câmera visão superior \n Câmera margem esquerda \n Câmera margem direita \n\n Câmera veículos #1 \n Câmera veículos #2 \n Câmera veículos #3 \n Câmera veículos #4 \n\n Salvar mapa \n Carregar mapa \n Menu de opções \n Screenshot";
        // Rows line up with HelpMaterialActions. Row 0 is empty, row 1 is the "Materiais" heading
        // and row 2 is blank, so " 1 " falls on row 3, beside " usar madeira " in the actions
        // text.
        HelpMaterialKeys = "\nMateriais\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
        // The three leading "\n" match the three header rows of HelpMaterialKeys. The material
        // order here (wood, iron, steel, cables, pistons, suspension, concrete, road) differs from
        // the order of the Material fields and of hint_mat1 to hint_mat8, so key number n does not
        // point to hint_matn.
        HelpMaterialActions = "\n\n\n usar madeira \n usar ferro \n usar aço \n usar cabos \n usar pistões \n cabos de suspensão \n bases de concreto \n estrada";
        HelpControlsIIITitle = "Ajuda: Controles III";
        // Traced row by row against HelpExpertActions: row 0 is the "Modo expert" heading, rows 1
        // to 7 hold the keys x, l, b, n, m, r and f, row 8 is blank, and rows 9 to 14 hold u, o,
        // +, -, t and p. For example, row 9 is " u ", beside " desfazer ".
        HelpExpertKeys = "Modo expert \n x \n l \n b \n n \n m \n r \n f \n\n u \n o \n + \n - \n t \n p";
        // The single leading "\n" stands in for the "Modo expert" heading row, and the blank row
        // after " diminui nível do grid " matches the blank row after " f ". The x, u, PgUp and
        // PgDn hints in ExpertModeDesc, PanelUndo and the grid options repeat keys from these
        // columns, so a key change has to be made in all of those places.
        HelpExpertActions = "\n modo normal / expert \n estrutura simples \n criar barras em X \n construir estrada  \n construir espelhado \n aumenta nível do grid \n diminui nível do grid \n\n desfazer \n refazer \n aumenta hora do dia \n diminui hora do dia \n inicia / para a simulação \n pausa a simulação";
        // The four rows pair one for one with the four rows of ViewKeysActions.
        HelpExpertKeysExtra = " Enter \n Espaço \n Insert \n Home ";
        ViewKeysActions = "reiniciar mapa \n modo de seleção \n informações da ponte \n centralizar câmera";
        ChooseMapGroupTitle = "Escolha o grupo de mapas";
        // The four map group names run in the order Campo, Cidade, Cânion, Variado. FieldMapLabel,
        // CityMapLabel, CanyonMapLabel and MixedMapLabel follow the same order with a "#" suffix.
        grupo1 = "Campo";
        grupo2 = "Cidade";
        grupo3 = "Cânion";
        grupo4 = "Variado";
        ChooseLevelTitle = "Escolha o mapa";
        // The trailing space after the colon leaves room for the map name or number that follows
        // it on the same line.
        MapLabel = "Mapa: ";
        tests = "Testes";
        materiais = "Materiais:";
        // The eight Material fields run in the order wood, steel, cables, road, piston, iron,
        // concrete, suspension. hint_mat1 to hint_mat8 and mensagem81 to mensagem88 follow this
        // same order, so, for example, MaterialIron, hint_mat6 and mensagem86 all refer to iron.
        MaterialWood = "Madeira";
        MaterialSteel = "Aço";
        MaterialCables = "Cabos";
        MaterialRoad = "Estrada";
        MaterialPiston = "Pistões";
        MaterialIron = "Ferro";
        MaterialConcrete = "Concreto";
        MaterialSuspension = "Suspensão";
        JointsLabel = "Juntas";
        MovableJointsLabel = "Juntas móveis";
        // WoodDeckLabel, SteelDeckLabel and IronDeckLabel hold the same text with a trailing space. They are
        // still separate fields, so each must be edited on its own.
        WoodDeckLabel = "Estrada ";
        SteelDeckLabel = "Estrada ";
        IronDeckLabel = "Estrada ";
        // The index follows the Material field order, not the number keys in the help text.
        // hint_mat2 is "usar aço", while key 2 in HelpMaterialActions is iron.
        hint_mat1 = "usar madeira";
        hint_mat2 = "usar aço";
        hint_mat3 = "usar cabos";
        hint_mat4 = "usar estrada";
        hint_mat5 = "usar pistão";
        hint_mat6 = "usar ferro";
        hint_mat7 = "usar concreto";
        hint_mat8 = "usar cabos de suspensão";
        // t_anchor and t_anchor2 hold the same texts as JointsLabel and MovableJointsLabel. Each
        // field is stored on its own, so changing one pair does not change the other.
        t_anchor = "Juntas";
        t_anchor2 = "Juntas móveis";
        MeterUnit = "m";
        NewGameTitle = "Novo jogo";
        EnterNameTitle = "Digite seu nome";
        OptionsTitle = "Opções";
        // The slider labels on the options screen (graphics quality, vegetation, music volume,
        // master volume and grid transparency) all start with one space. The checkbox labels that
        // follow are lowercase and have no leading space.
        GraphicsQualityLabel = " Qualidade gráfica";
        // Both ends of the quality slider are in one string. The run of spaces places "Rápida" at
        // the left end and "Melhor" at the right end, so shortening either word moves the other
        // one out of place.
        GraphicsQualityLevels = "Rápida                        Melhor";
        VegetationLabel = " Vegetação";
        // The spacing is set the same way as GraphicsQualityLevels so that both range labels have
        // the same layout.
        VegetationRange = "Nenhuma                     Melhor";
        MusicVolumeLabel = " Volume da música";
        MasterVolumeLabel = " Volume geral";
        GridTransparencyLabel = " Transparência do Grid";
        CameraShakeLabel = "balançar câmera";
        AutoCamerasLabel = "câmeras automáticas";
        HighlightBrokenLabel = "destacar peças quebradas";
        TimeSimulationLabel = "Simulação de horário";
        // This is an abbreviation that goes after an hour value in the time-of-day option. The
        // period is part of the text.
        horas = "hrs.";
        ProfilesTitle = "Perfis";
        NextMapPrompt = "Escolha o próximo mapa";
        // The "#" ends the label so that a map number can follow it directly. For example, the
        // label and the number 3 read "Campo #3".
        FieldMapLabel = "Campo #";
        CityMapLabel = "Cidade #";
        CanyonMapLabel = "Cânion #";
        MixedMapLabel = "Variado #";
        help = "Ajuda";
        options = "Opções";
        finished = "Finalizado";
        // These three strings form the on-screen guide while a suspension cable is placed: a
        // title, the tension hint tied to mouse movement, and the left-click or right-click
        // ending. mensagem91 covers the same step as a single-line message.
        SuspensionInstallTitle = "Instalando cabos de suspensão";
        SuspensionTensionHint = "Movimente o mouse para escolher a tensão";
        SuspensionFinishHint = "Botão esquerdo para finalizar (direito cancela)";
        // vento1 and vento2 sit on either side of a speed value. With 80 between them the line
        // reads "Vento: 80 km/h". The space that starts vento2 separates the number from the unit.
        vento1 = "Vento: ";
        vento2 = " km/h";
        quake01 = "Terremoto";
        vindo = "testes:";
        // The trailing space separates the label from the grid level number that follows it, as in
        // "Nível do Grid 2".
        grid1 = "Nível do Grid ";
        // This holds the same text as falhou further down. The two are independent fields.
        mensagem01 = "Ponte fracassou.";
        // mensagem02, mensagem02b and mensagem02c are fragments with numbers between them. Joined
        // with 2 and 5 they read "Teste 2 de 5 finalizado.", which is why the first two end in a
        // space and the third starts with one.
        mensagem02 = "Teste ";
        mensagem02b = " de ";
        mensagem02c = " finalizado.";
        mensagem03 = "Parabéns, mapa finalizado!";
        mensagem04 = "Salvando...";
        mensagem05 = "Salvo.";
        mensagem06 = "Erro salvando.";
        mensagem07 = "Carregando mapa...";
        mensagem08 = "Carregado.";
        mensagem09 = "Erro carregando.";
        // The on and off pairs are not ordered the same way. mensagem10 is off and mensagem11 is
        // on, while 12/13, 14/15 and 16/17 each give the on state first and the off state second.
        mensagem10 = "Auto-foco: desligado";
        mensagem11 = "Auto-foco: ativo";
        mensagem12 = "Construir estrada : ativo";
        mensagem13 = "Construir estrada : desligado";
        mensagem14 = "Usar barras em X : ligado";
        mensagem15 = "Usar barras em X : desligado";
        mensagem16 = "Constuir espelhado : ativo";
        mensagem17 = "Constuir espelhado : desligado";
        mensagem50 = "Pausa";
        mensagem51 = "Testando";
        mensagem52 = "Editando";
        mensagem53 = "Reiniciar";
        // mensagem54 ends with a space so that mode words can follow it. mensagem54a to
        // mensagem54d supply the mode words, and only mensagem54b has its own trailing space.
        // mensagem55 is a whole line of its own for the off state.
        mensagem54 = "Mostrar stress: ";
        mensagem54a = "movimento";
        mensagem54b = "juntas ";
        mensagem54c = "ângulo";
        mensagem54d = "total";
        mensagem55 = "Mostrar stress: desligado";
        mensagem56 = "Screenshot gravado.";
        mensagem57 = "Undo";
        // The trailing space leaves room for the current speed value to follow on the same line.
        mensagem58 = "Modo velocidade: ";
        mensagem59 = "Modo seleção";
        mensagem60 = "Modo expert";
        mensagem61 = "Modo normal";
        mensagem62 = "Material não disponível";
        mensagem63 = "Não tem dinheiro suficiente";
        mensagem64 = "Arquivo não encontrado.";
        mensagem65 = "Mapa vazio";
        mensagem67 = "Teste manual completo!";
        mensagem68 = "Refazer";
        // These eight confirmations follow the Material field order, so mensagem8n names the same
        // material as hint_matn.
        mensagem81 = "Madeira selecionada";
        mensagem82 = "Aço selecionado";
        mensagem83 = "Cabos selecionado";
        mensagem84 = "Estrada selecionada";
        mensagem85 = "Pistão selecionado";
        mensagem86 = "Ferro selecionado";
        mensagem87 = "Concreto selecionado";
        mensagem88 = "Cabos de suspensão selecionados";
        mensagem91 = "Escolha a tensão do cabo (click para finalizar)";
        mensagem92 = "Juntas unificadas";
        mensagem93 = "Nenhum veículo ativo";
        // The last digit of the field name is the car count, and each car counts as one tonne.
        // mensagem105 therefore reads 5 cars and 5t.
        mensagem101 = "Teste atual: 1 carro (1t)";
        mensagem102 = "Teste atual: 2 carros (2t)";
        mensagem103 = "Teste atual: 3 carros (3t)";
        mensagem104 = "Teste atual: 4 carros (4t)";
        mensagem105 = "Teste atual: 5 carros (5t)";
        mensagem106 = "Teste atual: 6 carros (6t)";
        mensagem107 = "Teste atual: 7 carros (7t)";
        mensagem108 = "Teste atual: 8 carros (8t)";
        mensagem109 = "Teste atual: 9 carros (9t)";
        // Each bus counts as 3t, and the last digit is the bus count. mensagem205 reads 5 buses
        // and 5 × 3 = 15t, and mensagem209 reads 27t.
        mensagem201 = "Teste atual: 1 ônibus (3t)";
        mensagem202 = "Teste atual: 2 ônibus (6t)";
        mensagem203 = "Teste atual: 3 ônibus (9t)";
        mensagem204 = "Teste atual: 4 ônibus (12t)";
        mensagem205 = "Teste atual: 5 ônibus (15t)";
        mensagem206 = "Teste atual: 6 ônibus (18t)";
        mensagem207 = "Teste atual: 7 ônibus (21t)";
        mensagem208 = "Teste atual: 8 ônibus (24t)";
        mensagem209 = "Teste atual: 9 ônibus (27t)";
        // Each train unit counts as 100t, and the last digit is the number of units. Only
        // mensagem301 words a single unit without "vagões". mensagem305 reads 5 × 100 = 500t.
        mensagem301 = "Teste atual: 1 trem (100t)";
        mensagem302 = "Teste atual: trem 2 vagões (200t)";
        mensagem303 = "Teste atual: trem 3 vagões (300t)";
        mensagem304 = "Teste atual: trem 4 vagões (400t)";
        mensagem305 = "Teste atual: trem 5 vagões (500t)";
        // The ship test has a single entry, and its figure is given in metres rather than tonnes.
        mensagem401 = "Teste atual: barco (8m)";
        // Each tank counts as 30t, and the last digit is the tank count. mensagem504 reads 4 × 30
        // = 120t, and mensagem509 reads 270t.
        mensagem501 = "Teste atual: 1 tanque (30t)";
        mensagem502 = "Teste atual: 2 tanques (60t)";
        mensagem503 = "Teste atual: 3 tanques (90t)";
        mensagem504 = "Teste atual: 4 tanques (120t)";
        mensagem505 = "Teste atual: 5 tanques (150t)";
        mensagem506 = "Teste atual: 6 tanques (180t)";
        mensagem507 = "Teste atual: 7 tanques (210t)";
        mensagem508 = "Teste atual: 8 tanques (240t)";
        mensagem509 = "Teste atual: 9 tanques (270t)";
        // pecas, TonUnit and KgUnit start with a space because each one goes after a number. For
        // example, 120 followed by pecas reads "120 peças".
        pecas = " peças";
        TonUnit = " Toneladas";
        KgUnit = " Kg";
        total = "Total";
        TestBridgeButton = "Testar ponte";
        PanelCenterCamera = "Centralizar câmera";
        CamerasButton = "Câmeras";
        InfoButton = "Informações";
        OptionsButton = "Opções";
        MenuButton = "Menu";
        // The "(u)" matches the undo key listed in HelpExpertKeys, so both places need to change
        // together if the key changes.
        PanelUndo = "Undo (u)";
        // The trailing space leaves room for text after the word. SelectionPrefix is used for the
        // selection state itself.
        SelectButton = "Selecionar ";
        BuildOptionsTitle = "Opções de construção";
        AvailableMaterialsTitle = "Materiais disponíveis";
        next = "Próximo mapa";
        // Each stress option comes as a short label followed by a longer description. The same
        // four modes appear as mensagem54a to mensagem54d in the status message.
        MovementStressOption = "Stress: movimento";
        StressMovementDesc = "Stress baseado no movimento";
        StressJointsOption = "Stress: juntas";
        StressJointsDesc = "Stress baseado nas juntas";
        AngularStressOption = "Stress: ângulo";
        StressAngleDesc = "Stress baseado no ângulo";
        TotalStressOption = "Mostrar stress";
        ShowStressDesc = "Mostrar stress das peças";
        NoStressOption = "Desativar";
        DisableDesc = "Não mostra o stress das peças";
        CarsTest = "Carros";
        // This description ends on an open "(" so that text appended after it closes the bracket.
        // TrainTestDescription, ShipTestDescription, WindTestDescription, EarthquakeTestDescription and TanksTestDescription end the same way.
        CarsTestDescription = "Teste com carros (";
        // The field name says trucks, but the text and its paired BusesTestDescription both name
        // buses. This matches the mensagem2xx bus messages.
        TrucksTest = "Ônibus";
        BusesTestDescription = "Teste com ônibus (";
        // The trailing space in "Trem " differs from the other test names, which have none.
        TrainTest = "Trem ";
        TrainTestDescription = "Teste com trem (";
        ShipTest = "Barcos";
        ShipTestDescription = "Teste com barcos (";
        WindStormTest = "Vento";
        WindTestDescription = "Teste com tempestade de vento (";
        EarthquakeTest = "Terremoto";
        EarthquakeTestDescription = "Teste com terremoto (";
        // OpenBridgeDesc holds the same text as OpenBridgeOption. CloseBridgeDesc, however, is
        // longer than CloseBridgeOption.
        OpenBridgeDesc = "Abrir a ponte";
        CloseBridgeDesc = "baixar o vão e fechar a ponte";
        OpenBridgeOption = "Abrir a ponte";
        CloseBridgeOption = "Fechar a ponte";
        TanksTest = "Tanques";
        TanksTestDescription = "Teste com tanques (";
        slower = "Devagar";
        faster = "Rápido";
        falhou = "Ponte fracassou.";
        edit = "Editar ponte";
        // JointsLabelPrefix ends with a space and BreaksLabel starts with one, so that two counts
        // fit on one line. With 12 and 3 the line reads "Juntas: 12 Quebras: 3".
        JointsLabelPrefix = "Juntas: ";
        BreaksLabel = " Quebras: ";
        CenterCameraOption = "Centralizar câmera";
        CamerasOption = "Câmeras";
        ShowStressToggle = "Mostrar stress";
        AutoActionCameraOption = "câmeras automáticas";
        RunOfficialTestsOption = "Rodar testes oficiais";
        SimulationSpeedOption = "Velocidade da simulação";
        ManualTestsOption = "Testes manuais";
        BridgeInfoTitle = "Informações da ponte";
        // TotalCostLabel through BudgetLabel repeat the texts of TotalCostPrefix through
        // BudgetPrefix further down, field for field. The two sets are independent and have to be
        // kept in step by hand.
        TotalCostLabel = "Custo total: ";
        TotalWeightLabel = "Peso total: ";
        TotalPiecesLabel = "Peças total: ";
        RecordLabel = "Recorde (ponte mais barata)";
        NoRecordInfoLabel = "(sem recorde)";
        LengthSuffix = "m de comprimento";
        // The leading space separates this label from a value before it on the same line.
        // BridgeBudgetLabel holds the same word with no leading space.
        BudgetLabel = " Orçamento: ";
        ConstructionInfoTitle = "Informações da construção";
        JointsUsedLabel = "Juntas utilizadas";
        FixedLabel = " Juntas fixas";
        TotalConnectionsLabel = "Total conecções";
        BreaksCountLabel = "Quebras";
        // metros starts with a space and spells the unit out. MeterUnit is the bare "m", and
        // LengthSuffix attaches "m de comprimento" directly to the number.
        metros = " metros";
        RxModeOption = "Modo RX";
        RxModeDesc = "torna o background em cinza";
        AutoFocusOption = "Auto-foco";
        AutoFocusDesc = "câmera segue o cursor";
        PresentationOption = "Apresentação";
        PresentationDesc = "câmera apresenta o mapa";
        // Each camera option is followed by its description. The numbers 1 to 3 in these labels go
        // with the view each Desc names: behind the car, beside the vehicle, and in front.
        VehicleCamera1Option = "Câmera veículo #1";
        VehicleCamera1Desc = "câmera atrás do carro";
        VehicleCamera2Option = "Câmera veículo #2";
        VehicleCamera2Desc = "câmera ao lado do veículo";
        VehicleCamera3Option = "Câmera veículo #3";
        VehicleCamera3Desc = "câmera frontal";
        ChangeCarOption = "Mudar carro ";
        ChangeVehicleDesc = "focalizar outro veículo";
        NewRecordTitle = "Novo Recorde";
        // The final "\n" breaks make the congratulation and the record note two lines. The text
        // ends on "Ponte mais barata: " so that the cost, for example with moeda in front, follows
        // directly.
        NewRecordMessage = "Parabéns! \nVocê conquistou um novo recorde para esse mapa.\nPonte mais barata: ";
        OldRecordLabel = "Recorde antigo";
        YourBridgeCostLabel = "Sua ponte";
        TypeYourNameLabel = "Entre seu nome: ";
        FinishedLabel = "Finalizado: ";
        NextMapOption = "Próximo mapa";
        ContinueLevelOption = "Continuar jogando este mapa";
        TotalCostPrefix = "Custo total: ";
        TotalWeightPrefix = "Peso total: ";
        TotalPiecesPrefix = "Peças total: ";
        RecordOption = "Recorde (ponte mais barata)";
        NoRecordOption = "(sem recorde)";
        MetersLengthSuffix = "m de comprimento";
        BudgetPrefix = " Orçamento: ";
        InfoTitle = "Informações";
        del = "Apagar";
        sair = "Sair";
        pausa = "Pausa";
        // This option and NormalJointOption switch a joint between its two kinds. The bracket
        // notes that movable joints go with pistons.
        MovableJointOption = "Tornar junta móvel (uso com pistão)";
        NormalJointOption = "Tornar junta normal";
        screenshot = "Screenshot";
        LeftMarginCamera = "Margem esquerda";
        RightMarginCamera = "Margem direita";
        TopView = "Visão superior";
        CenterCameraAction = "Centralizar câmera";
        // The "\n" puts the click hint on its own line under the state name.
        MoveSelectionHint = "Movendo seleção \n (click para finalizar)";
        // The string ends on an open bracket after a line break. The text appended after it, for
        // example a count, has to supply the closing bracket.
        SelectionPrefix = "Seleção \n (";
        SelectNothingOption = "desfazer seleção";
        DeleteSelectedOption = "apagar selecionados";
        DuplicateSelectedOption = "duplicar selecionados";
        MoveSelectedOption = "mover selecionados";
        MapMenuOption = "Menu de mapas";
        MapMenuDesc = "jogar outro mapa";
        SaveMapOption = "Salvar mapa";
        SaveMapDesc = "salva sua construção";
        LoadMapOption = "Carregar mapa";
        LoadMapDesc = "carrega um projeto salvo";
        RestartMapOption = "Reiniciar";
        RestartDesc = "reiniciar este mapa";
        DeckOption = "Criar estrada";
        CreateRoadDesc = "criar estrada automaticamente";
        CrossbarsOption = "Estruturas em X";
        XStructuresDesc = "criar estruturas em X automaticamente";
        MirrorBuildOption = "Construir espelhado";
        MirrorBuildDesc = "construir espelhado automaticamente";
        ExpertModeOption = "Modo expert";
        // The "(x)" in this description and in NormalModeDesc is the same key, which toggles
        // between the two modes in HelpExpertKeys.
        ExpertModeDesc = "ativa o modo expert (x)";
        NormalModeOption = "Modo normal";
        NormalModeDesc = "retorna ao modo normal (x)";
        SimpleStructureOption = "Estrutura simples";
        // The PgDn and PgUp keys named here are not listed in the expert key column of the help
        // text.
        GridBackwardOption = "Mover grid fundo (PgDn)";
        GridForwardOption = "Mover grid frente (PgUp)";
        ConfirmButton = "Confirmar";
        InformationLabel = "Informação";
        // Each confirmation puts "\n\n" between the warning and the question, so the question
        // stands on its own line after a blank one. LoadConfirmMessage also has a space after that
        // break, which indents its question by one character.
        RestartConfirmMessage = "Reiniciando o mapa você pode perder a construção atual. \n\nConfirma reiniciar?";
        LoadConfirmMessage = "Carregando um mapa você pode perder sua construção atual. \n\n Confirma carregar mapa?";
        ProfileNamePrompt = "Por favor, insira um nome para o perfil. ";
        ProfileSlotsFullMessage = "Todos espaços para perfis estão sendo usados.\n\nVocê precisa apagar um perfil para criar um novo. ";
        DeleteProfileConfirm = "Um perfil apagado não pode ser recuperado. \n\nVocê confirma apagar o perfil selecionado?";
        ExitGameConfirm = "Quer sair do jogo?";
        sim = "Sim";
        cancel = "Cancelar";
        exit = "Sair do jogo";
        DeleteProfileLabel = "Apagar perfil";
        LoadProfileLabel = "Carregar perfil";
        // st00 to st04 and stq1 to stq3 label the startup settings: start, resolution, graphics
        // quality with three named levels, language and windowed mode.
        st00 = "Iniciar o jogo ";
        st01 = "Escolher resolução";
        st02 = "Qualidade dos gráficos";
        stq1 = "Mais rápida";
        stq2 = "Boa";
        stq3 = "Fantástica";
        st03 = "Idioma";
        // Each language name is written in that language, not in Portuguese, so these eight
        // entries keep the same text in every translation.
        id1 = "English";
        id2 = "Português";
        id3 = "Deutsch";
        id4 = "Polski";
        id5 = "Русский";
        id6 = "Français";
        id7 = "Español";
        id8 = "Italiano";
        st04 = "modo janela";
        EditorTestMap = "Testar seu mapa";
        EditorExitMap = "Sair do editor de mapas";
        EditorRestartMap = "Reiniciar o mapa";
        ChooseTextureOption = "Escolha a textura";
        EditorPaintTexture = "Pintar o terreno";
        EditorEditHeights = "Alterar alturas";
        EditorPlaceTrees = "Colocar árvores";
        InsertBuildingsOption = "Inserir constuções";
        EditorMaterialList = "Lista de materiais (para o jogo)";
        EditorTestsList = "Lista de testes (para o jogo)";
        EditorSkyAndSun = "Sol e Céu";
        EditorPlaceAnchors = "Colocar juntas fixas";
        EditorSaveMap = "Salvar seu mapa";
        EditorLoadCustomMap = "Carregar um mapa editado";
        NewMapConfigTitle = "Configuração do mapa";
        // The editor's value labels end with ": " or a single space so that the value can follow
        // on the same line.
        RoadHeightLabel = "Altura da pista: ";
        WaterHeightLabel = "Altura da água: ";
        RiverSizeLabel = "Comprimento do rio: ";
        BaseTextureLabel = "Textura inicial ";
        SelectMaterialsHint = "selecionar a lista de materiais disponíveis (em jogo)";
        DefineTestsHint = "definir os testes (em jogo)";
        SkylineLabel = "Céu ";
        FogDistanceLabel = "Distância da neblina ";
        FogColorLabel = "Cor da neblina";
        AmbientColorLabel = "Luz ambiente ";
        SaveMapTitle = "Salvar seu mapa";
        FileNameLabel = "Nome do arquivo:";
        LoadCustomMapTitle = "Carregar um mapa editado";
        SelectedFileLabel = "Arquivo selecionado: ";
        // The doubled backslash is a C# escape and shows as a single backslash before "custom".
        CustomFolderHint = "(mapas são no diretório \\custom do jogo)";
        CustomMapsTitle = "Mapas editados";
        CreateNewMapOption = "Criar um novo mapa";
        LoadSavedMapOption = "Carregar um mapa salvo";
        // Both labels end with a space for a name or number that follows. custom reads "Mapa
        // editado " and mapa_custom the shorter "Mapa ".
        custom = "Mapa editado ";
        // vento_nivel and terremoto_nivel share the text "Nível " with a trailing space for the
        // level number. They are separate fields.
        vento_nivel = "Nível ";
        terremoto_nivel = "Nível ";
        unlocked = "Jogar mapas liberados";
        mensagem94 = "Tamanho mínimo necessário";
        mensagem95 = "Obstáculo detectado";
        mensagem96 = "Sem seleção";
        ProfileInUseMessage = "Este perfil está sendo usado.\nCarrege um perfil diferente, então você pode apagar o atual.";
        ed51 = "Editar mapa";
        ed52 = "Salvando";
        ed53 = "Por favor, aguarde...";
        ed54 = "Carregando mapa";
        ed55 = "Editando alturas";
        // The parenthesised editor hints (ed56, ed59, ed61 and ed64) explain the click and
        // modifier actions for the tool named in the line before each one.
        ed56 = "(click aumenta altura, click + Shift diminui altura do terreno)";
        ed57 = "Pintando terreno";
        ed58 = "Colocando árvores";
        ed59 = "(click adiciona, click + shift remove árvores)";
        ed60 = "Colocando construções";
        ed61 = "(botão esquerdo rotacionar, botão direito remover)";
        ed62 = "Altura fixa";
        ed63 = "Juntas fixas";
        ed64 = "(botão direito para remover junta fixa)";
        ed65 = "Selecionar objetos";
        ed66 = "Selecionar árvore";
        ed67 = "Selecionar textura";
        // ed68, ed69 and ed70 each end with ": " so that a numeric brush, strength or fixed-height
        // value can follow on the same line.
        ed68 = "Brush: ";
        ed69 = "Força: ";
        ed70 = "Altura fixa: ";
        PlayCustomMapsOption = "Jogar um mapa editado";
        WorldRecordsOption = "Recordes mundiais";
        LevelScoreLabel = "Pontos no mapa";
        TotalPointsLabel = "Pontos total";
        WorldRecordsLabel = "Recordes mundiais";
        CheapestBridgesOption = "Ponte mais barata";
        FewestPartsLabel = "Ponte com menos peças";
        LightestBridgesOption = "Ponte mais leve";
        // pagina ends with a space and records starts with one, so a page number and a count can
        // sit between them, as in "Página 2" and "50 recordes".
        pagina = "Página ";
        records = " recordes";
        ante_page = "Página anterior";
        prox_page = "Próxima página";
        // The three ranking lists follow the same cost, pieces and weight order as
        // CheapestBridgesOption, FewestPartsLabel and LightestBridgesOption.
        lista_rank1 = "Ranking mundial: Custo";
        lista_rank2 = "Ranking mundial: Peças";
        lista_rank3 = "Ranking mundial: Peso";
        FinishedTitle = "Finalizado";
        CongratulationsTitle = "Parabéns!";
        GameCompletedMessage = "Você finalizou o jogo. ";
        FinalScoreLabel = "Sua pontuação final: ";
        WorldRankingPositionLabel = "Sua posição no ranking mundial: ";
        // The currency symbol has no space, so a value written right after it reads "$1500".
        moeda = "$";
        sem_recorde = "(sem recorde)";
        // q08, q09 and q10 follow the editor's exit, restart and load actions. Each one uses the
        // same "\n\n" gap before its question as the in-game confirmations.
        q08 = "Saindo do editor você pode perder mudanças que não foram salvas.\n\nConfirma sair?";
        q09 = "Reiniciando o mapa você pode perder mudanças não salvas. \n\nConfirma reiniciar?";
        q10 = "Carregando um mapa você pode perder mudanças que não foram salvas. \n\nConfirma carregar?";
        efeitos = "efeitos de câmera (shaders)";
        sombra = "desenhar sombras";
        copy1 = "Ativação não foi possível novamente. Por favor entre em contato com o suporte do jogo. Error 42";
        copy2 = "Ativação não foi possível. Sem conexão com o servidor.";
        mensagem97 = "Construir espelhado é necessário para estrada";
        mensagem98 = "Estrada precisa ser constuída no nível 1 do grid";
        mensagem99 = "Junta espelho: não encontrada";
        // The trailing space lets more text follow. mensagem62 carries the same message with no
        // trailing space.
        mensagem100 = "Material não disponível. ";
        CompleteStructureOption = "Estrutura completa";
        q11 = "Já existe um arquivo com o mesmo nome.\nDeseja gravar sobre este arquivo?";
        pausa2 = "Continuar";
        LoadMapTitle = "Carregar mapa";
        ed72 = "Alterar altura: altura fixa";
        ed73 = "Apagar arquivo";
        // The text ends with "\n" so that the map name appended after it lands on a line of its
        // own below the question.
        q12 = "Mapas apagados não podem ser recuperados. \nConfirma apagar o mapa:\n";
        DuplicateProfileNameMessage = "Já existe um perfil com este nome.\nPor favor, digite um nome diferente para seu novo perfil.";
        mapa_custom = "Mapa ";
        ColorfulOption = "Colorido";
        ColorfulDesc = "modo de câmera colorida";
        BridgeLabel = "Ponte: ";
        BridgeBudgetLabel = "Orçamento: ";
        del_susp = "Apagar cabo de suspensão";
        help_titulo_page5 = "Ajuda";
        hint_page5 = "Cabos de suspensão";
        // The leading "\n" puts one empty line before the heading, and "\n\n" keeps a blank line
        // between paragraphs on this help page.
        help_page5 = "\nCabos de suspensão\n\nUm cabo de suspensão deve sempre ter a forma de uma parábola para garantir sua resistência máxima.\n\nVocê deve escolher o ponto de início e final do cabo, depois com o movimento do mouse você determina a tensão do cabo, construindo a curva necessária (parábola).";
        obj_grupo1 = "Objetos / Campo";
        obj_grupo2 = "Objetos / Cidade";
        obj_grupo3 = "Objetos / Acessórios";
        demo01 = "Não disponível na versão demo.";
        // The text ends with a colon because the list of languages follows it.
        instala01 = "Contém os seguintes idiomas:";
        demo02 = "Versão demo.";
        copy3 = "Internal Error 7394";
        // This is a second key column for HelpMouseControlsDetails, so it must keep the same row count as
        // HelpMouseControls. Only the fourth button row differs ("Botão 2 + ctrl" in place of "Botão 3
        // + mover"), and the rows still line up.
        MacMouseKeys = "Mouse\n\nBotão 1 \nBotão 2\nBotão 2 + mover\nBotão 2 + ctrl \nRoda do mouse \n\nNavegação pelo Teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nSetas \nSetas + Ctrl\nK -Z";
        // This is a second key column for KeyShortcutsActions, with each F key prefixed by "FN+".
        // It keeps the same row layout as HelpFunctionKeys so the actions still line up.
        MacShortcutKeys = "Teclas / atalhos\n\n FN+F1 \n FN+F2 \n FN+F3 \n FN+F4 \n\n FN+F5 \n FN+F6 \n FN+F7 \n FN+F8 \n\n FN+F9 \n FN+F10 \n FN+F11 \n FN+F12 ";
        // This is a second key column for ViewKeysActions, with the same four rows as
        // HelpExpertKeysExtra. "Y" and "H" take the rows of Insert and Home.
        m208c_mac = " Enter \n Espaço \n Y \n H ";
    }

}
