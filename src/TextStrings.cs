/// <summary>
/// Holds the game's interface text as public string fields on a Unity component, with a constructor
/// that fills every one it assigns with a literal default, mostly Portuguese and a few in Japanese
/// script. Public fields are the only access path: nothing here picks a language, formats numbers
/// or reads the credits asset. Many values are fragments (prefixes ending in a space or colon,
/// units starting with a space, descriptions ending in an open parenthesis), so the spacing inside
/// each literal is part of the text. The help texts come in key/action pairs whose lines match by
/// index. Because Unity serializes public fields, values saved on an existing component replace
/// these defaults after construction.
/// </summary>
[System.Serializable]
public class TextStrings : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The constructor never assigns this asset reference, so it holds whatever Unity deserializes
    /// into it, or null when nothing is set on the component.
    /// </summary>
    public UnityEngine.TextAsset creditos_txt;
    public string versao;
    public string nome_jogador;
    /// <summary>
    /// Assigned string.Empty in the constructor rather than left at the null default that an
    /// unassigned string field would have.
    /// </summary>
    public string vazio;
    /// <summary>
    /// The hint_ fields hold short one-line labels. hint_page1 to hint_page4 and hint_page5,
    /// declared much later, are separate fields with no array or index tying them together.
    /// </summary>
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
    public string NewGameButton;
    public string MoreOptionsButton;
    public string FewerOptionsButton;
    public string ContinueButton;
    public string CreateMapsButton;
    /// <summary>
    /// The Help*Text or *Keys fields and their matching *Actions fields form pairs whose lines
    /// correspond by position after splitting on newlines. Changing the line count of one without
    /// the other shifts every later key away from its action.
    /// </summary>
    public string HelpWelcomeTitle;
    public string HelpWelcomeText;
    public string HelpControlsTitle;
    public string HelpMouseKeysText;
    public string HelpMouseKeysActions;
    public string HelpControlsTwoTitle;
    public string HelpShortcutKeysText;
    public string HelpShortcutActions;
    public string HelpMaterialKeysText;
    public string HelpMaterialActions;
    public string HelpControlsThreeTitle;
    public string HelpExpertKeysText;
    public string HelpExpertActions;
    public string HelpExpertExtraKeys;
    public string HelpExpertExtraActions;
    public string ChooseMapGroupTitle;
    /// <summary>
    /// grupo1 to grupo4 follow the same order as the map prefixes declared further down. For
    /// example, grupo2 is "Cidade" and CityMapPrefix is "Cidade #".
    /// </summary>
    public string grupo1;
    public string grupo2;
    public string grupo3;
    public string grupo4;
    public string ChooseMapTitle;
    public string MapLabel;
    public string tests;
    public string materiais;
    /// <summary>
    /// The eight Material* fields, hint_mat1 to hint_mat8 and mensagem81 to mensagem88 all use one
    /// material order: wood, steel, cable, road, piston, iron, concrete, suspension. Reordering one
    /// set without the others breaks the match by number.
    /// </summary>
    public string MaterialWood;
    public string MaterialSteel;
    public string MaterialCable;
    public string MaterialRoad;
    public string MaterialPiston;
    public string MaterialIron;
    public string MaterialConcrete;
    public string MaterialSuspension;
    public string JointsLabel;
    public string MovableJointsLabel;
    /// <summary>
    /// The constructor gives all three of these fields the same value. They are still independent
    /// fields, so a later edit to one leaves the other two unchanged.
    /// </summary>
    public string RoadVariant1;
    public string RoadVariant2;
    public string RoadVariant3;
    public string hint_mat1;
    public string hint_mat2;
    public string hint_mat3;
    public string hint_mat4;
    public string hint_mat5;
    public string hint_mat6;
    public string hint_mat7;
    public string hint_mat8;
    /// <summary>
    /// The default duplicates JointsLabel, and t_anchor2 duplicates MovableJointsLabel. They are
    /// separate fields, not aliases.
    /// </summary>
    public string t_anchor;
    public string t_anchor2;
    public string MeterAbbreviation;
    public string NewGameTitle;
    public string EnterNamePrompt;
    public string OptionsTitle;
    public string GraphicsQualityLabel;
    public string GraphicsQualityRange;
    public string VegetationLabel;
    public string VegetationRange;
    public string MusicVolumeLabel;
    public string MasterVolumeLabel;
    public string GridTransparencyLabel;
    public string CameraSwayOption;
    public string AutoCamerasOption;
    public string HighlightBrokenPartsOption;
    public string TimeSimulationOption;
    public string horas;
    public string ProfilesTitle;
    public string NextMapPrompt;
    public string FieldMapPrefix;
    public string CityMapPrefix;
    public string CanyonMapPrefix;
    public string VariedMapPrefix;
    public string help;
    public string options;
    public string finished;
    public string SuspensionInstallMessage;
    public string SuspensionTensionHint;
    public string SuspensionFinishHint;
    /// <summary>
    /// vento1 is a prefix ending in ": " and vento2 is a unit starting with a space. Each carries
    /// its own spacing, so a value placed between them needs no extra spaces.
    /// </summary>
    public string vento1;
    public string vento2;
    public string quake01;
    public string vindo;
    public string grid1;
    /// <summary>
    /// The mensagem numbers are grouped by range. 01–17 are status lines, with 10 to 17 as on/off
    /// pairs. 50s are modes and stress display. 81–88 are material selections. 101–109 are cars,
    /// 201–209 buses, 301–305 trains, 401 a boat and 501–509 tanks.
    /// </summary>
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
    /// <summary>
    /// In each car entry the car count equals the tonnage. For example, mensagem107 reads 7 cars
    /// and 7t.
    /// </summary>
    public string mensagem101;
    public string mensagem102;
    public string mensagem103;
    public string mensagem104;
    public string mensagem105;
    public string mensagem106;
    public string mensagem107;
    public string mensagem108;
    public string mensagem109;
    /// <summary>
    /// Bus entries add 3 tonnes per bus. mensagem204 gives 4 × 3 = 12t and mensagem209 gives 9 × 3
    /// = 27t.
    /// </summary>
    public string mensagem201;
    public string mensagem202;
    public string mensagem203;
    public string mensagem204;
    public string mensagem205;
    public string mensagem206;
    public string mensagem207;
    public string mensagem208;
    public string mensagem209;
    /// <summary>
    /// Train entries scale at 100 tonnes per unit. mensagem303 gives 3 × 100 = 300t.
    /// </summary>
    public string mensagem301;
    public string mensagem302;
    public string mensagem303;
    public string mensagem304;
    public string mensagem305;
    public string mensagem401;
    /// <summary>
    /// Tank entries scale at 30 tonnes per tank. mensagem506 gives 6 × 30 = 180t.
    /// </summary>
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
    public string TonsUnit;
    public string KilogramsUnit;
    public string total;
    public string TestBridgeButton;
    public string CenterCameraButton;
    public string CamerasButton;
    public string InfoButton;
    public string OptionsButton;
    public string MenuButton;
    public string UndoButton;
    public string SelectPrefix;
    public string BuildOptionsTitle;
    public string AvailableMaterialsTitle;
    public string next;
    public string StressMovementTitle;
    public string StressMovementDescription;
    public string StressJointsTitle;
    public string StressJointsDescription;
    public string StressAngleTitle;
    public string StressAngleDescription;
    public string ShowStressTitle;
    public string ShowStressDescription;
    public string DisableOption;
    public string DisableDescription;
    /// <summary>
    /// Each vehicle or hazard test has a *Title and a *TestDescription field. Every description
    /// default ends in " (" with no closing parenthesis inside the string itself.
    /// </summary>
    public string CarsTitle;
    public string CarsTestDescription;
    public string BusesTitle;
    public string BusesTestDescription;
    public string TrainTitle;
    public string TrainTestDescription;
    public string BoatsTitle;
    public string BoatsTestDescription;
    public string WindTitle;
    public string WindTestDescription;
    public string EarthquakeTitle;
    public string EarthquakeTestDescription;
    public string OpenBridgeTitle;
    public string OpenBridgeDescription;
    public string OpenBridgeAction;
    public string CloseBridgeAction;
    public string TanksTitle;
    public string TanksTestDescription;
    public string slower;
    public string faster;
    public string falhou;
    public string edit;
    public string JointsPrefix;
    public string JointBreaksLabel;
    public string CenterCameraOption;
    public string CamerasOption;
    public string ShowStressOption;
    public string AutoCamerasMenuOption;
    public string RunOfficialTestsOption;
    public string SimulationSpeedOption;
    public string ManualTestsOption;
    public string BridgeInfoTitle;
    public string TotalCostLabel;
    public string TotalWeightLabel;
    public string TotalPiecesLabel;
    public string RecordLabel;
    public string NoRecordText;
    public string LengthUnitText;
    public string BudgetLabel;
    public string ConstructionInfoTitle;
    public string JointsUsedLabel;
    public string FixedJointsLabel;
    public string TotalConnectionsLabel;
    public string BreaksLabel;
    public string metros;
    public string RxModeOption;
    public string RxModeDescription;
    public string AutoFocusOption;
    public string AutoFocusDescription;
    public string PresentationOption;
    public string PresentationDescription;
    public string VehicleCamera1Option;
    public string VehicleCamera1Description;
    public string VehicleCamera2Option;
    public string VehicleCamera2Description;
    public string VehicleCamera3Option;
    public string VehicleCamera3Description;
    public string ChangeCarOption;
    public string ChangeCarDescription;
    public string NewRecordTitle;
    public string NewRecordText;
    public string OldRecordLabel;
    public string YourBridgeLabel;
    public string EnterNameLabel;
    public string FinishedPrefix;
    public string NextMapOption;
    public string KeepPlayingOption;
    /// <summary>
    /// The Finish* fields default to the same text as the unprefixed info labels (TotalCostLabel
    /// and so on). Because the fields are separate, the two screens' wording can differ once either
    /// set is changed.
    /// </summary>
    public string FinishTotalCostLabel;
    public string FinishTotalWeightLabel;
    public string FinishTotalPiecesLabel;
    public string FinishRecordLabel;
    public string FinishNoRecordText;
    public string FinishLengthUnitText;
    public string FinishBudgetLabel;
    public string FinishInfoTitle;
    public string del;
    public string sair;
    public string pausa;
    public string MakeMovableJointOption;
    public string MakeNormalJointOption;
    public string screenshot;
    public string LeftMarginOption;
    public string RightMarginOption;
    public string TopViewOption;
    public string CenterCameraCommand;
    public string MovingSelectionText;
    public string SelectionPrefix;
    public string UndoSelectionOption;
    public string DeleteSelectedOption;
    public string DuplicateSelectedOption;
    public string MoveSelectedOption;
    public string MapMenuTitle;
    public string MapMenuDescription;
    public string SaveMapTitle;
    public string SaveMapDescription;
    public string LoadMapTitle;
    public string LoadMapDescription;
    public string RestartTitle;
    public string RestartDescription;
    public string CreateRoadOption;
    public string CreateRoadDescription;
    public string XStructuresOption;
    public string XStructuresDescription;
    public string BuildMirroredOption;
    public string BuildMirroredDescription;
    public string ExpertModeOption;
    public string ExpertModeDescription;
    public string NormalModeOption;
    public string NormalModeDescription;
    public string SimpleStructureOption;
    public string MoveGridDownOption;
    public string MoveGridUpOption;
    public string ConfirmTitle;
    public string InfoTitle;
    public string RestartMapWarning;
    public string LoadMapWarning;
    public string ProfileNamePrompt;
    public string NoProfileSlotsWarning;
    public string DeleteProfileWarning;
    public string QuitGameQuestion;
    public string sim;
    public string cancel;
    public string exit;
    public string DeleteProfileTitle;
    public string LoadProfileTitle;
    public string PlayTitle;
    public string ResolutionSelectTitle;
    public string GraphicsQualityTitle;
    public string SpeedPriorityOption;
    public string StandardOption;
    public string HighestOption;
    public string LanguageTitle;
    /// <summary>
    /// Each language name is written in its own language, for example "Deutsch" and "Русский",
    /// rather than in the language of the surrounding defaults.
    /// </summary>
    public string LanguageEnglish;
    public string LanguagePortuguese;
    public string LanguageGerman;
    public string LanguagePolish;
    public string LanguageRussian;
    public string LanguageFrench;
    public string LanguageSpanish;
    public string LanguageItalian;
    public string WindowModeOption;
    public string TestMapButton;
    public string ExitEditorButton;
    public string RestartMapButton;
    public string ChooseTextureOption;
    public string PaintTerrainOption;
    public string ChangeHeightsOption;
    public string PlaceTreesOption;
    public string InsertBuildingsOption;
    public string MaterialListOption;
    public string TestListOption;
    public string SunAndSkyOption;
    public string PlaceFixedJointsOption;
    public string SaveMapButton;
    public string LoadEditedMapButton;
    public string MapSetupTitle;
    public string TrackHeightLabel;
    public string WaterHeightLabel;
    public string RiverLengthLabel;
    public string InitialTextureLabel;
    public string MaterialListHint;
    public string TestsHint;
    public string SkyLabel;
    public string FogDistanceLabel;
    public string FogColorLabel;
    public string AmbientLightLabel;
    public string SaveEditorTitle;
    public string FileNameLabel;
    public string LoadEditedTitle;
    public string SelectedFileLabel;
    public string MapsDirectoryNote;
    public string EditedMapsTitle;
    public string CreateNewMapOption;
    public string LoadSavedMapOption;
    public string custom;
    public string vento_nivel;
    public string terremoto_nivel;
    public string unlocked;
    /// <summary>
    /// mensagem94–96 and mensagem97–100 are declared apart from the other mensagem fields.
    /// Declaration order has no effect, since each field is read by name.
    /// </summary>
    public string mensagem94;
    public string mensagem95;
    public string mensagem96;
    public string ProfileInUseWarning;
    public string EditMapTitle;
    public string SavingStatus;
    public string PleaseWaitStatus;
    public string LoadingMapStatus;
    public string EditingHeightsStatus;
    public string HeightsHelpText;
    public string PaintingTerrainStatus;
    public string PlacingTreesStatus;
    public string TreesHelpText;
    public string PlacingBuildingsStatus;
    public string BuildingsHelpText;
    public string FixedHeightLabel;
    public string FixedJointsEditorLabel;
    public string FixedJointRemoveHelp;
    public string SelectObjectsOption;
    public string SelectTreeOption;
    public string SelectTextureOption;
    public string BrushLabel;
    public string StrengthLabel;
    public string FixedHeightValueLabel;
    public string PlayEditedMapOption;
    public string WorldRecordsTitle;
    public string MapPointsLabel;
    public string TotalPointsLabel;
    public string WorldRecordsHeader;
    public string CheapestBridgeRecord;
    public string FewestPiecesRecord;
    public string LightestBridgeRecord;
    public string pagina;
    public string records;
    public string ante_page;
    public string prox_page;
    public string lista_rank1;
    public string lista_rank2;
    public string lista_rank3;
    public string FinishedTitle;
    public string CongratulationsTitle;
    public string GameFinishedText;
    public string FinalScoreLabel;
    public string WorldRankPositionLabel;
    public string moeda;
    public string sem_recorde;
    public string ExitEditorWarning;
    public string RestartUnsavedWarning;
    public string LoadUnsavedWarning;
    public string efeitos;
    public string sombra;
    /// <summary>
    /// copy1 to copy3 hold fixed message literals. copy3 includes a number that nothing in this
    /// class explains or uses.
    /// </summary>
    public string copy1;
    public string copy2;
    public string mensagem97;
    public string mensagem98;
    public string mensagem99;
    public string mensagem100;
    public string CompleteStructureOption;
    public string OverwriteFileWarning;
    public string pausa2;
    public string LoadMapEditorTitle;
    public string FixedHeightChangeOption;
    public string DeleteFileOption;
    public string DeleteMapWarning;
    public string DuplicateProfileWarning;
    public string mapa_custom;
    public string ColorfulOption;
    public string ColorfulDescription;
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
    /// <summary>
    /// These Mac fields mirror the layout of HelpMouseKeysText, HelpShortcutKeysText and
    /// HelpExpertExtraKeys line for line. That lets them pair with the same *Actions strings.
    /// </summary>
    public string HelpMouseKeysMacText;
    public string HelpShortcutKeysMacText;
    public string m208c_mac;
    
    /// <summary>
    /// Unity creates component instances through this constructor and then deserializes saved field
    /// values over them, so these literals show up only where nothing was saved. Unity may run it
    /// more than once and off the main thread, which is why it is limited to plain string
    /// assignments with no engine API calls.
    /// </summary>
    public TextStrings ()
          {
              // This default and the later hint_play, PlayTitle, ResolutionSelectTitle,
              // GraphicsQualityTitle, the three quality options and LanguageTitle are in Japanese
              // script. The neighbouring defaults are Portuguese.
              versao = "ブリッジ プロジェクト";
              nome_jogador = "Jogador";
              // string.Empty gives a zero-length, non-null value.
              vazio = string.Empty;
              hint_back = "voltar";
              hint_page1 = "Bem vindo";
              hint_page2 = "Navegação";
              hint_page3 = "Atalhos";
              hint_page4 = "Modo expert";
              hint_play = "プレイ開始";
              hint_load = "Carregar perfil";
              hint_start = "Iniciar jogo";
              hint_loadpro = "Selecionar perfil";
              hint_continue = "Continuar";
              hint_resetoptions = "Reiniciar opções";
              close = "Fechar";
              som = "Som liga / desliga";
              NewGameButton = "Novo jogo";
              MoreOptionsButton = "Mais opções";
              FewerOptionsButton = "Menos opções";
              ContinueButton = "Continuar";
              CreateMapsButton = "Criar mapas";
              HelpWelcomeTitle = "Ajuda: Bem vindo";
              // Each "\n" is a line break and "\n\n" leaves a blank line between paragraphs, so
              // the message prints as separate blocks.
              HelpWelcomeText = "Bem vindo ao Bridge Project !  \n\nSeu objetivo é construir pontes usando materiais diferentes.\nSuas construções serão testadas de modos variados, e precisam resistir a veículos de pesos leves e outros bastante pesados.\n\nEscolha os materiais e crie o desenho de sua ponte a cada mapa.\nExistem incontáveis soluções para cada mapa.\n\nDivirta-se!";
              HelpControlsTitle = "Ajuda: Controles";
              HelpMouseKeysText = "Mouse\n\nBotão 1 \nBotão 2\nBotão 2 + mover\nBotão 3 + mover \nRoda do mouse \n\nNavegação pelo Teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nSetas \nSetas + Ctrl\nK -Z";
              HelpMouseKeysActions = "\n\nCriar estrutura\nSelecionar objetos \nRotacionar câmera \nMover câmera \nZoom mais / menos \n\n\n\nMover câmera \nRotacionar câmera \nMover câmera rapidamente \nRotacionar câmera \nRotacionar câmera rapidamente \nZoom mais / menos";
              HelpControlsTwoTitle = "Ajuda: Controles II";
              // Twelve function keys in three groups of four, with blank lines at indices 6 and
              // 11. HelpShortcutActions keeps the same blanks, so index 12 pairs " F9 " with "
              // Salvar mapa ".
              HelpShortcutKeysText = "Teclas / atalhos\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
              HelpShortcutActions = "\n\n Câmera #1 - padrão \n Câmera visão superior \n Câmera margem esquerda \n Câmera margem direita \n\n Câmera veículos #1 \n Câmera veículos #2 \n Câmera veículos #3 \n Câmera veículos #4 \n\n Salvar mapa \n Carregar mapa \n Menu de opções \n Screenshot";
              // Index 1 holds the heading and indices 3–10 hold keys 1–8. HelpMaterialActions
              // starts with three newlines so its first action lands on index 3. Key 1 pairs with
              // "usar madeira", key 2 with "usar ferro" and key 3 with "usar aço".
              HelpMaterialKeysText = "\nMateriais\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
              HelpMaterialActions = "\n\n\n usar madeira \n usar ferro \n usar aço \n usar cabos \n usar pistões \n cabos de suspensão \n bases de concreto \n estrada";
              HelpControlsThreeTitle = "Ajuda: Controles III";
              // The blank line at index 8 splits the keys into two groups, and the actions text
              // has a matching blank. Index 1 pairs "x" with "modo normal / expert", matching the
              // "(x)" in ExpertModeDescription. Index 9 pairs "u" with "desfazer", matching "(u)"
              // in UndoButton.
              HelpExpertKeysText = "Modo expert \n x \n l \n b \n n \n m \n r \n f \n\n u \n o \n + \n - \n t \n p";
              HelpExpertActions = "\n modo normal / expert \n estrutura simples \n criar barras em X \n construir estrada  \n construir espelhado \n aumenta nível do grid \n diminui nível do grid \n\n desfazer \n refazer \n aumenta hora do dia \n diminui hora do dia \n inicia / para a simulação \n pausa a simulação";
              // Both this text and HelpExpertExtraActions have four lines. " Enter " pairs with
              // "reiniciar mapa" and " Home " with "centralizar câmera".
              HelpExpertExtraKeys = " Enter \n Espaço \n Insert \n Home ";
              HelpExpertExtraActions = "reiniciar mapa \n modo de seleção \n informações da ponte \n centralizar câmera";
              ChooseMapGroupTitle = "Escolha o grupo de mapas";
              grupo1 = "Campo";
              grupo2 = "Cidade";
              grupo3 = "Cânion";
              grupo4 = "Variado";
              ChooseMapTitle = "Escolha o mapa";
              MapLabel = "Mapa: ";
              tests = "Testes";
              materiais = "Materiais:";
              MaterialWood = "Madeira";
              MaterialSteel = "Aço";
              MaterialCable = "Cabos";
              MaterialRoad = "Estrada";
              MaterialPiston = "Pistões";
              MaterialIron = "Ferro";
              MaterialConcrete = "Concreto";
              MaterialSuspension = "Suspensão";
              JointsLabel = "Juntas";
              MovableJointsLabel = "Juntas móveis";
              // The three road variants share the literal "Estrada " with a trailing space.
              RoadVariant1 = "Estrada ";
              RoadVariant2 = "Estrada ";
              RoadVariant3 = "Estrada ";
              // The material words follow the same order as the Material* fields above. hint_mat6
              // is iron and hint_mat8 is suspension cables.
              hint_mat1 = "usar madeira";
              hint_mat2 = "usar aço";
              hint_mat3 = "usar cabos";
              hint_mat4 = "usar estrada";
              hint_mat5 = "usar pistão";
              hint_mat6 = "usar ferro";
              hint_mat7 = "usar concreto";
              hint_mat8 = "usar cabos de suspensão";
              t_anchor = "Juntas";
              t_anchor2 = "Juntas móveis";
              MeterAbbreviation = "m";
              NewGameTitle = "Novo jogo";
              EnterNamePrompt = "Digite seu nome";
              OptionsTitle = "Opções";
              GraphicsQualityLabel = " Qualidade gráfica";
              // The run of spaces between the two words is part of the value. Shortening or
              // lengthening it changes the gap between the words wherever the string is shown.
              GraphicsQualityRange = "Rápida                        Melhor";
              VegetationLabel = " Vegetação";
              VegetationRange = "Nenhuma                     Melhor";
              MusicVolumeLabel = " Volume da música";
              MasterVolumeLabel = " Volume geral";
              GridTransparencyLabel = " Transparência do Grid";
              CameraSwayOption = "balançar câmera";
              AutoCamerasOption = "câmeras automáticas";
              HighlightBrokenPartsOption = "destacar peças quebradas";
              TimeSimulationOption = "Simulação de horário";
              horas = "hrs.";
              ProfilesTitle = "Perfis";
              NextMapPrompt = "Escolha o próximo mapa";
              // Each prefix ends in "#" with no trailing space, so a number placed right after it
              // reads, for example, "Campo #3".
              FieldMapPrefix = "Campo #";
              CityMapPrefix = "Cidade #";
              CanyonMapPrefix = "Cânion #";
              VariedMapPrefix = "Variado #";
              help = "Ajuda";
              options = "Opções";
              finished = "Finalizado";
              SuspensionInstallMessage = "Instalando cabos de suspensão";
              SuspensionTensionHint = "Movimente o mouse para escolher a tensão";
              SuspensionFinishHint = "Botão esquerdo para finalizar (direito cancela)";
              // The default "Vento: " ends in a space and vento2 " km/h" starts with one. A speed
              // placed between them reads, for example, "Vento: 40 km/h".
              vento1 = "Vento: ";
              vento2 = " km/h";
              quake01 = "Terremoto";
              vindo = "testes:";
              grid1 = "Nível do Grid ";
              // Same text as falhou, but the two are stored separately.
              mensagem01 = "Ponte fracassou.";
              // The three mensagem02 pieces carry their own spaces. In order, with a number after
              // the first two, they read as one sentence, for example "Teste 2 de 4 finalizado."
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
              // mensagem10 to mensagem17 alternate off and on states for one feature at a time:
              // auto-focus, road, X bars and mirrored building. The order is off then on for the
              // first pair and on then off for the three after it.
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
              // The prefix ends with ": ". mensagem54a–54d name the stress modes, and only
              // mensagem54b ("juntas ") carries its own trailing space.
              mensagem54 = "Mostrar stress: ";
              mensagem54a = "movimento";
              mensagem54b = "juntas ";
              mensagem54c = "ângulo";
              mensagem54d = "total";
              mensagem55 = "Mostrar stress: desligado";
              mensagem56 = "Screenshot gravado.";
              mensagem57 = "Undo";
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
              // These literals hard-code both count and tonnage. Changing a vehicle's weight
              // elsewhere leaves this text unchanged.
              mensagem101 = "Teste atual: 1 carro (1t)";
              mensagem102 = "Teste atual: 2 carros (2t)";
              mensagem103 = "Teste atual: 3 carros (3t)";
              mensagem104 = "Teste atual: 4 carros (4t)";
              mensagem105 = "Teste atual: 5 carros (5t)";
              mensagem106 = "Teste atual: 6 carros (6t)";
              mensagem107 = "Teste atual: 7 carros (7t)";
              mensagem108 = "Teste atual: 8 carros (8t)";
              mensagem109 = "Teste atual: 9 carros (9t)";
              // Tonnage in these bus strings is three times the count, 3t to 27t.
              mensagem201 = "Teste atual: 1 ônibus (3t)";
              mensagem202 = "Teste atual: 2 ônibus (6t)";
              mensagem203 = "Teste atual: 3 ônibus (9t)";
              mensagem204 = "Teste atual: 4 ônibus (12t)";
              mensagem205 = "Teste atual: 5 ônibus (15t)";
              mensagem206 = "Teste atual: 6 ônibus (18t)";
              mensagem207 = "Teste atual: 7 ônibus (21t)";
              mensagem208 = "Teste atual: 8 ônibus (24t)";
              mensagem209 = "Teste atual: 9 ônibus (27t)";
              // Only the first train entry uses the word "trem" alone. Entries two to five name
              // the number of wagons, at 100t each.
              mensagem301 = "Teste atual: 1 trem (100t)";
              mensagem302 = "Teste atual: trem 2 vagões (200t)";
              mensagem303 = "Teste atual: trem 3 vagões (300t)";
              mensagem304 = "Teste atual: trem 4 vagões (400t)";
              mensagem305 = "Teste atual: trem 5 vagões (500t)";
              // The boat test has a single entry, and its figure is in metres, not tonnes.
              mensagem401 = "Teste atual: barco (8m)";
              // Tank tonnage runs from 30t to 270t in steps of 30.
              mensagem501 = "Teste atual: 1 tanque (30t)";
              mensagem502 = "Teste atual: 2 tanques (60t)";
              mensagem503 = "Teste atual: 3 tanques (90t)";
              mensagem504 = "Teste atual: 4 tanques (120t)";
              mensagem505 = "Teste atual: 5 tanques (150t)";
              mensagem506 = "Teste atual: 6 tanques (180t)";
              mensagem507 = "Teste atual: 7 tanques (210t)";
              mensagem508 = "Teste atual: 8 tanques (240t)";
              mensagem509 = "Teste atual: 9 tanques (270t)";
              // pecas, TonsUnit and KilogramsUnit start with a space, so a number written directly
              // before them stays separated, for example "12 peças".
              pecas = " peças";
              TonsUnit = " Toneladas";
              KilogramsUnit = " Kg";
              total = "Total";
              TestBridgeButton = "Testar ponte";
              CenterCameraButton = "Centralizar câmera";
              CamerasButton = "Câmeras";
              InfoButton = "Informações";
              OptionsButton = "Opções";
              MenuButton = "Menu";
              UndoButton = "Undo (u)";
              SelectPrefix = "Selecionar ";
              BuildOptionsTitle = "Opções de construção";
              AvailableMaterialsTitle = "Materiais disponíveis";
              next = "Próximo mapa";
              StressMovementTitle = "Stress: movimento";
              StressMovementDescription = "Stress baseado no movimento";
              StressJointsTitle = "Stress: juntas";
              StressJointsDescription = "Stress baseado nas juntas";
              StressAngleTitle = "Stress: ângulo";
              StressAngleDescription = "Stress baseado no ângulo";
              ShowStressTitle = "Mostrar stress";
              ShowStressDescription = "Mostrar stress das peças";
              DisableOption = "Desativar";
              DisableDescription = "Não mostra o stress das peças";
              CarsTitle = "Carros";
              // Like the other test descriptions, this value ends in " (" and has no closing
              // parenthesis within the string.
              CarsTestDescription = "Teste com carros (";
              BusesTitle = "Ônibus";
              BusesTestDescription = "Teste com ônibus (";
              TrainTitle = "Trem ";
              TrainTestDescription = "Teste com trem (";
              BoatsTitle = "Barcos";
              BoatsTestDescription = "Teste com barcos (";
              WindTitle = "Vento";
              WindTestDescription = "Teste com tempestade de vento (";
              EarthquakeTitle = "Terremoto";
              EarthquakeTestDescription = "Teste com terremoto (";
              OpenBridgeTitle = "Abrir a ponte";
              OpenBridgeDescription = "baixar o vão e fechar a ponte";
              OpenBridgeAction = "Abrir a ponte";
              CloseBridgeAction = "Fechar a ponte";
              TanksTitle = "Tanques";
              TanksTestDescription = "Teste com tanques (";
              slower = "Devagar";
              faster = "Rápido";
              falhou = "Ponte fracassou.";
              edit = "Editar ponte";
              // JointsPrefix ends with ": " and JointBreaksLabel starts and ends with a space.
              // Together they give "Juntas: " and " Quebras: " around two counts.
              JointsPrefix = "Juntas: ";
              JointBreaksLabel = " Quebras: ";
              CenterCameraOption = "Centralizar câmera";
              CamerasOption = "Câmeras";
              ShowStressOption = "Mostrar stress";
              AutoCamerasMenuOption = "câmeras automáticas";
              RunOfficialTestsOption = "Rodar testes oficiais";
              SimulationSpeedOption = "Velocidade da simulação";
              ManualTestsOption = "Testes manuais";
              BridgeInfoTitle = "Informações da ponte";
              TotalCostLabel = "Custo total: ";
              TotalWeightLabel = "Peso total: ";
              TotalPiecesLabel = "Peças total: ";
              RecordLabel = "Recorde (ponte mais barata)";
              NoRecordText = "(sem recorde)";
              LengthUnitText = "m de comprimento";
              BudgetLabel = " Orçamento: ";
              ConstructionInfoTitle = "Informações da construção";
              JointsUsedLabel = "Juntas utilizadas";
              FixedJointsLabel = " Juntas fixas";
              TotalConnectionsLabel = "Total conecções";
              BreaksLabel = "Quebras";
              metros = " metros";
              RxModeOption = "Modo RX";
              RxModeDescription = "torna o background em cinza";
              AutoFocusOption = "Auto-foco";
              AutoFocusDescription = "câmera segue o cursor";
              PresentationOption = "Apresentação";
              PresentationDescription = "câmera apresenta o mapa";
              VehicleCamera1Option = "Câmera veículo #1";
              VehicleCamera1Description = "câmera atrás do carro";
              VehicleCamera2Option = "Câmera veículo #2";
              VehicleCamera2Description = "câmera ao lado do veículo";
              VehicleCamera3Option = "Câmera veículo #3";
              VehicleCamera3Description = "câmera frontal";
              ChangeCarOption = "Mudar carro ";
              ChangeCarDescription = "focalizar outro veículo";
              NewRecordTitle = "Novo Recorde";
              // The value contains two line breaks and ends with "Ponte mais barata: ", trailing
              // space included.
              NewRecordText = "Parabéns! \nVocê conquistou um novo recorde para esse mapa.\nPonte mais barata: ";
              OldRecordLabel = "Recorde antigo";
              YourBridgeLabel = "Sua ponte";
              EnterNameLabel = "Entre seu nome: ";
              FinishedPrefix = "Finalizado: ";
              NextMapOption = "Próximo mapa";
              KeepPlayingOption = "Continuar jogando este mapa";
              // These Finish* defaults repeat the text of the corresponding info labels assigned
              // just above, but as separate fields.
              FinishTotalCostLabel = "Custo total: ";
              FinishTotalWeightLabel = "Peso total: ";
              FinishTotalPiecesLabel = "Peças total: ";
              FinishRecordLabel = "Recorde (ponte mais barata)";
              FinishNoRecordText = "(sem recorde)";
              FinishLengthUnitText = "m de comprimento";
              FinishBudgetLabel = " Orçamento: ";
              FinishInfoTitle = "Informações";
              del = "Apagar";
              sair = "Sair";
              pausa = "Pausa";
              MakeMovableJointOption = "Tornar junta móvel (uso com pistão)";
              MakeNormalJointOption = "Tornar junta normal";
              screenshot = "Screenshot";
              LeftMarginOption = "Margem esquerda";
              RightMarginOption = "Margem direita";
              TopViewOption = "Visão superior";
              CenterCameraCommand = "Centralizar câmera";
              MovingSelectionText = "Movendo seleção \n (click para finalizar)";
              // The line break comes before the "(", so anything appended after it starts on the
              // second line inside the parenthesis.
              SelectionPrefix = "Seleção \n (";
              UndoSelectionOption = "desfazer seleção";
              DeleteSelectedOption = "apagar selecionados";
              DuplicateSelectedOption = "duplicar selecionados";
              MoveSelectedOption = "mover selecionados";
              MapMenuTitle = "Menu de mapas";
              MapMenuDescription = "jogar outro mapa";
              SaveMapTitle = "Salvar mapa";
              SaveMapDescription = "salva sua construção";
              LoadMapTitle = "Carregar mapa";
              LoadMapDescription = "carrega um projeto salvo";
              RestartTitle = "Reiniciar";
              RestartDescription = "reiniciar este mapa";
              CreateRoadOption = "Criar estrada";
              CreateRoadDescription = "criar estrada automaticamente";
              XStructuresOption = "Estruturas em X";
              XStructuresDescription = "criar estruturas em X automaticamente";
              BuildMirroredOption = "Construir espelhado";
              BuildMirroredDescription = "construir espelhado automaticamente";
              ExpertModeOption = "Modo expert";
              ExpertModeDescription = "ativa o modo expert (x)";
              NormalModeOption = "Modo normal";
              NormalModeDescription = "retorna ao modo normal (x)";
              SimpleStructureOption = "Estrutura simples";
              MoveGridDownOption = "Mover grid fundo (PgDn)";
              MoveGridUpOption = "Mover grid frente (PgUp)";
              ConfirmTitle = "Confirmar";
              InfoTitle = "Informação";
              RestartMapWarning = "Reiniciando o mapa você pode perder a construção atual. \n\nConfirma reiniciar?";
              LoadMapWarning = "Carregando um mapa você pode perder sua construção atual. \n\n Confirma carregar mapa?";
              ProfileNamePrompt = "Por favor, insira um nome para o perfil. ";
              NoProfileSlotsWarning = "Todos espaços para perfis estão sendo usados.\n\nVocê precisa apagar um perfil para criar um novo. ";
              DeleteProfileWarning = "Um perfil apagado não pode ser recuperado. \n\nVocê confirma apagar o perfil selecionado?";
              QuitGameQuestion = "Quer sair do jogo?";
              sim = "Sim";
              cancel = "Cancelar";
              exit = "Sair do jogo";
              DeleteProfileTitle = "Apagar perfil";
              LoadProfileTitle = "Carregar perfil";
              // These labels, like hint_play and versao, are in Japanese script, unlike the
              // Portuguese labels around them.
              PlayTitle = "プレイ";
              ResolutionSelectTitle = "解像度選択";
              GraphicsQualityTitle = "グラフィックス クオリティ";
              SpeedPriorityOption = "速度重視";
              StandardOption = "標準";
              HighestOption = "最高";
              LanguageTitle = "言語";
              // Each language name is spelled in that language, not in Portuguese.
              LanguageEnglish = "English";
              LanguagePortuguese = "Português";
              LanguageGerman = "Deutsch";
              LanguagePolish = "Polski";
              LanguageRussian = "Русский";
              LanguageFrench = "Français";
              LanguageSpanish = "Español";
              LanguageItalian = "Italiano";
              WindowModeOption = "modo janela";
              TestMapButton = "Testar seu mapa";
              ExitEditorButton = "Sair do editor de mapas";
              RestartMapButton = "Reiniciar o mapa";
              ChooseTextureOption = "Escolha a textura";
              PaintTerrainOption = "Pintar o terreno";
              ChangeHeightsOption = "Alterar alturas";
              PlaceTreesOption = "Colocar árvores";
              InsertBuildingsOption = "Inserir constuções";
              MaterialListOption = "Lista de materiais (para o jogo)";
              TestListOption = "Lista de testes (para o jogo)";
              SunAndSkyOption = "Sol e Céu";
              PlaceFixedJointsOption = "Colocar juntas fixas";
              SaveMapButton = "Salvar seu mapa";
              LoadEditedMapButton = "Carregar um mapa editado";
              MapSetupTitle = "Configuração do mapa";
              TrackHeightLabel = "Altura da pista: ";
              WaterHeightLabel = "Altura da água: ";
              RiverLengthLabel = "Comprimento do rio: ";
              InitialTextureLabel = "Textura inicial ";
              MaterialListHint = "selecionar a lista de materiais disponíveis (em jogo)";
              TestsHint = "definir os testes (em jogo)";
              SkyLabel = "Céu ";
              FogDistanceLabel = "Distância da neblina ";
              FogColorLabel = "Cor da neblina";
              AmbientLightLabel = "Luz ambiente ";
              SaveEditorTitle = "Salvar seu mapa";
              FileNameLabel = "Nome do arquivo:";
              LoadEditedTitle = "Carregar um mapa editado";
              SelectedFileLabel = "Arquivo selecionado: ";
              // In the C# literal "\\custom", the doubled backslash is an escape, so the stored
              // text contains a single backslash before "custom".
              MapsDirectoryNote = "(mapas são no diretório \\custom do jogo)";
              EditedMapsTitle = "Mapas editados";
              CreateNewMapOption = "Criar um novo mapa";
              LoadSavedMapOption = "Carregar um mapa salvo";
              custom = "Mapa editado ";
              // vento_nivel and terremoto_nivel share the default "Nível " with a trailing space
              // but remain separate fields.
              vento_nivel = "Nível ";
              terremoto_nivel = "Nível ";
              unlocked = "Jogar mapas liberados";
              mensagem94 = "Tamanho mínimo necessário";
              mensagem95 = "Obstáculo detectado";
              mensagem96 = "Sem seleção";
              ProfileInUseWarning = "Este perfil está sendo usado.\nCarrege um perfil diferente, então você pode apagar o atual.";
              EditMapTitle = "Editar mapa";
              SavingStatus = "Salvando";
              PleaseWaitStatus = "Por favor, aguarde...";
              LoadingMapStatus = "Carregando mapa";
              EditingHeightsStatus = "Editando alturas";
              HeightsHelpText = "(click aumenta altura, click + Shift diminui altura do terreno)";
              PaintingTerrainStatus = "Pintando terreno";
              PlacingTreesStatus = "Colocando árvores";
              TreesHelpText = "(click adiciona, click + shift remove árvores)";
              PlacingBuildingsStatus = "Colocando construções";
              BuildingsHelpText = "(botão esquerdo rotacionar, botão direito remover)";
              FixedHeightLabel = "Altura fixa";
              FixedJointsEditorLabel = "Juntas fixas";
              FixedJointRemoveHelp = "(botão direito para remover junta fixa)";
              SelectObjectsOption = "Selecionar objetos";
              SelectTreeOption = "Selecionar árvore";
              SelectTextureOption = "Selecionar textura";
              BrushLabel = "Brush: ";
              StrengthLabel = "Força: ";
              FixedHeightValueLabel = "Altura fixa: ";
              PlayEditedMapOption = "Jogar um mapa editado";
              WorldRecordsTitle = "Recordes mundiais";
              MapPointsLabel = "Pontos no mapa";
              TotalPointsLabel = "Pontos total";
              WorldRecordsHeader = "Recordes mundiais";
              CheapestBridgeRecord = "Ponte mais barata";
              FewestPiecesRecord = "Ponte com menos peças";
              LightestBridgeRecord = "Ponte mais leve";
              pagina = "Página ";
              records = " recordes";
              ante_page = "Página anterior";
              prox_page = "Próxima página";
              lista_rank1 = "Ranking mundial: Custo";
              lista_rank2 = "Ranking mundial: Peças";
              lista_rank3 = "Ranking mundial: Peso";
              FinishedTitle = "Finalizado";
              CongratulationsTitle = "Parabéns!";
              GameFinishedText = "Você finalizou o jogo. ";
              FinalScoreLabel = "Sua pontuação final: ";
              WorldRankPositionLabel = "Sua posição no ranking mundial: ";
              // A single "$" with no spaces on either side.
              moeda = "$";
              sem_recorde = "(sem recorde)";
              ExitEditorWarning = "Saindo do editor você pode perder mudanças que não foram salvas.\n\nConfirma sair?";
              RestartUnsavedWarning = "Reiniciando o mapa você pode perder mudanças não salvas. \n\nConfirma reiniciar?";
              LoadUnsavedWarning = "Carregando um mapa você pode perder mudanças que não foram salvas. \n\nConfirma carregar?";
              efeitos = "efeitos de câmera (shaders)";
              sombra = "desenhar sombras";
              // copy1 and copy2 are full sentences. copy3 is a fixed literal with a number that
              // this class gives no meaning to.
              copy1 = "Ativação não foi possível novamente. Por favor entre em contato com o suporte do jogo.";
              copy2 = "Ativação não foi possível. Sem conexão com o servidor. ";
              mensagem97 = "Construir espelhado é necessário para estrada";
              mensagem98 = "Estrada precisa ser constuída no nível 1 do grid";
              mensagem99 = "Junta espelho: não encontrada";
              mensagem100 = "Material não disponível. ";
              CompleteStructureOption = "Estrutura completa";
              OverwriteFileWarning = "Já existe um arquivo com o mesmo nome.\nDeseja gravar sobre este arquivo?";
              pausa2 = "Continuar";
              LoadMapEditorTitle = "Carregar mapa";
              FixedHeightChangeOption = "Alterar altura: altura fixa";
              DeleteFileOption = "Apagar arquivo";
              // The value ends in a line break after "mapa:", so text appended to it starts on a
              // new line.
              DeleteMapWarning = "Mapas apagados não podem ser recuperados. \nConfirma apagar o mapa:\n";
              DuplicateProfileWarning = "Já existe um perfil com este nome.\nPor favor, digite um nome diferente para seu novo perfil.";
              mapa_custom = "Mapa ";
              ColorfulOption = "Colorido";
              ColorfulDescription = "modo de câmera colorida";
              BridgePrefix = "Ponte: ";
              BudgetPrefix = "Orçamento: ";
              del_susp = "Apagar cabo de suspensão";
              help_titulo_page5 = "Ajuda";
              hint_page5 = "Cabos de suspensão";
              // The help text starts with a line break and tells the player that a suspension
              // cable must follow a parabola, with the mouse setting its tension after both end
              // points are chosen.
              help_page5 = "\nCabos de suspensão\n\nUm cabo de suspensão deve sempre ter a forma de uma parábola para garantir sua resistência máxima.\n\nVocê deve escolher o ponto de início e final do cabo, depois com o movimento do mouse você determina a tensão do cabo, construindo a curva necessária (parábola).";
              obj_grupo1 = "Objetos / Campo";
              obj_grupo2 = "Objetos / Cidade";
              obj_grupo3 = "Objetos / Acessórios";
              demo01 = "Não disponível na versão demo.";
              instala01 = "Contém os seguintes idiomas:";
              demo02 = "Versão demo.";
              copy3 = "Internal Error 7394";
              // Matches HelpMouseKeysText line for line except at index 5, where "Botão 3 + mover
              // " becomes "Botão 2 + ctrl ". It therefore still pairs with HelpMouseKeysActions.
              HelpMouseKeysMacText = "Mouse\n\nBotão 1 \nBotão 2\nBotão 2 + mover\nBotão 2 + ctrl \nRoda do mouse \n\nNavegação pelo Teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nSetas \nSetas + Ctrl\nK -Z";
              // Same line layout as HelpShortcutKeysText, with blanks at indices 6 and 11. Each
              // function key gains an "FN+" prefix, so it pairs with HelpShortcutActions
              // unchanged.
              HelpShortcutKeysMacText = "Teclas / atalhos\n\n FN+F1 \n FN+F2 \n FN+F3 \n FN+F4 \n\n FN+F5 \n FN+F6 \n FN+F7 \n FN+F8 \n\n FN+F9 \n FN+F10 \n FN+F11 \n FN+F12 ";
              // Four lines, like HelpExpertExtraKeys, with the last two keys changed to " Y " and
              // " H ". Its lines still pair with HelpExpertExtraActions.
              m208c_mac = " Enter \n Espaço \n Y \n H ";
          }
    
}
