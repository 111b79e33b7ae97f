/*
 * Holds the game's German on-screen texts as public string fields of one Unity component, and the
 * constructor fills them with literals. No code in the class reads, formats or chooses among these
 * strings. Many of them carry leading or trailing spaces, trailing colons, an open parenthesis or
 * a trailing "#", so they can be joined with numbers or names when shown. Several multi-line help
 * texts come as key/action column pairs whose rows have to line up one for one, so editing one
 * string of a pair means editing its partner too. There is no other state and no call order beyond
 * construction.
 */
using System;

/// <summary>
/// Unity also serializes the public string fields of any MonoBehaviour. An instance saved in a
/// scene or prefab therefore carries stored values that Unity writes over the constructor's
/// literals after construction, and an edited literal below may not show in an existing scene until
/// those stored values are refreshed.
/// </summary>
[Serializable]
public class GameTexts : UnityEngine.MonoBehaviour {
	
	/// <summary>
	/// The constructor never assigns this, so it stays null unless an asset is linked to the
	/// component through Unity. The credit lines set in code live separately in creditos_text.
	/// </summary>
	public UnityEngine.TextAsset creditos_txt;

	public string versao;
	
	//DEFAULT name
	public string nome_jogador = "Spieler";
	public string vazio;
	public string hint_back;
	/// <summary>
	/// hint_page1 to hint_page4 are the short tab names of the four help pages whose full titles
	/// are HelpWelcomeTitle, HelpControlsTitle, HelpControlsIITitle and HelpControlsIIITitle, in
	/// that order. hint_page5 and help_titulo_page5 further down add a fifth page.
	/// </summary>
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
	public string MoreOptionsMenu;
	public string FewerOptionsMenu;
	/// <summary>
	/// Holds the same text as hint_continue, but the two are separate fields, so changing one
	/// leaves the other as it was.
	/// </summary>
	public string ContinueLabel;
	public string CreateMapsOption;
	public string HelpWelcomeTitle;
	public string WelcomeHelpText;
	public string HelpControlsTitle;
	/// <summary>
	/// HelpMouseControls and HelpMouseControlsDetails are the left and right columns of one help
	/// panel and must keep the same number of lines; the constructor shows how their rows pair.
	/// </summary>
	public string HelpMouseControls;
	public string HelpMouseControlsDetails;
	public string HelpControlsIITitle;
	/// <summary>
	/// HelpFunctionKeys, HelpMaterialKeys, HelpExpertKeys and HelpExpertKeysExtra are key columns,
	/// each matched by the action string declared right after it.
	/// </summary>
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
	/// <summary>
	/// grupo1 to grupo4 name the four map groups in the same order as RuralMapPrefix,
	/// UrbanMapPrefix, CanyonMapPrefix and MixedMapPrefix.
	/// </summary>
	public string grupo1;
	public string grupo2;
	public string grupo3;
	public string grupo4;
	public string ChooseLevelTitle;
	public string MapLabel;
	public string tests;
	public string materiais;
	/// <summary>
	/// The eight material names follow one order: wood, steel, cables, road, hydraulics, iron,
	/// concrete, suspension cable. hint_mat1 to hint_mat8 and mensagem81 to mensagem88 repeat that
	/// order, so adding a material means extending all three series in step.
	/// </summary>
	public string MaterialWood;
	public string MaterialSteel;
	public string MaterialCables;
	public string RoadMaterial;
	public string MaterialPiston;
	public string MaterialIron;
	public string MaterialConcrete;
	public string MaterialSuspension;
	/// <summary>
	/// ConnectionLabel and OpenConnectionLabel hold the same texts as t_anchor and t_anchor2, but
	/// as independent fields.
	/// </summary>
	public string ConnectionLabel;
	public string OpenConnectionLabel;
	/// <summary>
	/// The three deck labels name a road floor by its material: wood, steel, iron.
	/// </summary>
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
	/// <summary>
	/// The three words of GraphicsQualityLevels are the same as stq1 to stq3, and VegetationRange
	/// reuses its last two, so a wording change in one usually belongs in the others.
	/// </summary>
	public string GraphicsQualityLevels;
	public string VegetationLabel;
	public string VegetationRange;
	public string MusicVolumeLabel;
	public string MasterVolumeLabel;
	public string GridTransparencyLabel;
	public string CameraShakeLabel;
	public string AutoCamerasLabel;
	public string HighlightBrokenLabel;
	public string DaylightSimulationLabel;
	public string horas;
	public string ProfilesTitle;
	public string NextMapPrompt;
	/// <summary>
	/// Each map prefix ends in "#" with no space after it, so a number appended directly reads like
	/// "Ländliche #3".
	/// </summary>
	public string RuralMapPrefix;
	public string UrbanMapPrefix;
	public string CanyonMapPrefix;
	public string MixedMapPrefix;
	/// <summary>
	/// options holds the same text as OptionsTitle and OptionsButton, and finished the same as
	/// FinishedTitle; all are separate fields.
	/// </summary>
	public string help;
	public string options;
	public string finished;
	/// <summary>
	/// These three are the suspension-cable placement texts. mensagem91 holds a shorter one-line
	/// form of the same instruction.
	/// </summary>
	public string CableInstallTitle;
	public string CableTensionHint;
	public string CableSetHint;
	/// <summary>
	/// vento1 and vento2 bracket a wind speed: "Wind: " + 80 + " Km/h " reads "Wind: 80 Km/h ".
	/// quake01 is the earthquake counterpart and has only a leading label.
	/// </summary>
	public string vento1;
	public string vento2;
	public string quake01;
	public string vindo;
	public string grid1;
	/// <summary>
	/// Same text as falhou, but a separate field.
	/// </summary>
	public string mensagem01;
	public string mensagem02;
	/// <summary>
	/// mensagem02, mensagem02b and mensagem02c are the three fixed pieces of one progress line; the
	/// constructor shows how they join around two numbers.
	/// </summary>
	public string mensagem02b;
	public string mensagem02c;
	public string mensagem03;
	public string mensagem04;
	public string mensagem05;
	public string mensagem06;
	/// <summary>
	/// The on/off pairs are not ordered alike. mensagem10 is the disabled auto-focus text and
	/// mensagem11 the enabled one, while mensagem12/13, 14/15 and 16/17 give the enabled text
	/// first, so picking a message by number parity alone would invert one of them.
	/// </summary>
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
	/// <summary>
	/// mensagem54 ends with a space so one of mensagem54a to mensagem54d can follow it. mensagem55
	/// is the complete "off" line and takes no suffix.
	/// </summary>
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
	/// <summary>
	/// These confirm a material choice in the material order given above, not in the digit order of
	/// HelpMaterialKeys.
	/// </summary>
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
	/// In the test series the hundreds part of the number marks the vehicle type (1 cars, 2 buses,
	/// 3 locomotive, 4 ship, 5 tanks) and the last digit the count or step. No fields exist between
	/// the series.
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
	/// <summary>
	/// Only one ship test text exists, and it gives a size in meters instead of a weight.
	/// </summary>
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
	/// <summary>
	/// Count and weight units. The unit strings start with a space, while total has none.
	/// </summary>
	public string pecas;
	public string TonsUnit;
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
	public string BuildOptionsButton;
	public string AvailableMaterialsButton;
	public string next;
	/// <summary>
	/// The stress display choices come as Option/Description pairs, with
	/// NoStressOption/HideStressDescription as the off choice. The four Option texts match
	/// mensagem54a to mensagem54d word for word.
	/// </summary>
	public string MovementStressOption;
	public string MovementStressDescription;
	public string StressJointsOption;
	public string ConnectionStressDescription;
	public string AngularStressOption;
	public string AngleStressDescription;
	public string TotalStressOption;
	public string TotalStressDescription;
	public string NoStressOption;
	public string HideStressDescription;
	/// <summary>
	/// Each test has a short name and a description. The vehicle, wind and earthquake descriptions
	/// end in an open parenthesis, so whatever follows must supply a value and the closing one. The
	/// open and closed bridge descriptions are complete as they stand.
	/// </summary>
	public string CarsTest;
	public string CarsTestDescription;
	/// <summary>
	/// Holds the bus test name; its description partner is BusesTestDescription.
	/// </summary>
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
	public string OpenBridgeTestDescription;
	public string ClosedBridgeTestDescription;
	public string BridgeOpenedLabel;
	public string BridgeClosedLabel;
	public string TanksTest;
	public string TanksTestDescription;
	/// <summary>
	/// Speed step labels; mensagem58 ends with a space so the current speed mode can follow it.
	/// </summary>
	public string slower;
	public string faster;
	public string falhou;
	public string edit;
	/// <summary>
	/// ConnectionsLabel ends in a space and BrokenLabel starts with one, so both sit on one line
	/// around numbers, as in "Verbindungen: 40 Zerbrochen: 2".
	/// </summary>
	public string ConnectionsLabel;
	public string BrokenLabel;
	public string CenterCameraOption;
	public string CamerasOption;
	public string ShowStressOption;
	public string AutoActionCameraOption;
	public string RunOfficialTestsOption;
	public string SimulationSpeedOption;
	public string ManualTestsOption;
	/// <summary>
	/// Bridge info panel texts. The Final… fields further down repeat the eight texts from
	/// TotalCostLabel to ConstructionInfoTitle one for one.
	/// </summary>
	public string BridgeInfoTitle;
	public string TotalCostLabel;
	public string TotalWeightLabel;
	public string WholeStructureLabel;
	public string RecordLabel;
	public string NoRecordAvailableLabel;
	public string BridgeLengthUnit;
	public string BudgetUnit;
	public string ConstructionInfoTitle;
	public string JointsUsedLabel;
	/// <summary>
	/// FixedLabel starts with a space to follow a count; LinksLabel and BrokenUnit do not.
	/// </summary>
	public string FixedLabel;
	public string LinksLabel;
	public string BrokenUnit;
	public string metros;
	public string GrayscaleModeOption;
	public string GrayscaleModeDescription;
	public string AutoFocusOption;
	public string AutoFocusDescription;
	public string PresentationOption;
	public string PresentationDescription;
	public string VehicleCamera1Option;
	public string AutoCamera1Description;
	public string VehicleCamera2Option;
	public string AutoCamera2Description;
	public string VehicleCamera3Option;
	public string AutoCamera3Description;
	public string ChangeCarOption;
	public string SwitchCarDescription;
	public string NewRecordTitle;
	public string NewRecordMessage;
	public string OldRecordLabel;
	public string YourBridgeCostLabel;
	public string TypeYourNameLabel;
	public string FinishedLabel;
	public string NextLevelOption;
	public string ContinueLevelOption;
	/// <summary>
	/// Each Final… field holds exactly the text of its counterpart without the prefix. They are
	/// separate fields, so both sets must be edited to keep the two panels matching.
	/// </summary>
	public string FinalTotalCostLabel;
	public string FinalTotalWeightLabel;
	public string FinalWholeStructureLabel;
	public string FinalLocalRecordLabel;
	public string FinalNoRecordLabel;
	public string FinalBridgeLengthUnit;
	public string FinalBudgetUnit;
	public string FinalConstructionInfoTitle;
	public string del;
	public string sair;
	public string pausa;
	/// <summary>
	/// The open label has two spaces before "(mit Hydraulik)", the closed one a single space before
	/// its parenthesis.
	/// </summary>
	public string OpenConnectionHydraulicLabel;
	public string ClosedConnectionNormalLabel;
	public string screenshot;
	public string LeftCornerView;
	public string RightCornerView;
	public string TopView;
	public string CenteredView;
	public string MoveSelectionHint;
	/// <summary>
	/// SelectionPrefix ends with a line break and an open parenthesis, so the text that follows
	/// starts the second line and has to close it. MoveSelectionHint uses the same two-line layout
	/// but is complete.
	/// </summary>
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
	/// <summary>
	/// DeckOption, CrossbarsOption and MirrorBuildOption are the toggles whose on/off states
	/// mensagem12 to mensagem17 report.
	/// </summary>
	public string DeckOption;
	public string AutoRoadDescription;
	public string CrossbarsOption;
	public string CrossbeamDescription;
	public string MirrorBuildOption;
	public string MirrorBuildDescription;
	/// <summary>
	/// The "(x)" in both mode descriptions names the X key listed first in HelpExpertKeys, just as
	/// PanelUndo's "(u)" matches the U key there.
	/// </summary>
	public string ExpertModeOption;
	public string ExpertModeDescription;
	public string NormalModeOption;
	public string NormalModeDescription;
	public string SimpleStructureOption;
	public string GridForwardOption;
	/// <summary>
	/// The grid options name Page Up and Page Down in their German form. HelpExpertKeys lists R and
	/// F for the same two grid moves.
	/// </summary>
	public string GridBackwardOption;
	public string ConfirmButton;
	public string InformationTitle;
	/// <summary>
	/// Confirmation texts put a blank line between the warning and the question with "\n\n"; q08 to
	/// q10 follow the same layout.
	/// </summary>
	public string RestartConfirmMessage;
	public string LoadConfirmMessage;
	public string ProfileNamePrompt;
	public string ProfileSlotsFullMessage;
	public string DeleteProfileConfirm;
	public string ExitGameConfirm;
	public string sim;
	/// <summary>
	/// sim and cancel are the two answers for the confirmation texts; exit is a separate button
	/// label.
	/// </summary>
	public string cancel;
	public string exit;
	public string DeleteProfileButton;
	public string LoadProfileButton;
	/// <summary>
	/// st00 to st04, stq1 to stq3 and id1 to id8 make up the settings screen texts: start,
	/// resolution, quality levels, language and windowed mode.
	/// </summary>
	public string st00;
	public string st01;
	public string st02;
	public string stq1;
	public string stq2;
	public string stq3;
	public string st03;
	/// <summary>
	/// Each language name is written in its own language, not in German.
	/// </summary>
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
	public string PlaceBuildingsOption;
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
	public string CustomFolderNote;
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
	/// ed51 to ed70 are map editor status lines. ed56, ed59, ed61 and ed64 are parenthesized mouse
	/// hints that go with ed55, ed58, ed60 and ed63. ed65 to ed70 end in a space or ": " so a value
	/// can follow.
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
	public string TotalPointsLabel;
	
	/// <summary>
	/// Same text as WorldRecordsOption, in a separate field.
	/// </summary>
	public string WorldRecordsTitle;
	public string CheapestBridgesOption;
	public string FewestPartsLabel;
	public string LightestBridgesOption;
	/// <summary>
	/// pagina ends with a space so a number can follow it, and records starts with one so a number
	/// can come before it.
	/// </summary>
	public string pagina;
	public string records;
	public string ante_page;
	public string prox_page;
	/// <summary>
	/// lista_rank1 to lista_rank3 rank by cost, parts and weight, the same order as
	/// CheapestBridgesOption, FewestPartsLabel and LightestBridgesOption.
	/// </summary>
	public string lista_rank1;
	public string lista_rank2;
	public string lista_rank3;
	
	public string FinishedTitle;
	public string CongratulationsTitle;
	public string GameCompletedMessage;
	public string FinalScoreLabel;
	/// <summary>
	/// FinalScoreLabel ends with a space after its colon; WorldRankingPositionLabel does not.
	/// </summary>
	public string WorldRankingPositionLabel;
	
	/// <summary>
	/// A bare currency symbol with no space on either side, so any spacing around an amount has to
	/// come from the text it is joined with.
	/// </summary>
	public string moeda;
	
	/// <summary>
	/// A shorter wording than NoRecordAvailableLabel and FinalNoRecordLabel, kept as its own field.
	/// </summary>
	public string sem_recorde;
	
	/// <summary>
	/// q08 to q10 and q12 confirm discarding editor work; q11 asks before overwriting an existing
	/// file.
	/// </summary>
	public string q08;
	public string q09;
	public string q10;
	
	public string creditos;
	public string creditos_text;
	
	public string efeitos;
	public string sombra;	
	
	public string mensagem97;
	/// <summary>
	/// From here on several fields share one declaration line; each one still gets its own value in
	/// the constructor.
	/// </summary>
	public string mensagem98,mensagem99,mensagem100;
	
	public string ComplexStructureOption;
	/// <summary>
	/// ComplexStructureOption is the counterpart of SimpleStructureOption.
	/// </summary>
	public string q11;
	public string copy1, copy2, pausa2;
	public string LoadMapEditorOption,ed72,ed73;
	
	public string q12;
	public string DuplicateProfileNameMessage;
	
	public string mapa_custom;
	
	/// <summary>
	/// The color counterpart of GrayscaleModeOption and GrayscaleModeDescription.
	/// </summary>
	public string ColorModeOption,ColorModeDescription;
	
	/// <summary>
	/// Both end with ": " so a value can follow.
	/// </summary>
	public string BridgeLabel,BudgetLabel;
	
	public string del_susp;
	
	/// <summary>
	/// The fifth help page: help_titulo_page5 is its title, hint_page5 its tab name and help_page5
	/// its body.
	/// </summary>
	public string help_titulo_page5;
	public string hint_page5;
	public string help_page5;
	
	/// <summary>
	/// Editor object groups: land, city and accessories.
	/// </summary>
	public string obj_grupo1;
	public string obj_grupo2;
	public string obj_grupo3;
	
	public string demo01,demo02,copy3;
	
	/// <summary>
	/// Mac variants of HelpFunctionKeys, HelpMouseControls and HelpExpertKeysExtra. Each keeps its
	/// counterpart's row layout, because the action columns are shared.
	/// </summary>
	public string HelpFunctionKeysMac;
	public string HelpMouseControlsMac;
	public string m208c_mac;
	
	/// <summary>
	/// Sets the string fields with plain assignments and no Unity calls; creditos_txt is left
	/// untouched.
	/// </summary>
	public GameTexts(){
		versao = "Bridge Project (v 1.2)";
	    nome_jogador = "Spieler";
	    vazio = string.Empty;
	 
	    hint_back = "Zurück";
	    hint_page1 = "Herzlich Willkommen";
	    hint_page2 = "Steuerung";
	    hint_page3 = "Kurzwahl";
	    hint_page4 = "Expertentasten";
	    hint_play = "Spielstart";
	    hint_load = "Lade Profil";
	    hint_start = "Starte Spiel";
	    hint_loadpro = "Wähle Profil";
	    hint_continue = "Weiter";
	    hint_resetoptions = "Zurücksetzen";
	    close = "Schließen";
	    som = "Geräusche an/aus";
	    NewGameLabel = "Neues Spiel";
	    MoreOptionsMenu = "Mehr Optionen";
	    FewerOptionsMenu = "Weniger Optionen";
	    ContinueLabel = "Weiter";
	    CreateMapsOption = "Karte erstellen";
	    HelpWelcomeTitle = "Hilfe: Herzlich Willkommen";
	    WelcomeHelpText = "Herzlich Willkommen zu  Bridge Project! \nSie können die unterschiedlichsten Brücken mit verschiedenen Materialien konstruieren.\nIhre Konstruktionen werden weiterhin auf unterschiedliche Weise getestet werden und müssen Fahrzeugen verschiedener Gewichtsklassen standhalten.\n\nWählen Sie das Baumaterial und die Konstruktionsweise Ihrer eigenen Brücke in jedem Level aus.\n Es gibt in jedem Level nahezu unendlich viele Möglichkeiten eine tragfähige Brücke zu bauen.\n\nViel Spaß mit Bridge Project !";
	    HelpControlsTitle = "Hilfe: Steuerung";
	    // Pairs row for row with HelpMouseControlsDetails; both split into 16 rows. Counting from
	    // 0, row 2 "Taste 1 " faces "Struktur erstellen " and row 5 "Taste 3 + bewegen " faces
	    // "Kamera bewegen ". Rows 7 and 9, plus the "Tastatursteuerung" heading on row 8, face
	    // empty rows.
	    HelpMouseControls = "Maussteuerung\n\nTaste 1 \nTaste 2 \nTaste 2 + bewegen\nTaste 3 + bewegen \nMausrad \n\nTastatursteuerung\n\nW-A-S-D\nW-A-S-D + Umschalttaste \nW-A-S-D + STRG-Taste \nPfeiltasten \nPfeiltasten + STRG \nTaste Q - Z";
	   	// The five spaces in front of the lower rows only indent the keyboard block of this
	   	// column; the row count is what keeps it aligned.
	   	HelpMouseControlsDetails = "\n\nStruktur erstellen \nObjekt auswählen \nKamera rotieren \nKamera bewegen \nZoom herein / heraus \n\n\n\n     Kamera bewegen \n     Kamera rotieren \n     Kamera schneller bewegen \n     Kamera rotieren \n     Kamera schneller rotieren \n     Zoom herein / heraus";
	    HelpControlsIITitle = "Hilfe: Steuerung II";
	    // Pairs row for row with KeyShortcutsActions; the blank rows group the keys in fours
	    // and must match in both strings.
	    HelpFunctionKeys = "Tasten / Kurzwahl\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	    // Worked pairing, counting from 0: both strings give 16 rows. Row 2 " F1 " faces " Kamera
	    // #1 - voreingestellt " and row 15 " F12 " faces " Screenshot".
	    KeyShortcutsActions = "\n\n Kamera #1 - voreingestellt \n Kameraansicht von oben \n Kameraansicht von linker Ecke \n Kameraansicht von rechter Ecke \n\n Fahrzeugkamera #1 \n Fahrzeugkamera #2 \n Fahrzeugkamera #3 \n Fahrzeugkamera #4 \n\n Karte speichern \n Karte laden \n Optionsmenü \n Screenshot";
	    // Pairs with HelpMaterialActions; the digit order here is the hotkey order, while
	    // hint_mat1 to hint_mat8 follow a different material order, so the two lists are not
	    // interchangeable by index.
	    HelpMaterialKeys = "\n\nMaterialien\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	    // Worked pairing: both give 11 rows. Row 3 " 1 " faces " Benutze Holz " and row 4 " 2 "
	    // faces " Benutze Eisen ", while hint_mat2 is "Benutze Stahl".
	    HelpMaterialActions = "\n\n\n Benutze Holz \n Benutze Eisen \n Benutze Stahl \n Benutze Kabel \n Benutze Hydraulik \n Tragkabel \n Betonfundament \n Benutze Fahrbahn";
	    HelpControlsIIITitle = "Hilfe: Steuerung III";
	    // Pairs row for row with HelpExpertActions, including the blank row before U.
	    HelpExpertKeys = "Expertenmodus \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	    // Worked pairing, counting from 0: 15 rows each. Row 1 " X " faces "Experte / Normaler
	    // Modus ", the empty row 8 in both comes before the undo group, and row 14 " P" faces "
	    // Pausiere Simulation".
	    HelpExpertActions = "\nExperte / Normaler Modus \nEinfache Struktur \nBaue Querriegel \nBaue Fahrbahn \nBaue Spiegelkonstruktion \n Gitterraster nach oben \n Gitterraster nach unten \n\n rückgängig \n Wiederherstellen \n Tageszeit erhöhen \n Tageszeit verringern \n Starte / Stoppe Simulation \n Pausiere Simulation";
		// Pairs with ViewKeysActions; both hold four rows.
		HelpExpertKeysExtra = " EINGABE \n LEERTASTE \n EINFÜGEN \n POS 1 ";
	    // Row by row: " EINGABE " restarts the map, " LEERTASTE " enters selection mode, "
	    // EINFÜGEN " opens bridge info and " POS 1 " centers the camera.
	    ViewKeysActions = "   Karte neu starten \n   Auswahlmodus \n   Information zur Brücke \n   Kamera zentrieren";
	    ChooseMapGroupTitle = "Auswahl einer Kartengruppe";
	    grupo1 = "Ländlich";
	    grupo2 = "Städtisch";
	    grupo3 = "Schluchten";
	    grupo4 = "Gemischt";
	    ChooseLevelTitle = "Levelauswahl";
	    MapLabel = "Karte: ";
	    tests = "Tests";
	 
	    materiais = "Materialien:";
	    MaterialWood = "Holz";
	    MaterialSteel = "Stahl";
	    MaterialCables = "Kabel";
	    RoadMaterial = "Fahrbahn";
	    MaterialPiston = "Hydraulik";
	    MaterialIron = "Eisen";
	    MaterialConcrete = "Beton";
	    MaterialSuspension = "Tragkabel";
	    ConnectionLabel = "Verbindung";
	    OpenConnectionLabel = "Offene Verbindung";
	    WoodDeckLabel = "Holzboden";
	    SteelDeckLabel = "Stahlboden";
	    IronDeckLabel = "Eisenboden";
	    hint_mat1 = "Benutze Holz";
	    hint_mat2 = "Benutze Stahl";
	    hint_mat3 = "Benutze Kabel";
	    hint_mat4 = "Benutze Fahrbahn";
	    hint_mat5 = "Benutze Hydraulik";
	    hint_mat6 = "Benutze Eisen";
	    hint_mat7 = "Benutze Beton";
	    hint_mat8 = "Benutze Tragkabel";
	    t_anchor = "Verbindung";
	    t_anchor2 = "Offene Verbindung";
	    MarkerLetter = "M";
	    NewGameTitle = "Neues Spiel";
	    EnterNameTitle = "      Namenseingabe";
	 
	    OptionsTitle = "Optionen";
	    GraphicsQualityLabel = " Grafikqualität";
	    // Spaces place the three choice words under their slider stops; this string and
	    // VegetationRange use the same spacing so they align with each other.
	    GraphicsQualityLevels = "Einfach        Mittel        Am besten";
	    VegetationLabel = " Vegetationsmodus";
	    // Worked alignment: "Einfach" (7 letters) plus 8 spaces and "Keine" (5) plus 10 spaces
	    // both put "Mittel" at column 15. The 8 spaces after it put "Am besten" at column 29 in
	    // both.
	    VegetationRange = "Keine          Mittel        Am besten";
	    MusicVolumeLabel = " Musiklautstärke";
	    MasterVolumeLabel = " Allgemeine Lautstärke";
	    GridTransparencyLabel = " Gittertransparenz";
	    CameraShakeLabel = "Kameraerschütterung";
	    AutoCamerasLabel = "Automatische Kameras";
	    HighlightBrokenLabel = "Zerbrochene Teile";
	    DaylightSimulationLabel = "Tageszeitsimulation";
	    horas = "Std.";
	    ProfilesTitle = "Profile";
	    NextMapPrompt = "Wähle die nächste Karte";
	    RuralMapPrefix = "Ländliche #";
	    UrbanMapPrefix = "Städtische #";
	    CanyonMapPrefix = "Schluchten #";
	    MixedMapPrefix = "Gemischte #";
	    help = "Hilfe";
	    options = "Optionen";
	    finished = "Beendet";
	    CableInstallTitle = "Installation der Tragkabel";
	    CableTensionHint = "Bewegen Sie die Maus, um die Spannung festzulegen.";
	    CableSetHint = "Linke Maustaste zum Festlegen (rechte Maustaste zum Abbrechen).";
	    vento1 = "Wind: ";
	    vento2 = " Km/h ";
	    quake01 = "Erdbeben: ";
	    vindo = "Meldung:";
	    grid1 = "Gitternetzlevel ";
	 
	    mensagem01 = "Brücke gescheitert";
	    // Joined with two numbers, "Test " + 2 + " von " + 5 + " beendet" gives "Test 2 von 5
	    // beendet". Dropping a space from any piece glues a number to a word.
	    mensagem02 = "Test ";
	    mensagem02b = " von ";
	    mensagem02c = " beendet";
	    mensagem03 = "Herzlichen Glückwunsch, Level ist vollständig";
	    mensagem04 = "Speichere Karte...";
	    mensagem05 = "Gespeichert.";
	    mensagem06 = "Fehler beim Speichern.";
	    mensagem07 = "Lade Karte...";
	    mensagem08 = "Geladen.";
	    mensagem09 = "Fehler beim Laden.";
	    mensagem10 = "Auto-Fokus: deaktiviert";
	    mensagem11 = "Auto-Fokus: aktiviert";
	    mensagem12 = "Auto-Fahrbahn: aktiviert";
	    mensagem13 = "Auto-Fahrbahn: deaktiviert";
	    mensagem14 = "Querriegel: aktiviert";
	    mensagem15 = "Querriegel: deaktiviert";
	    mensagem16 = "Spiegelkonstruktion: aktiviert";
	    mensagem17 = "Spiegelkonstruktion: deaktiviert";
	 
	    mensagem50 = "Pause";
	    mensagem51 = "Test läuft";
	    mensagem52 = "Editieren";
	    mensagem53 = "Neu starten";
	    mensagem54 = "Zeige Materialstress: ";
	    mensagem54a = "Bewegungsstress";
	    mensagem54b = "Verbindungsstress";
	    mensagem54c = "Winkelstress";
	    mensagem54d = "Gesamtstress";
	    mensagem55 = "Zeige Materialstress: aus";
	    mensagem56 = "Screenshot gespeichert";
	    mensagem57 = "Rückgängig";
	    mensagem58 = "Geschwindigkeitsmodus: ";
	    mensagem59 = "Auswahlmodus";
	    mensagem60 = "Expertenmodus";
	    mensagem61 = "Normaler Modus";
	    mensagem62 = "Material nicht verfügbar";
	    mensagem63 = "Zu wenig Geld";
	    mensagem64 = "Datei nicht gefunden";
	    mensagem65 = "Karte ist leer";
	    mensagem67 = "Manueller Test abgeschlossen";
	    mensagem68 = "Wiederherstellen";
	    mensagem81 = "Holz ausgewählt";
	    mensagem82 = "Stahl ausgewählt";
	    mensagem83 = "Kabel ausgewählt";
	    mensagem84 = "Fahrbahn ausgewählt";
	    mensagem85 = "Hydraulik ausgewählt";
	    mensagem86 = "Eisen ausgewählt";
	    mensagem87 = "Beton ausgewählt";
	    mensagem88 = "Tragkabel ausgewählt";
	    mensagem91 = "Lege die Kabelspannung fest (klicken zum Beenden)";
	    mensagem92 = "Anker vereinigt";
	    mensagem93 = "Kein aktives Fahrzeug";
	 
	    // Cars weigh 1 t each, so the count in the last digit equals the tonnage: mensagem104 is 4
	    // cars, 4 t.
	    mensagem101 = "Aktueller Test: 1 Auto (1 t)";
	    mensagem102 = "Aktueller Test: 2 Autos (2 t)";
	    mensagem103 = "Aktueller Test: 3 Autos (3 t)";
	    mensagem104 = "Aktueller Test: 4 Autos (4 t)";
	    mensagem105 = "Aktueller Test: 5 Autos (5 t)";
	    mensagem106 = "Aktueller Test: 6 Autos (6 t)";
	    mensagem107 = "Aktueller Test: 7 Autos (7 t)";
	    mensagem108 = "Aktueller Test: 8 Autos (8 t)";
	    mensagem109 = "Aktueller Test: 9 Autos (9 t)";
	    // Buses weigh 10 t each: mensagem206 is 6 × 10 = 60 t.
	    mensagem201 = "Aktueller Test: 1 schwerer Bus (10 t)";
	    mensagem202 = "Aktueller Test: 2 schwere Busse (20 t)";
	    mensagem203 = "Aktueller Test: 3 schwere Busse (30 t)";
	    mensagem204 = "Aktueller Test: 4 schwere Busse (40 t)";
	    mensagem205 = "Aktueller Test: 5 schwere Busse (50 t)";
	    mensagem206 = "Aktueller Test: 6 schwere Busse (60 t)";
	    mensagem207 = "Aktueller Test: 7 schwere Busse (70 t)";
	    mensagem208 = "Aktueller Test: 8 schwere Busse (80 t)";
	    mensagem209 = "Aktueller Test: 9 schwere Busse (90 t)";
	    // The locomotive weight rises by 100 t per step: mensagem303 is 3 × 100 = 300 t.
	    mensagem301 = "Aktueller Test: Lokomotive (100 t)";
	    mensagem302 = "Aktueller Test: Lokomotive (200 t)";
	    mensagem303 = "Aktueller Test: Lokomotive (300 t)";
	    mensagem304 = "Aktueller Test: Lokomotive (400 t)";
	    mensagem305 = "Aktueller Test: Lokomotive (500 t)";
	    mensagem401 = "Aktueller Test: Schiff (8 m)";
	    // Tanks weigh 30 t each: mensagem507 is 7 × 30 = 210 t, and any new count needs the same
	    // arithmetic in its text.
	    mensagem501 = "Aktueller Test: 1 Panzer (30 t)";
	    mensagem502 = "Aktueller Test: 2 Panzer (60 t)";
	    mensagem503 = "Aktueller Test: 3 Panzer (90 t)";
	    mensagem504 = "Aktueller Test: 4 Panzer (120 t)";
	    mensagem505 = "Aktueller Test: 5 Panzer (150 t)";
	    mensagem506 = "Aktueller Test: 6 Panzer (180 t)";
	    mensagem507 = "Aktueller Test: 7 Panzer (210 t)";
	    mensagem508 = "Aktueller Test: 8 Panzer (240 t)";
	    mensagem509 = "Aktueller Test: 9 Panzer (270 t)";
	    // Leading space so a count can be prefixed directly, e.g. 12 + " Teile". The same holds
	    // for TonsUnit, KgUnit, metros and the other unit strings that start with a space.
	    pecas = " Teile";
	    TonsUnit = " Tonnen";
	    KgUnit = " kg";
	    // Unlike the unit strings around it, total carries no leading space.
	    total = "Gesamt";
	    TestBridgeButton = "Teste Brücke";
	    PanelCenterCamera = "Kamera zentrieren";
	    CamerasButton = "Kameras";
	    InfoButton = "Information";
	    OptionsButton = "Optionen";
	    MenuButton = "Menü";
	    PanelUndo = "Rückgängig (u)";
	    SelectButton = "Auswählen ";
	    BuildOptionsButton = "Bauoptionen";
	    AvailableMaterialsButton = "Verfügbare Materialien";
	    next = "Nächster Level";
	    MovementStressOption = "Bewegungsstress";
	    MovementStressDescription = "Stress durch Bewegung";
	    StressJointsOption = "Verbindungsstress";
	    ConnectionStressDescription = "Materialstress an Verbindungen";
	    AngularStressOption = "Winkelstress";
	    AngleStressDescription = "Materialstress durch Winkelbewegungen";
	    TotalStressOption = "Gesamtstress";
	    TotalStressDescription = "Zeige gesamten Materialstress";
	    NoStressOption = "Nicht anzeigen";
	    HideStressDescription = "Materialstress nicht anzeigen";
	    CarsTest = "Autos";
	    // Ends in an open parenthesis for a value; the text after it has to add the ")".
	    CarsTestDescription = "Test mit Autos (";
	    TrucksTest = "Busse";
	    BusesTestDescription = "Test mit Bussen (";
	    TrainTest = "Lokomotive";
	    TrainTestDescription = "Test mit Lokomotive (";
	    ShipTest = "Schiff";
	    ShipTestDescription = "Test mit Schiff (";
	    WindStormTest = "Windsturm";
	    WindTestDescription = "Test mit Windsturm (";
	    EarthquakeTest = "Erdbeben";
	    EarthquakeTestDescription = "Test mit Erdbeben (";
	    OpenBridgeTestDescription = "Test mit geöffneter Brücke";
	    ClosedBridgeTestDescription = "Test mit geschlossener Brücke";
	    BridgeOpenedLabel = "Brücke geöffnet";
	    BridgeClosedLabel = "Brücke geschlossen";
	    TanksTest = "Panzer";
	    TanksTestDescription = "Test mit Panzern (";
	    slower = "Langsamer";
	    faster = "Schneller";
	    falhou = "Brücke gescheitert";
	    edit = "Brücke editieren";
	    ConnectionsLabel = "Verbindungen: ";
	    BrokenLabel = " Zerbrochen: ";
	    CenterCameraOption = "Kamera zentrieren";
	    CamerasOption = "Kameras";
	    ShowStressOption = "Materialstress anzeigen";
	    AutoActionCameraOption = "Auto-Aktionskameras ";
	    RunOfficialTestsOption = "Offizielle Tests ausführen ";
	    SimulationSpeedOption = "Simulationsgeschwindigkeit";
	    ManualTestsOption = "Manuelle Tests";
	    BridgeInfoTitle = "Informationen zur Brücke";
	    TotalCostLabel = "Gesamtkosten:";
	    TotalWeightLabel = "Gesamtgewicht: ";
	    WholeStructureLabel = "Gesamte Struktur: ";
	    RecordLabel = "Lokaler Rekord (günstigste Brücke)";
	    NoRecordAvailableLabel = "(Kein Rekord verfügbar)";
	    // With their leading spaces, 120 + BridgeLengthUnit reads "120 Meter Brückenlänge" and 500
	    // + BudgetUnit reads "500 Budget".
	    BridgeLengthUnit = " Meter Brückenlänge";
	    BudgetUnit = " Budget";
	    ConstructionInfoTitle = "Bauinformationen";
	    JointsUsedLabel = "Verbindungen";
	    FixedLabel = " Feste";
	    LinksLabel = "Links";
	    BrokenUnit = "Zerbrochene";
	    metros = " Meter";
	    GrayscaleModeOption = "Farblos-Modus";
	    GrayscaleModeDescription = "Den Hintergrund grau darstellen";
	    AutoFocusOption = "Auto-Fokus";
	    AutoFocusDescription = "Die Kamera folgt dem Mauszeiger";
	    PresentationOption = "Präsentation";
	    PresentationDescription = "Kamerafahrt über die Karte ";
	    VehicleCamera1Option = "Autokamera #1";
	    AutoCamera1Description = "Kamera von hinten";
	    VehicleCamera2Option = "Autokamera #2";
	    AutoCamera2Description = "Kamera von der Seite";
	    VehicleCamera3Option = "Autokamera #3";
	    AutoCamera3Description = "Kamera von vorne";
	    ChangeCarOption = "Auto wechseln";
	    SwitchCarDescription = "Anderes Auto fokussieren";
	    NewRecordTitle = "Neuer Rekord";
	    NewRecordMessage = "Herzlichen Glückwunsch! \nSie haben einen neuen lokalen Rekord für diese Karte aufgestellt: Günstigste Brücken!";
	    OldRecordLabel = "Alter Rekord";
	    YourBridgeCostLabel = "Kosten der Brücke";
	    TypeYourNameLabel = "Namenseingabe: ";
	    FinishedLabel = "Beendet: ";
	    NextLevelOption = "Nächster Level";
	    ContinueLevelOption = "Diesen Level weiterspielen";
	    FinalTotalCostLabel = "Gesamtkosten:";
	    FinalTotalWeightLabel = "Gesamtgewicht: ";
	    FinalWholeStructureLabel = "Gesamte Struktur: ";
	    FinalLocalRecordLabel = "Lokaler Rekord (günstigste Brücke)";
	    FinalNoRecordLabel = "(Kein Rekord verfügbar)";
	    FinalBridgeLengthUnit = " Meter Brückenlänge";
	    FinalBudgetUnit = " Budget";
	    FinalConstructionInfoTitle = "Bauinformationen";
	    del = "Löschen";
	    sair = "Verlassen";
	    pausa = "Pausieren";
	    // The open label has two spaces before its parenthesis, the closed label one.
	    OpenConnectionHydraulicLabel = "Offene Verbindung  (mit Hydraulik)";
	    ClosedConnectionNormalLabel = "Geschlossene Verbindung (normal)";
	    screenshot = "Screenshot";
	    LeftCornerView = "Linke Ecke";
	    RightCornerView = "Rechte Ecke";
	    TopView = "Ansicht von oben";
	    CenteredView = "Zentrierte Ansicht";
	    MoveSelectionHint = "Auswahl bewegen \n (zum Festlegen klicken)";
	    SelectionPrefix = "Auswahl \n (";
	    SelectNothingOption = "Nichts auswählen";
	    DeleteSelectedOption = "Auswahl löschen";
	    DuplicateSelectedOption = "Auswahl duplizieren";
	    MoveSelectedOption = "Auswahl bewegen";
	    MapMenuOption = "Kartenmenü";
	    MapMenuDescription = "Eine andere Karte spielen";
	    SaveMapOption = "Karte speichern";
	    SaveMapDescription = "Speichern der Konstruktion";
	    LoadMapOption = "Lade Karte";
	    LoadMapDescription = "Ein gespeichertes Projekt laden";
	    RestartMapOption = "Karte neu starten";
	    RestartMapDescription = "Karte leeren und neu starten";
	    DeckOption = "Auto-Fahrbahn";
	    AutoRoadDescription = "Automatisch die Fahrbahn bauen";
	    CrossbarsOption = "Querriegel";
	    CrossbeamDescription = "Automatisch die Querriegel bauen";
	    MirrorBuildOption = "Spiegelkonstruktion";
	    MirrorBuildDescription = "Automatisch mit Spiegelkonstruktion bauen";
	    ExpertModeOption = "Expertenmodus";
	    ExpertModeDescription = "Zum Expertenmodus wechseln (x)";
	    NormalModeOption = "Normaler Modus ";
	    NormalModeDescription = "Zum normalen Modus wechseln (x)";
	    SimpleStructureOption = "Einfache Struktur";
	    GridForwardOption = "Rasterlevel nach hinten (Bild auf)";
	    GridBackwardOption = "Rasterlevel nach vorn (Bild ab)";
	    ConfirmButton = "Bestätigen";
	    InformationTitle = "Information";
	    RestartConfirmMessage = "Wenn die Karte neu gestartet wird, verlieren Sie Ihre aktuelle Konstruktion. \n\nBestätigen Sie den Neustart der Karte?";
	    LoadConfirmMessage = "Wenn Sie eine gespeicherte Karte laden, werden Sie Ihre aktuelle Konstruktion verlieren. \n\nBestätigen Sie den Ladevorgang?";
	    ProfileNamePrompt = "Bitte geben Sie Ihrem Profil einen Namen.";
	    ProfileSlotsFullMessage = "Alle Profilfächer sind voll.\n\nUm ein neues Profil anzulegen, müssen Sie vorher ein bestehendes Profil löschen.";
	    DeleteProfileConfirm = "Gelöschte Profile können nicht wieder hergestellt werden.\n\nGewähltes Profil wirklich löschen?";
	    ExitGameConfirm = "Möchten Sie das Spiel verlassen?";
	    sim = "Ja";
	    cancel = "Abbrechen";
	    exit = "Spiel verlassen";
	    DeleteProfileButton = "Profil löschen";
	    LoadProfileButton = "Profil laden";
	    st00 = "Spiel beginnen";
	    st01 = "Auflösung ändern";
	    st02 = "Grafikqualität";
	    stq1 = "Einfach";
	    stq2 = "Mittel";
	    stq3 = "Am besten";
	    st03 = "Sprache";
	    id1 = "English";
	    id2 = "Português";
	    id3 = "Deutsch";
	    id4 = "Polski";
	    id5 = "Русский";
	    id6 = "Français";
	    id7 = "Español";
	    id8 = "Italiano";
	    st04 = "Fenstermodus";
	    EditorTestMap = "Testen Sie Ihre Karte";
	    EditorExitMap = "Karteneditor verlassen";
	    EditorRestartMap = "Karte neu starten";
	    ChooseTextureOption = "Textur wählen";
	    EditorPaintTexture = "Textur bemalen";
	    EditorEditHeights = "Höhen editieren";
	    EditorPlaceTrees = "Bäume platzieren";
	    PlaceBuildingsOption = "Gebäude platzieren";
	    EditorMaterialList = "Materialliste (beim Spielen)";
	    EditorTestsList = "Testliste (beim Spielen)";
	    EditorSkyAndSun = "Himmel und Sonne";
	    EditorPlaceAnchors = "Feste Anker platzieren";
	    EditorSaveMap = "Karte speichern";
	    EditorLoadCustomMap = "Erstellte Karte laden";
	    NewMapConfigTitle = "Neu Kartenkonfiguration";
	    // RoadHeightLabel gets two trailing spaces and WaterHeightLabel one. That brings both to
	    // 12 characters ("Bodenhöhe:" is 10, "Wasserhöhe:" is 11), so the values after them start
	    // in the same column.
	    RoadHeightLabel = "Bodenhöhe:  ";
	    WaterHeightLabel = "Wasserhöhe: ";
	    RiverSizeLabel = "Flussbreite: ";
	    BaseTextureLabel = "Basistextur ";
	    SelectMaterialsHint = "Verfügbare Materialien wählen (beim Spielen)";
	    DefineTestsHint = "Brückentests festlegen (beim Spielen)";
	    SkylineLabel = "Himmel";
	    FogDistanceLabel = "Nebelweite";
	    FogColorLabel = "Nebelfarbe";
	    AmbientColorLabel = "Umgebungsfarbe";
	    SaveMapTitle = "Karte speichern";
	    FileNameLabel = "Dateiname:";
	    LoadCustomMapTitle = "Lade eine gespeicherte erstellte Karte";
	    SelectedFileLabel = "Gewählte Datei: ";
	    // The doubled backslash in the literal becomes one backslash in the shown text, so the
	    // note ends with "\Custom folder)".
	    CustomFolderNote = "(Erstellte Karten sollten im folgenden Ordner gespeichert werden \\Custom folder)";
	    CustomMapsTitle = "Erstellte Karten";
	    CreateNewMapOption = "Erstelle eine neue Karte";
	    LoadSavedMapOption = "Lade eine gespeicherte Karte";
	    custom = "Erstellte Karte";
	    // vento_nivel ends with a space and terremoto_nivel does not, so a number appended to
	    // terremoto_nivel sits right against the word.
	    vento_nivel = "Level ";
	    terremoto_nivel = "Level";
	    unlocked = "Freigeschaltete Karten spielen";
	    mensagem94 = "Minimale Größe erforderlich";
	    mensagem95 = "Hindernis entdeckt";
	    mensagem96 = "Nichts ausgewählt";
	    ProfileInUseMessage = "Dieses Profil ist bereits in Benutzung. \nLade ein anderes profil, damit dieses gelöscht werden kann.";
	    ed51 = "Karte editieren";
	    ed52 = "Speichert";
	    ed53 = "Bitte warten...";
	    ed54 = "Lade Karte";
	    ed55 = "Editiere Höhen";
	    ed56 = "(Linksklick nach oben, Klick und Umschalt nach unten)";
	    ed57 = "Koloriere Umgebung";
	    ed58 = "Setze Bäume";
	    ed59 = "(Linksklick zum Platzieren, Klick und Umschalt zum Entfernen)";
	    ed60 = "Editiere Gebäude";
	    ed61 = "(Linksklick zum Rotieren, Rechtsklick zum Entfernen)";
	    ed62 = "Feste Höhe";
	    ed63 = "Feste Anker";
	    ed64 = "(Rechtsklick, um diesen Anker zu entfernen)";
	    ed65 = "Wähle Objekt ";
	    ed66 = "Wähle Baum ";
	    ed67 = "Wähle Material ";
	    ed68 = "Pinselgröße: ";
	    ed69 = "Stärke: ";
	    ed70 = "Feste Höhe: ";
	    PlayCustomMapsOption = "Spiele erstellte Karten";
	    WorldRecordsOption = "Weltrekorde";
	    LevelScoreLabel = "Levelpunkte";
	    TotalPointsLabel = "Gesamtpunkte";
		
	    WorldRecordsTitle = "Weltrekorde";
	    CheapestBridgesOption = "Günstigste Brücken";
	    FewestPartsLabel = "Am wenigsten Teile";
	    LightestBridgesOption = "Leichteste Brücken";
	    pagina = "Seite ";
	    records = " Rekorde";
	    ante_page = "Vorige Seite";
	    prox_page = "Nächste Seite";
	    lista_rank1 = "Weltrang: Kosten";
	    lista_rank2 = "Weltrang: Teile";
	    lista_rank3 = "Weltrang: Gewicht";
		
	    FinishedTitle = "Beendet";
	    CongratulationsTitle = "Herzlichen Glückwunsch!";
	    GameCompletedMessage = "Sie haben das Spiel abgeschlossen!";
	    FinalScoreLabel = "Finaler Punktestand: ";
	    WorldRankingPositionLabel = "Weltrangposition:";
		
	    moeda = "€";
		
	    sem_recorde = "(Kein Rekord)";
		
	    q08 = "Beim Verlassen des Editors verlieren Sie alle ungespeicherten Änderungen.\n\nWirklich verlassen?";
	    q09 = "Beim Neustart der neuen Karte werden alle ungespeicherten Änderungen verloren gehen.\n\nWirklich neu starten?";
	    q10 = "Alle ungespeicherten Änderungen gehen beim Laden einer neuen Karte verloren!\n\nWirklich laden?";
	    
	    creditos = "Mitwirkende";
	    creditos_text = "Bridge Project\nCopyright 2012\n\n\nHarbor Publishing\nLantern Studio\n studio.example";
	 
	    efeitos = "Kameraeffekte";
	    sombra = "Schatten benutzen";	
		
	    mensagem97 = "Zum Fahrbahnbau Spiegelkonstruktion anschalten";
	    mensagem98 = "Die Fahrbahn muss auf Gitternetzlevel 1 gebaut werden";
	    mensagem99 = "Gespiegelte Verbindung nicht gefunden";
	    mensagem100 = "Material nicht verfügbar. ";
	 
	    ComplexStructureOption = "Komplexe Struktur";
	    q11 = "Es existiert bereits eine Datei mit diesem Namen. \nSoll die Datei überschrieben werden?";
	    // copy1 and copy2 are activation failure messages. copy2 opens with a line break.
	    copy1 = "Erneute Aktivierung nicht möglich. \nBitte wenden Sie sich an den Kundenservice. Error 42";
	    copy2 = "\nAktivierung nicht möglich. \nKeine Verbindung zum Aktivierungsserver. ";
	    pausa2 = "Fortfahren";
	 
	    LoadMapEditorOption = "Karte laden";
	    ed72 = "Höhen editieren: Festwert Normalnull";
	    ed73 = "Datei löschen";
	 
	    // Ends with a line break, so a map name appended to it appears on its own line.
	    q12 = "Gelöschte Karten können nicht mehr verwendet werden. \nBestätigen Sie das Löschen der editierten Karte:\n";
	    DuplicateProfileNameMessage = "Es existiert bereits ein Profil mit diesem Namen.\nBitte wählen Sie einen anderen Namen aus.";
	    mapa_custom = "Karte";
	    ColorModeOption = "Farbmodus";
	    ColorModeDescription = "Den Hintergrund farbig darstellen";
	    BridgeLabel = "Brücke: ";
	    BudgetLabel = "Budget: ";
	    del_susp = "Tragkabel entfernen";
	 
	    help_titulo_page5 = "Hilfe: Tragkabel";
	    hint_page5 = "Tragkabel";
	    // Its instruction to move the mouse down to set cable tension matches CableTensionHint and
	    // mensagem91.
	    help_page5 = "\nTragkabel:\n\nEin Tragkabel sollte immer die Form eine Parabel haben, um eine maximale Tragkraft zu ermöglichen.\n\n\nLegen Sie also Start- und Endpunkt des Tragkabels fest und bewegen Sie dann die Maus nach unten, um die Spannung des Tragkabels so zu setzen, dass es die Form einer Parabel erhält.";
	    obj_grupo1 = "Objekte / Land";
	    obj_grupo2 = "Objekte / Stadt";
	    obj_grupo3 = "Objekte / Zubehör";
	    demo01 = "In der Demoversion nicht verfügbar";
	    demo02 = "Demoversion";
	    copy3 = "Internal Error 7394";
	    // Mac variant of HelpFunctionKeys; it must keep the same row layout so
	    // KeyShortcutsActions still lines up beside it.
	    HelpFunctionKeysMac = "Tasten / Kurzwahl\n\n FN+F1 \n FN+F2 \n FN+F3 \n FN+F4 \n\n FN+F5 \n FN+F6 \n FN+F7 \n FN+F8 \n\n FN+F9 \n FN+F10 \n FN+F11 \n FN+F12 ";
		// Same 16-row layout as HelpMouseControls, and only row 5 differs ("Taste 2 + control " in
		// place of "Taste 3 + bewegen "), so HelpMouseControlsDetails still pairs with it.
		HelpMouseControlsMac = "Maussteuerung\n\nTaste 1 \nTaste 2 \nTaste 2 + bewegen\nTaste 2 + control \nMausrad \n\nTastatursteuerung\n\nW-A-S-D\nW-A-S-D + Umschalttaste \nW-A-S-D + STRG-Taste \nPfeiltasten \nPfeiltasten + STRG \nTaste Q - Z";

		// Mac counterpart of HelpExpertKeysExtra; four rows to match ViewKeysActions.
		m208c_mac = " EINGABE \n LEERTASTE \n Y \n H ";
	    
	}
}
