/*
 * Holds the French text for the game's menus, help pages, build tools, vehicle tests, map editor
 * and record screens, with one public string field per message, all set by the parameterless
 * constructor. The class is a MonoBehaviour with public fields, so Unity serializes them, and
 * strings saved on a component in a scene or prefab replace these constructor defaults when it
 * loads. Several help strings form two-column tables: a keys string and an actions string are each
 * split on \n, and their rows must stay paired line for line. Many short fields are fragments with
 * a leading or trailing space, a colon or an open parenthesis, and they only read as whole text
 * once a number or name is joined to them.
 */
using System;

/// <summary>
/// Marks the type for .NET serialization. Unity's serializer handles the public fields of a
/// MonoBehaviour on its own, so the per-field text is stored on the component either way.
/// </summary>
[Serializable]
public class LocalizedStrings2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The constructor does not set this field, so it stays null unless a TextAsset is assigned to
    /// the component in the Inspector or by other code. Any reader of it has to handle that null.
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
    public string MoreOptions;
    public string FewerOptions;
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
    public string AnchorLabel;
    public string OpenAnchorLabel;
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
    public string MarkerLabel;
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
    public string ChooseNextMap;
    public string RuralNumber;
    public string UrbanNumber;
    public string CanyonNumber;
    public string VariedNumber;
    public string help;
    public string options;
    public string finished;
    public string SuspensionInstall;
    public string SuspensionTension;
    public string SuspensionFinish;
    public string vento1;
    public string vento2;
    public string quake01;
    public string vindo;
    public string grid1;
    /// <summary>
    /// From the constructor's values, the hundreds in the later mensagem numbers group the
    /// vehicle-test lines: 101-109 cars, 201-209 buses, 301-305 train, 401 boat, 501-509 tanks. In
    /// the car, bus and tank groups the last digit equals the number of vehicles, so mensagem204 is
    /// the 4-bus line.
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
    public string CamerasButton;
    public string InfoButton;
    public string OptionsButton;
    public string MenuButton;
    public string PanelUndo;
    public string SelectButton;
    public string BuildOptionsLabel;
    public string AvailableMaterialsLabel;
    public string next;
    public string MovementStressOption;
    public string ConstraintMovementDesc;
    public string StressJointsOption;
    public string ConstraintAnchorsDesc;
    public string AngularStressOption;
    public string ConstraintAngularDesc;
    public string TotalStressOption;
    public string ConstraintTotalDesc;
    public string NoStressOption;
    public string HideConstraintsDesc;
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
    public string OpenBridgeLabel;
    public string CloseBridgeLabel;
    public string TestUpperBridge;
    public string LowerBridgeLabel;
    public string TanksTest;
    public string TanksTestDescription;
    public string slower;
    public string faster;
    public string falhou;
    public string edit;
    public string AnchorsLabel;
    public string BrokenLabel;
    public string CenterCameraLabel;
    public string CamerasLabel;
    public string ShowConstraintTitle;
    public string AutoActionCameraOption;
    public string RunOfficialTestsOption;
    public string SimulationSpeedOption;
    public string ManualTestsOption;
    public string BridgeInfoTitle;
    public string TotalCostLabel;
    public string TotalWeightLabel;
    public string TotalStructureLabel;
    public string RecordLabel;
    public string NoInfoLabel;
    public string BridgeLengthLabel;
    public string BudgetLabel;
    public string BuildInfoTitle;
    public string JointsUsedLabel;
    public string FixedLabel;
    public string LinksTotalLabel;
    public string BrokenCountLabel;
    public string metros;
    public string RxMode;
    public string RxModeDesc;
    public string AutoFocus;
    public string AutoFocusDesc;
    public string PresentationMode;
    public string PresentationModeDesc;
    public string VehicleCamera1Option;
    public string RearCameraDesc;
    public string VehicleCamera2Option;
    public string SideCameraDesc;
    public string VehicleCamera3Option;
    public string FrontCameraDesc;
    public string ChangeCarOption;
    public string ChangeCarDesc;
    public string NewRecordTitle;
    public string RecordMessage;
    public string OldRecordLabel;
    public string YourBridgeCostLabel;
    public string TypeYourNameLabel;
    public string FinishedPrefix;
    public string NextLevelButton;
    public string ContinueLevelOption;
    public string ResultCostLabel;
    public string ResultWeightLabel;
    public string ResultStructureLabel;
    public string ResultRecordLabel;
    public string ResultNoInfoLabel;
    public string ResultLengthLabel;
    public string ResultBudgetLabel;
    public string ResultBuildInfoLabel;
    public string del;
    public string sair;
    public string pausa;
    public string OpenAnchorHint;
    public string NormalAnchorHint;
    public string screenshot;
    public string LeftMarginView;
    public string RightMarginView;
    public string TopView;
    public string CenteredView;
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
    public string RestartMapDesc;
    public string DeckOption;
    public string RoadAutoDesc;
    public string CrossbarsOption;
    public string CrossbeamsAutoDesc;
    public string MirrorBuildOption;
    public string MirrorsAutoDesc;
    public string ExpertModeOption;
    public string ExpertModeDesc;
    public string NormalModeTitle;
    public string NormalModeDesc;
    public string SimpleStructure;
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
    /// <summary>
    /// In the constructor, st00 to st04 are labels of a start-up settings screen. stq1 to stq3 hold
    /// the three quality choices under st02, and id1 to id8 hold the language choices under st03,
    /// so the numbers after st and id are indexes, not message codes.
    /// </summary>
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
    public string EditorChooseTexture;
    public string EditorPaintTexture;
    public string EditorEditHeights;
    public string EditorPlaceTrees;
    public string EditorPlaceBuildings;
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
    public string CustomMapsFolderNote;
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
    /// <summary>
    /// ed51 to ed70 hold map-editor status lines, tool titles and click hints. ed68 to ed70 end
    /// with a colon and a space so that a value can follow them. ed72 and ed73 are declared further
    /// down, not in this block.
    /// </summary>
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
    public string CongratulationsLabel;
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
    public string ComplexStructure;
    public string q11;
    public string pausa2;
    public string LoadMapButton;
    public string ed72;
    public string ed73;
    public string q12;
    public string DuplicateProfileNameMessage;
    public string mapa_custom;
    public string ColorMode;
    public string ColorModeNormal;
    public string BridgeLabel;
    public string BudgetLabel2;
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
    public string MacMouseControls;
    public string MacKeysFunction;
    public string m208c_mac;
    
    /// <summary>
    /// Fills the string fields with their French text. Unity creates MonoBehaviour components
    /// itself and applies any values serialized on a scene or prefab component after this runs, so
    /// those saved values win over what is written here. Editing a string below may therefore leave
    /// an existing component showing its old saved text.
    /// </summary>
    public LocalizedStrings2()
    {
        this.versao = "Bridge Project (v 1.2)";
        this.nome_jogador = "Joueur";
        this.vazio = System.String.Empty;
        // Tooltip-length labels. The texts of hint_page1 to hint_page4 match the four help pages
        // titled by HelpWelcomeTitle, HelpControlsTitle, HelpControlsIITitle and
        // HelpControlsIIITitle, and hint_page5 further down names a fifth page on suspension
        // cables.
        this.hint_back = "Retour";
        this.hint_page1 = "Bienvenue";
        this.hint_page2 = "Navigation";
        this.hint_page3 = "Raccourcis";
        this.hint_page4 = "Touches expert";
        this.hint_play = "Jouer";
        this.hint_load = "Charger profil";
        this.hint_start = "Commencer";
        this.hint_loadpro = "Sélect. profil";
        this.hint_continue = "Continuer";
        this.hint_resetoptions = "Réinitialiser options";
        this.close = "Fermer";
        this.som = "Son oui/non";
        this.NewGameLabel = "Nouvelle partie";
        // \' is a legal escape in a C# double-quoted literal and yields a plain apostrophe. The
        // backslashes used throughout this constructor change nothing in the shown text, so they
        // can be kept or dropped.
        this.MoreOptions = "Plus d\'options";
        this.FewerOptions = "Moins d\'options";
        this.ContinueLabel = "Continuer";
        this.CreateMapsOption = "Créer cartes";
        this.HelpWelcomeTitle = "Aide - Bienvenue";
        this.WelcomeHelpText = "Bienvenue dans Bridge Project\u00A0! \n\nLe jeu consiste à construire des ponts à l\'aide de matériaux divers.\nVotre construction sera testé de différentes façons et devra supporter des véhicules de poids variables.\n\nChoisissez les matériaux et concevez votre pont à chaque niveau.\nLes solutions sont quasiment infinies.\n\nAmusez-vous avec Bridge Project\u00A0!";
        this.HelpControlsTitle = "Aide - Commandes";
        // Left column of the mouse and keyboard help table. Split on \n it gives 16 lines: a
        // title, a blank, five mouse rows, a blank, the 'Au clavier' heading, a blank, then six
        // keyboard rows. HelpMouseControlsDetails gives the same 16 lines, so row 3 'Bouton 1'
        // sits beside 'Créer structure' and the last row 'K - z' sits beside 'Zoom av. / arr.'.
        this.HelpMouseControls = "Navigation souris\n\nBouton 1 \nBouton 2\nBouton 2 + déplacer\nBouton 3 + déplacer \nMollette souris \n\nAu clavier\n\nZ-q-s-d\nZ-q-s-d + Maj. \nZ-q-s-d + Ctrl \nFlèches \nFlèches + Ctrl\nK - z";
        // Right column for HelpMouseControls. The leading \n\n covers its title and blank line.
        // The run \n\n\n\n leaves three empty rows opposite the blank, 'Au clavier' and blank rows
        // of the left column, so the eleventh line 'Z-q-s-d' meets 'Déplacer caméra'. Adding or
        // removing a newline on either side shifts every row below it.
        this.HelpMouseControlsDetails = "\n\nCréer structure \nSélect. objet \nRotation caméra \nDéplacer camera \nZoom av. / arr. \n\n\n\nDéplacer caméra \nRotation caméra \nAccélérer déplac. caméra \nRotation caméra \nAccélérer rotation caméra \nZoom av. / arr.";
        this.HelpControlsIITitle = "Aide - Commandes (2)";
        // Left column of function keys in groups of four separated by blank lines. Its rows line
        // up one to one with KeyShortcutsActions. MacKeysFunction repeats this exact layout
        // with a "fn+" prefix, so a change here must be mirrored there.
        this.HelpFunctionKeys = "Touches / raccourcis\n\n f1 \n f2 \n f3 \n f4 \n\n f5 \n f6 \n f7 \n f8 \n\n f9 \n f10 \n f11 \n f12 ";
        // Right column for HelpFunctionKeys. It keeps the same \n\n start and the same blank lines
        // between groups of four, so f1 through f12 each sit beside their action.
        this.KeyShortcutsActions = "\n\n Caméra #1 - par défaut \n Camera top view \n Caméra marge gauche \n Caméra marge droite \n\n Caméra véhicule #1 \n Caméra véhicule #2 \n Caméra véhicule #3 \n Caméra véhicule #4 \n\n Sauvegarder carte \n Charger carte \n Menu Options \n Capture d\'écran";
        // Keys 1 to 8 paired row by row with HelpMaterialActions. The nth number sits beside
        // the nth material line of that string, whatever order the hint_mat fields use.
        this.HelpMaterialKeys = "Matériaux\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
        // The order here is wood, iron, steel, cables, pistons, suspension cables, concrete, road.
        // Row by row with HelpMaterialKeys this puts key 2 beside 'Utiliser fer' and key 3 beside
        // 'Utiliser acier'. hint_mat2, by contrast, is 'Utiliser acier', so a key number cannot be
        // used as a hint_mat index.
        this.HelpMaterialActions = "\n\n Utiliser bois \n Utiliser fer \n Utiliser acier \n Utiliser câbles \n Utiliser pistons \n Câbles de suspension \n Bases béton \n Utiliser chaussée";
        this.HelpControlsIIITitle = "Aide - Commandes (3)";
        // The first line is the mode title. Seven keys follow, then a blank line, then six more.
        // HelpExpertActions starts with a single \n so its rows fall beside these keys. The
        // same blank gap must be kept in both strings.
        this.HelpExpertKeys = "Mode expert \n x \n l \n b \n n \n m \n r \n f \n\n u \n o \n + \n - \n t \n p";
        // With the single leading \n, each key in HelpExpertKeys gets one action: 'x' sits beside
        // 'Expert / Mode normal' and 'u' beside 'Annuler'. These match the '(x)' in ExpertModeDesc
        // and NormalModeDesc and the '(u)' in PanelUndo, so a key change has to be made in all of
        // those strings.
        this.HelpExpertActions = "\n Expert / Mode normal \n Structure simple \n Construire traverses \n Construire terrasse  \n Construire miroir \n Niveau grille sup. \n Niveau grille inf. \n\n Annuler \n Rétablir \n Allonger journée \n Réduire journée \n Lancer/arrêter simulation \n Simulation en pause";
        // Four key names that pair line by line with the four actions in ViewKeysActions.
        // m208c_mac is the Mac counterpart and must keep four lines too.
        this.HelpExpertKeysExtra = " Entrée \n Espace \n Inser \n Haut";
        // The four rows pair with HelpExpertKeysExtra as Entrée/Redémarrer carte, Espace/Mode
        // sélection, Inser/Infos pont, Haut/Centrer caméra. The Mac key string m208c_mac swaps the
        // last two keys for Y and H but keeps this same list of actions.
        this.ViewKeysActions = "Redémarrer carte \n Mode sélection \n Infos pont \n Centrer caméra";
        this.ChooseMapGroupTitle = "Choisir groupe de cartes";
        // The four group names come in the same order as RuralNumber, UrbanNumber, CanyonNumber
        // and VariedNumber further down, so grupo2 and UrbanNumber name the same kind of map.
        this.grupo1 = "Rurales";
        this.grupo2 = "Urbaines";
        this.grupo3 = "Canyons";
        this.grupo4 = "Variées";
        this.ChooseLevelTitle = "Choix niveau";
        this.MapLabel = "Carte\u00A0: ";
        this.tests = "Tests";
        this.materiais = "Matières\u00A0:";
        // The material order here is wood, steel, cables, road, piston, iron, concrete,
        // suspension. hint_mat1..8 and mensagem81..88 keep it index for index: for n = 6,
        // MaterialIron is 'Fer', hint_mat6 is 'Utiliser fer' and mensagem86 is 'Fer sélectionné'.
        // A new material or a reordering has to be applied to all three sets.
        this.MaterialWood = "Bois";
        this.MaterialSteel = "Acier";
        this.MaterialCables = "Câbles";
        this.MaterialRoad = "Chaussée";
        this.MaterialPiston = "Piston";
        this.MaterialIron = "Fer";
        this.MaterialConcrete = "Béton";
        this.MaterialSuspension = "Suspension";
        // AnchorLabel and OpenAnchorLabel carry the same text as t_anchor and t_anchor2 below, but
        // they are separate fields, so changing one pair leaves the other unchanged.
        this.AnchorLabel = "Raccord";
        this.OpenAnchorLabel = "Raccord ouvert";
        // The three deck labels hold the same word, so the deck label reads the same for wood,
        // steel and iron. Each still has to be edited on its own.
        this.WoodDeckLabel = "Chaussée";
        this.SteelDeckLabel = "Chaussée";
        this.IronDeckLabel = "Chaussée";
        // hint_mat1..8 follow the order of the MaterialX fields above rather than the numbering in
        // HelpMaterialActions, so the numbers in these names do not match the help keys.
        this.hint_mat1 = "Utiliser bois";
        this.hint_mat2 = "Utiliser acier";
        this.hint_mat3 = "Utiliser câbles";
        this.hint_mat4 = "Utiliser chaussée";
        this.hint_mat5 = "Utiliser piston";
        this.hint_mat6 = "Utiliser fer";
        this.hint_mat7 = "Utiliser béton";
        this.hint_mat8 = "Utiliser câbles de suspension";
        this.t_anchor = "Raccord";
        this.t_anchor2 = "Raccord ouvert";
        this.MarkerLabel = "M";
        this.NewGameTitle = "Nouvelle partie";
        this.EnterNameTitle = "Tapez votre nom";
        this.OptionsTitle = "Options";
        this.GraphicsQualityLabel = " Qualité graphique";
        // The run of spaces between the two words pushes them apart so they can sit at the two
        // ends of a slider. The gap only lines up for a given font and width, so a longer
        // translation may need a different number of spaces.
        this.GraphicsQualityLevels = "Minimale                    Maximale";
        this.VegetationLabel = " Végétation";
        // Same spacing trick as GraphicsQualityLevels, placing the two words under the ends of the
        // vegetation slider.
        this.VegetationRange = "Aucune                     Abondante";
        this.MusicVolumeLabel = " Volume musique";
        this.MasterVolumeLabel = " Volume général";
        this.GridTransparencyLabel = " Transparence grille";
        this.CameraShakeLabel = "Secouer caméra";
        this.AutoCamerasLabel = "Caméras automatiques";
        this.HighlightBrokenLabel = "Pièces cassées en surbrillance";
        this.DaySimulationLabel = "Simulation journée";
        this.horas = "Hrs.";
        this.ProfilesTitle = "Profils";
        this.ChooseNextMap = "Choisir carte suivante";
        // Each ends with '#' and no space, so a number joins straight on: "Rurale #" + 3 gives
        // 'Rurale #3'.
        this.RuralNumber = "Rurale #";
        this.UrbanNumber = "Urbaine #";
        this.CanyonNumber = "Canyon #";
        this.VariedNumber = "Variée #";
        this.help = "Aide";
        this.options = "Options";
        this.finished = "Terminé";
        // The three suspension-cable prompts follow the steps of that tool: install, set the
        // tension by moving the mouse, then left button to finish or right button to cancel.
        // mensagem91 and help_page5 describe the same tension step, so they should stay consistent
        // with these.
        this.SuspensionInstall = "Installation des câbles de suspension";
        this.SuspensionTension = "Déplacez la souris pour régler la tension";
        this.SuspensionFinish = "Bouton gauche pour terminer (bouton droit\u00A0: annuler)";
        this.vento1 = "Vent\u00A0: ";
        this.vento2 = " Km/h";
        this.quake01 = "Séisme\u00A0: ";
        this.vindo = "À venir\u00A0:";
        // The trailing space means a level number joined on reads 'Niveau grille 1'. The same
        // holds for vento_nivel and terremoto_nivel further down.
        this.grid1 = "Niveau grille ";
        this.mensagem01 = "Pont raté";
        // mensagem02, mensagem02b and mensagem02c carry the spaces for a two-number line: "Test "
        // + 2 + " sur " + 5 + " Terminé" gives 'Test 2 sur 5 Terminé'. Trimming any of these
        // spaces runs words and numbers together.
        this.mensagem02 = "Test ";
        this.mensagem02b = " sur ";
        this.mensagem02c = " Terminé";
        this.mensagem03 = "Félicitations\u00A0! Niveau terminé";
        this.mensagem04 = "Sauvegarde de la carte...";
        this.mensagem05 = "Sauvegarde OK.";
        this.mensagem06 = "Erreur en sauvegardant.";
        this.mensagem07 = "Chargement de la carte...";
        this.mensagem08 = "Chargement OK.";
        this.mensagem09 = "Erreur de chargement...";
        // The toggle messages come in pairs, but the order inside a pair differs: for auto focus
        // and auto road the off text comes first (10, 12), while for crossbars and mirror the on
        // text comes first (14, 16). Any choice made by index has to follow each pair as written.
        this.mensagem10 = "Focus auto.\u00A0: désactivé";
        this.mensagem11 = "Focus auto.\u00A0: activé";
        this.mensagem12 = "Chaussée auto.\u00A0: désactivée";
        this.mensagem13 = "Chaussée auto.\u00A0: activée";
        this.mensagem14 = "Avec traverses";
        this.mensagem15 = "Sans traverses";
        this.mensagem16 = "Miroir activé";
        this.mensagem17 = "Miroir désactivé";
        this.mensagem50 = "Pause";
        this.mensagem51 = "Test";
        this.mensagem52 = "Modifier";
        this.mensagem53 = "Redémarrer";
        this.mensagem54 = "Afficher contrainte\u00A0: ";
        this.mensagem54a = "Mouvement";
        this.mensagem54b = "Raccords";
        this.mensagem54c = "Angulaire";
        this.mensagem54d = "Total";
        this.mensagem55 = "Masquer contrainte\u00A0:";
        this.mensagem56 = "Capture sauvegardée";
        this.mensagem57 = "Annuler";
        this.mensagem58 = "Mode vélocité\u00A0: ";
        this.mensagem59 = "Choix du mode";
        this.mensagem60 = "Mode expert";
        this.mensagem61 = "Mode normal";
        this.mensagem62 = "Matière non disponible";
        this.mensagem63 = "Pas assez d\'argent";
        this.mensagem64 = "Fichier introuvable";
        this.mensagem65 = "Carte vide";
        this.mensagem67 = "Test auto. terminé";
        this.mensagem68 = "Rétablir";
        this.mensagem81 = "Bois sélectionné";
        this.mensagem82 = "Acier sélectionné";
        this.mensagem83 = "Câbles sélectionnés";
        this.mensagem84 = "Chaussée sélectionnée";
        this.mensagem85 = "Piston sélectionné";
        this.mensagem86 = "Fer sélectionné";
        this.mensagem87 = "Béton sélectionné";
        this.mensagem88 = "Câbles de suspension sélectionnés";
        this.mensagem91 = "Définir tension du câble (cliquer pour terminer)";
        this.mensagem92 = "Ancrages unifiés";
        this.mensagem93 = "Aucun véhicule actif";
        // The totals are typed into each literal, not computed: cars at 1 t each, buses at 3 t
        // (mensagem207 is 7 × 3 = 21 t), the train in steps of 100 t, and tanks at 30 t
        // (mensagem504 is 4 × 30 = 120 t). A change to a vehicle's weight means editing every
        // string in its group.
        this.mensagem101 = "Test en cours\u00A0: 1 voiture (1\u00A0t)";
        this.mensagem102 = "Test en cours\u00A0: 2 voitures (2\u00A0t)";
        this.mensagem103 = "Test en cours\u00A0: 3 voitures (3\u00A0t)";
        this.mensagem104 = "Test en cours\u00A0: 4 voitures (4\u00A0t)";
        this.mensagem105 = "Test en cours\u00A0: 5 voitures (5\u00A0t)";
        this.mensagem106 = "Test en cours\u00A0: 6 voitures (6\u00A0t)";
        this.mensagem107 = "Test en cours\u00A0: 7 voitures (7\u00A0t)";
        this.mensagem108 = "Test en cours\u00A0: 8 voitures (8\u00A0t)";
        this.mensagem109 = "Test en cours\u00A0: 9 voitures (9\u00A0t)";
        this.mensagem201 = "Test en cours\u00A0: 1 bus (3\u00A0t)";
        this.mensagem202 = "Test en cours\u00A0: 2 bus (6\u00A0t)";
        this.mensagem203 = "Test en cours\u00A0: 3 bus (9\u00A0t)";
        this.mensagem204 = "Test en cours\u00A0: 4 bus (12\u00A0t)";
        this.mensagem205 = "Test en cours\u00A0: 5 bus (15\u00A0t)";
        this.mensagem206 = "Test en cours\u00A0: 6 bus (18\u00A0t)";
        this.mensagem207 = "Test en cours\u00A0: 7 bus (21\u00A0t)";
        this.mensagem208 = "Test en cours\u00A0: 8 bus (24\u00A0t)";
        this.mensagem209 = "Test en cours\u00A0: 9 bus (27\u00A0t)";
        this.mensagem301 = "Test en cours\u00A0: train (100\u00A0t)";
        this.mensagem302 = "Test en cours\u00A0: train (200\u00A0t)";
        this.mensagem303 = "Test en cours\u00A0: train (300\u00A0t)";
        this.mensagem304 = "Test en cours\u00A0: train (400\u00A0t)";
        this.mensagem305 = "Test en cours\u00A0: train (500\u00A0t)";
        this.mensagem401 = "Test en cours\u00A0: bateau (8\u00A0m)";
        this.mensagem501 = "Test en cours\u00A0: 1 char (30\u00A0t)";
        this.mensagem502 = "Test en cours\u00A0: 2 chars (60\u00A0t)";
        this.mensagem503 = "Test en cours\u00A0: 3 chars (90\u00A0t)";
        this.mensagem504 = "Test en cours\u00A0: 4 chars (120\u00A0t)";
        this.mensagem505 = "Test en cours\u00A0: 5 chars (150\u00A0t)";
        this.mensagem506 = "Test en cours\u00A0: 6 chars (180\u00A0t)";
        this.mensagem507 = "Test en cours\u00A0: 7 chars (210\u00A0t)";
        this.mensagem508 = "Test en cours\u00A0: 8 chars (240\u00A0t)";
        this.mensagem509 = "Test en cours\u00A0: 9 chars (270\u00A0t)";
        // The leading space in pecas, TonnesUnit and KgUnit lets them follow a number directly, as
        // in 12 + " Tonnes" giving '12 Tonnes'.
        this.pecas = " Pièces";
        this.TonnesUnit = " Tonnes";
        this.KgUnit = " Kg";
        this.total = "Total";
        this.TestBridgeButton = "Tester le pont";
        this.PanelCenterCamera = "Centrer caméra";
        this.CamerasButton = "Caméras";
        this.InfoButton = "Infos";
        this.OptionsButton = "Options";
        this.MenuButton = "Menu";
        this.PanelUndo = "Annuler (u)";
        this.SelectButton = "Sélectionner";
        this.BuildOptionsLabel = "Options de montage";
        this.AvailableMaterialsLabel = "Matières disponibles";
        this.next = "Niveau supérieur";
        this.MovementStressOption = "Contrainte de mouvement";
        this.ConstraintMovementDesc = "Contrainte basée sur le mouvement";
        this.StressJointsOption = "Contrainte aux raccords";
        this.ConstraintAnchorsDesc = "Contrainte exercée sur les raccords";
        this.AngularStressOption = "Contrainte angulaire";
        this.ConstraintAngularDesc = "Contrainte basée sur le mouvement angulaire";
        this.TotalStressOption = "Contrainte totale";
        this.ConstraintTotalDesc = "Afficher contrainte totale";
        this.NoStressOption = "Ne pas afficher";
        this.HideConstraintsDesc = "Masquer les contraintes";
        this.CarsTest = "Voitures";
        // Each test description ends with an open parenthesis and no closing one. Whatever is
        // joined after it has to supply the value and the ')' for the text to read whole.
        this.CarsTestDescription = "Tester avec des voitures (";
        this.TrucksTest = "Camions";
        this.BusesTestDescription = "Tester avec un bus (";
        this.TrainTest = "Train";
        this.TrainTestDescription = "Tester avec un train (";
        this.ShipTest = "Bateau";
        this.ShipTestDescription = "Tester avec un bateau (";
        this.WindStormTest = "Tornade";
        this.WindTestDescription = "Tester par vent fort (";
        this.EarthquakeTest = "Séisme";
        this.EarthquakeTestDescription = "Tester avec un séisme (";
        this.OpenBridgeLabel = "Ouvrir votre pont";
        this.CloseBridgeLabel = "Fermer votre pont";
        this.TestUpperBridge = "Test pont supérieur";
        this.LowerBridgeLabel = "Pont inférieur";
        this.TanksTest = "Chars";
        this.TanksTestDescription = "Tester avec des chars (";
        this.slower = "Moins vite";
        this.faster = "Plus vite";
        this.falhou = "Pont raté";
        this.edit = "Modifier pont";
        this.AnchorsLabel = "Raccords\u00A0: ";
        this.BrokenLabel = " Cassés\u00A0: ";
        this.CenterCameraLabel = "Centrer caméra";
        this.CamerasLabel = "Caméras";
        this.ShowConstraintTitle = "Afficher contrainte";
        this.AutoActionCameraOption = "Caméra automatique ";
        this.RunOfficialTestsOption = "Lancer tests officiels";
        this.SimulationSpeedOption = "Vitesse de simulation";
        this.ManualTestsOption = "Tests manuels";
        this.BridgeInfoTitle = "Infos pont";
        this.TotalCostLabel = "Coût total\u00A0:";
        this.TotalWeightLabel = "Poids total\u00A0:";
        this.TotalStructureLabel = "Total structure\u00A0:";
        this.RecordLabel = "Record (pont le moins cher)";
        this.NoInfoLabel = "(aucune info disponible)";
        // The leading space offsets this label from whatever comes before it. ResultLengthLabel
        // repeats the same text with the same space.
        this.BridgeLengthLabel = " Longueur pont (m)";
        this.BudgetLabel = "Budget ";
        this.BuildInfoTitle = "Infos construction";
        this.JointsUsedLabel = "Raccords utilisés";
        this.FixedLabel = " Fixes";
        this.LinksTotalLabel = "Liens (total)";
        this.BrokenCountLabel = "Cassés";
        this.metros = " Mètres";
        this.RxMode = "Mode RX";
        this.RxModeDesc = "Griser l\'arrière-plan";
        this.AutoFocus = "Focus auto.";
        this.AutoFocusDesc = "Lier caméra au curseur";
        this.PresentationMode = "Présentation";
        this.PresentationModeDesc = "Le chemin de caméra affiche la carte";
        this.VehicleCamera1Option = "Caméra voiture #1";
        this.RearCameraDesc = "Caméra arrière";
        this.VehicleCamera2Option = "Caméra voiture #2";
        this.SideCameraDesc = "Caméra latérale";
        this.VehicleCamera3Option = "Caméra voiture #3";
        this.FrontCameraDesc = "Caméra avant";
        this.ChangeCarOption = "Changer de voiture";
        this.ChangeCarDesc = "Focus sur autre voiture";
        this.NewRecordTitle = "Nouveau record";
        this.RecordMessage = "Bravo\u00A0! \nVous avez battu un record pour cette carte.\nPonts les moins chers\u00A0:";
        this.OldRecordLabel = "Ancien record";
        this.YourBridgeCostLabel = "Votre pont coûte";
        this.TypeYourNameLabel = "Tapez votre nom\u00A0: ";
        this.FinishedPrefix = "Terminé\u00A0: ";
        this.NextLevelButton = "Niveau suivant";
        this.ContinueLevelOption = "Continuer à ce niveau";
        // The Result labels repeat the texts of TotalCostLabel through BuildInfoTitle as separate
        // fields. They are not all identical: ResultWeightLabel and ResultStructureLabel add a
        // trailing space that TotalWeightLabel and TotalStructureLabel lack, so wording changes
        // have to be made in both sets.
        this.ResultCostLabel = "Coût total\u00A0:";
        this.ResultWeightLabel = "Poids total\u00A0: ";
        this.ResultStructureLabel = "Total structure\u00A0: ";
        this.ResultRecordLabel = "Record (pont le moins cher)";
        this.ResultNoInfoLabel = "(aucune info disponible)";
        this.ResultLengthLabel = " Longueur pont (m)";
        this.ResultBudgetLabel = "Budget ";
        this.ResultBuildInfoLabel = "Infos construction";
        this.del = "Supprimer";
        this.sair = "Quitter";
        this.pausa = "Pause";
        this.OpenAnchorHint = "Raccord ouvert (utiliser avec piston)";
        this.NormalAnchorHint = "Définir raccord comme normal";
        this.screenshot = "Capture d\'écran";
        this.LeftMarginView = "Marge gauche";
        this.RightMarginView = "Marge droite";
        this.TopView = "Vue supérieure";
        this.CenteredView = "Vue centrée";
        // Both strings break after their first word with \n. SelectionPrefix ends in an open
        // parenthesis, so the text joined after it has to close the bracket.
        this.MoveSelectionHint = "Déplacement sélection \n (cliquer pour terminer)";
        this.SelectionPrefix = "Sélection \n (";
        this.SelectNothingOption = "Ne rien sélectionner";
        this.DeleteSelectedOption = "Supprimer sélection";
        this.DuplicateSelectedOption = "Copier sélection";
        this.MoveSelectedOption = "Déplacer sélection";
        this.MapMenuOption = "Menu cartes";
        this.MapMenuDesc = "Jouer une autre carte";
        this.SaveMapOption = "Sauvegarder carte";
        this.SaveMapDesc = "Sauvegarder votre construction";
        this.LoadMapOption = "Charger carte";
        this.LoadMapDesc = "Charger projet sauvegardé";
        this.RestartMapOption = "Redémarrer carte";
        this.RestartMapDesc = "Effacer et redémarrer cette carte";
        this.DeckOption = "Chaussée";
        this.RoadAutoDesc = "Construction automatique de chaussée";
        this.CrossbarsOption = "Traverses";
        this.CrossbeamsAutoDesc = "Construction automatique de traverses";
        this.MirrorBuildOption = "Miroirs";
        this.MirrorsAutoDesc = "Construction automatique de miroirs";
        this.ExpertModeOption = "Mode expert";
        this.ExpertModeDesc = "Passer en mode expert (x)";
        this.NormalModeTitle = "Mode normal";
        this.NormalModeDesc = "Passer en mode normal (x)";
        this.SimpleStructure = "Structure simple";
        // The key names in brackets belong to the label text only. Changing the bound keys would
        // not update them, so they have to be edited by hand.
        this.GridForwardOption = "Trame devant (pgdn)";
        this.GridBackwardOption = "Trame derrière (pgup)";
        this.ConfirmButton = "Confirmer";
        this.InfoLabel = "Infos";
        // The \n\n puts the question on its own paragraph below the warning. q08, q09 and q10
        // further down follow the same pattern, though q09 uses a single \n.
        this.RestartConfirmMessage = "Recommencer la carte entraînera la perte de la construction en cours. \n\nRecommencer quand même\u00A0?";
        this.LoadConfirmMessage = "Le chargement d\'une carte sauvegardée entraînera la perte de la construction en cours. \n\nCharger quand même\u00A0?";
        this.ProfileNamePrompt = "Veuillez saisir un nom pour votre profil.";
        this.ProfileSlotsFullMessage = "Tous les emplacements de profil sont occupés.\n\nSupprimez un profil avant d\'en créer un autre.";
        this.DeleteProfileConfirm = "Les profils supprimés ne peuvent être récupérés.\n\nVoulez-vous vraiment supprimer le profil sélectionné\u00A0?";
        this.ExitGameConfirm = "Voulez-vous quitter le jeu\u00A0?";
        this.sim = "Oui";
        this.cancel = "Annuler";
        this.exit = "Quitter le jeu";
        this.DeleteProfileLabel = "Supprimer profil";
        this.LoadProfileLabel = "Charger profil";
        this.st00 = "Jouer";
        this.st01 = "Choisir résolution";
        this.st02 = "Qualité graphique";
        this.stq1 = "Minimale";
        this.stq2 = "Correcte";
        this.stq3 = "Superbe";
        this.st03 = "Langue";
        // Each language is named in that language, not in French, so these eight entries stay the
        // same in this table; id6 is the French entry.
        this.id1 = "English";
        this.id2 = "Português";
        this.id3 = "Deutsch";
        this.id4 = "Polski";
        this.id5 = "Русский";
        this.id6 = "Français";
        this.id7 = "Español";
        this.id8 = "Italiano";
        this.st04 = "Mode fenêtre";
        this.EditorTestMap = "Tester la carte";
        this.EditorExitMap = "Quitter éditeur de carte";
        this.EditorRestartMap = "Redémarrer carte";
        this.EditorChooseTexture = "Choisir texture";
        this.EditorPaintTexture = "Peindre texture";
        this.EditorEditHeights = "Modifier hauteurs";
        this.EditorPlaceTrees = "Placer des arbres";
        this.EditorPlaceBuildings = "Placer des bâtiments";
        this.EditorMaterialList = "Liste matériaux (en jouant)";
        this.EditorTestsList = "Liste des tests (en jouant)";
        this.EditorSkyAndSun = "Ciel et soleil";
        this.EditorPlaceAnchors = "Placer des ancrages fixes";
        this.EditorSaveMap = "Sauvegarder votre carte";
        this.EditorLoadCustomMap = "Charger une carte personnalisée";
        this.NewMapConfigTitle = "Nouvelle configuration de carte";
        this.RoadHeightLabel = "Hauteur du sol\u00A0: ";
        this.WaterHeightLabel = "Hauteur de l\'eau\u00A0: ";
        this.RiverSizeLabel = "Largeur fleuve\u00A0: ";
        this.BaseTextureLabel = "Texture de base ";
        this.SelectMaterialsHint = "Sélection matériaux disponibles (en jouant)";
        this.DefineTestsHint = "Définir tests de pont (en jouant)";
        this.SkylineLabel = "Ligne des toits";
        this.FogDistanceLabel = "Distance brouillard";
        this.FogColorLabel = "Couleur brouillard";
        this.AmbientColorLabel = "Couleur ambiante";
        this.SaveMapTitle = "Sauvegarder votre carte";
        this.FileNameLabel = "Nom du fichier\u00A0:";
        this.LoadCustomMapTitle = "Charger une carte personnalisée sauvegardée";
        this.SelectedFileLabel = "Fichier sélectionné\u00A0: ";
        // The doubled backslash is the C# escape for one backslash, so the text shows '\custom'. A
        // single backslash before 'c' is not a valid escape and would not compile.
        this.CustomMapsFolderNote = "(les cartes personnalisées sont sauvegardées dans le dossier \\custom)";
        this.CustomMapsTitle = "Cartes personnalisées";
        this.CreateNewMapOption = "Créer une carte";
        this.LoadSavedMapOption = "Charger une carte";
        this.custom = "Carte personnalisée";
        this.vento_nivel = "Niveau ";
        this.terremoto_nivel = "Niveau ";
        this.unlocked = "Jouer cartes débloquées";
        this.mensagem94 = "Taille minimale requise";
        this.mensagem95 = "Obstacle détecté";
        this.mensagem96 = "Aucune sélection";
        this.ProfileInUseMessage = "Profil en cours d\'utilisation. \nChargez un autre profil pour pouvoir supprimer celui-ci.";
        this.ed51 = "Modifier carte";
        this.ed52 = "Sauvegarde...";
        this.ed53 = "Veuillez patienter...";
        this.ed54 = "Chargement de la carte";
        this.ed55 = "Modifier des hauteurs";
        // The hint lines in brackets (ed56, ed59, ed61, ed64) hold the click and Shift-click
        // actions of the editor tool named just before each one, so they read as pairs with ed55,
        // ed58, ed60 and ed63.
        this.ed56 = "(clic gauche\u00A0: vers le haut; clic+Maj.\u00A0: vers le bas)";
        this.ed57 = "Peindre le terrain";
        this.ed58 = "Placer des arbres";
        this.ed59 = "(clic gauche\u00A0: placer; clic+Maj.\u00A0: supprimer)";
        this.ed60 = "Modifier des bâtiments";
        this.ed61 = "(clic gauche\u00A0: rotation; clic droit\u00A0: supprimer)";
        this.ed62 = "Hauteur fixe";
        this.ed63 = "Ancrages fixes";
        this.ed64 = "(clic gauche\u00A0pour supprimer cet ancrage)";
        this.ed65 = "Choisir l\'objet";
        this.ed66 = "Choisir l\'arbre";
        this.ed67 = "Choisir matériau";
        this.ed68 = "Taille pinceau\u00A0: ";
        this.ed69 = "Force\u00A0: ";
        this.ed70 = "Hauteur fixe\u00A0: ";
        this.PlayCustomMapsOption = "Jouer cartes personnalisées";
        this.WorldRecordsOption = "Records mondiaux";
        this.LevelScoreLabel = "Score niveau";
        this.TotalScoreLabel = "Score total";
        this.WorldRecordsLabel = "Records mondiaux";
        this.CheapestBridgesOption = "Ponts les moins chers";
        this.FewestPartsLabel = "Le moins de pièces structurelles";
        this.LightestBridgesOption = "Ponts les plus légers";
        this.pagina = " Page ";
        this.records = " Records";
        this.ante_page = "Page précédente";
        this.prox_page = "Page suivante";
        this.lista_rank1 = "Classement mondial\u00A0: coût";
        this.lista_rank2 = "Classement mondial\u00A0: pièces";
        this.lista_rank3 = "Classement mondial\u00A0: poids";
        this.FinishedTitle = "Terminé";
        this.CongratulationsLabel = "Félicitations";
        this.GameCompletedMessage = "Vous avez terminé le jeu\u00A0!";
        this.FinalScoreLabel = "Votre score final\u00A0: ";
        this.WorldRankingPositionLabel = "Position classement mondial\u00A0: ";
        // A single currency symbol, kept apart from the cost labels so it can be joined to a
        // number.
        this.moeda = "€";
        this.sem_recorde = "(aucune info)";
        this.q08 = "Quitter l\'éditeur provoquera la perte de tout changement non sauvegardé. \n\nQuitter quand même\u00A0?";
        this.q09 = "Le redémarrage de la nouvelle carte provoquera la perte de tout changement non sauvegardé. \nRedémarrer quand même\u00A0?";
        this.q10 = "Le chargement d\'une carte provoque la perte de tout changement non sauvegardé. \n\nCharger quand même\u00A0?";
        this.efeitos = "Effets caméra";
        this.sombra = "Dessiner des ombres";
        this.copy1 = "Réactivation impossible. Contacter le service clientèle. Error 42 ";
        this.copy2 = "Activation impossible. Pas de connexion serveur.";
        this.mensagem97 = "Mode miroir requis pour bâtir terrasse";
        this.mensagem98 = "Terrasse à bâtir au niveau de grille 1";
        this.mensagem99 = "Ancrage miroir introuvable";
        this.mensagem100 = "Matière non disponible. ";
        this.ComplexStructure = "Structure complexe";
        this.q11 = "Un autre fichier porte le même nom. \nÉcraser le fichier\u00A0?";
        this.pausa2 = "Reprendre";
        this.LoadMapButton = "Charger carte";
        this.ed72 = "Modifier hauteur\u00A0: valeur fixe normale zéro";
        this.ed73 = "Supprimer fichier";
        // The trailing \n puts whatever is joined after the question, such as a map name, on a
        // line of its own.
        this.q12 = "Toute carte supprimée devient inutilisable. \nConfirmer suppression carte personnalisée\u00A0:\n";
        this.DuplicateProfileNameMessage = "Un autre profil porte le même nom. \nVeuillez renommer votre profil.";
        this.mapa_custom = "Carte";
        this.ColorMode = "Mode couleur";
        this.ColorModeNormal = "Mode couleur normal";
        this.BridgeLabel = "Pont\u00A0: ";
        this.BudgetLabel2 = "Budget\u00A0: ";
        this.del_susp = "Supprimer câble de suspension";
        this.help_titulo_page5 = "Aide";
        this.hint_page5 = "Câbles de suspension";
        // The help text explains the suspension-cable steps: fix both ends, then move the mouse
        // down to set the tension so the cable takes a parabola shape. It should stay in step with
        // SuspensionTension and mensagem91.
        this.help_page5 = "\nCâble de suspension\u00A0:\n\nun câble doit toujours avoir une forme de parabole pour une capacité maximale.\n\n\nFixez donc en premier lieu les extrémités du câble de suspension puis faites descendre la souris pour régler la tension. Le câble prend alors la forme d\'une parabole.";
        this.obj_grupo1 = "Objets / Pays";
        this.obj_grupo2 = "Objets / Ville";
        this.obj_grupo3 = "Objets / Accessoires";
        this.demo01 = "Non disponible en mode démo";
        // Starts in lower case and ends with a space, so it reads as the middle of a sentence with
        // text before it and a list of languages after it.
        this.instala01 = "contient les langues suivantes ";
        this.demo02 = "Mode démo";
        this.copy3 = "Internal Error 7394";
        // Mac copy of HelpMouseControls with the same 16 lines. Only the fifth line changes, to
        // 'Bouton 2 + ctrl', which still lands beside 'Déplacer camera' in
        // HelpMouseControlsDetails.
        this.MacMouseControls = "Navigation souris\n\nBouton 1 \nBouton 2\nBouton 2 + déplacer\nBouton 2 + ctrl \nMollette souris \n\nAu clavier\n\nZ-q-s-d\nZ-q-s-d + Maj. \nZ-q-s-d + Ctrl \nFlèches \nFlèches + Ctrl\nK - z";
        // Mac copy of HelpFunctionKeys with the "fn+" prefix. It keeps the same groups of four and
        // blank lines so KeyShortcutsActions still lines up row for row.
        this.MacKeysFunction = "Touches / raccourcis\n\n fn+f1 \n fn+f2 \n fn+f3 \n fn+f4 \n\n fn+f5 \n fn+f6 \n fn+f7 \n fn+f8 \n\n fn+f9 \n fn+f10 \n fn+f11 \n fn+f12 ";
        // Mac counterpart of HelpExpertKeysExtra. It keeps four lines with the same leading spaces
        // so ViewKeysActions lines up beside it.
        this.m208c_mac = " Entrée \n Espace \n Y \n H";
    }
    
}
