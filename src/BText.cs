/*
 * Holds every piece of on-screen text as a public string field on one Unity component, with
 * English defaults set by the field initializers. The class has no methods, so any use of the text
 * comes from reading these fields elsewhere. Many values are fragments whose leading or trailing
 * spaces, colons, open parentheses or line breaks only read right once a number or another
 * fragment is joined on. Unity serializes public fields, so a value stored on a component in a
 * scene or prefab replaces the initializer, and editing a default here does not update existing
 * instances. Five help texts come in key/action pairs whose lines match one to one by position.
 */
using UnityEngine;
using System;


/// <summary>
/// Because the class derives from MonoBehaviour, these strings live on a component attached to a
/// scene object or prefab, and Unity serializes each public field so it can be edited per instance.
/// </summary>
[Serializable]
public class BText : MonoBehaviour
{
	/// <summary>
	/// Has no initializer, so it holds no asset until one is assigned to the component. It is a
	/// separate source from the credits_text string at the end of the class.
	/// </summary>
	public TextAsset creditos_txt;
	
	// version
	public String versao = "Bridge Project (v 1.2) ";
	
	// main menu
	public String nome_jogador = "Player";
	public String vazio = String.Empty;
	public String hint_back = "back";
	/// <summary>
	/// hint_page1 to hint_page5 are five separate short labels. hint_page5 alone is capitalized,
	/// and it shares its subject with help_titulo_page5 and help_page5 further down.
	/// </summary>
	public String hint_page1 = "welcome";
	public String hint_page2 = "navigation";
	public String hint_page3 = "shortcuts";
	public String hint_page4 = "expert keys";
    public String hint_page5 = "Suspension Cables";
	public String hint_play = "start playing";
	public String hint_load = "load profile";

	public String hint_start = "start game";
	public String hint_loadpro = "select profile";
	public String hint_continue = "continue";
	public String hint_resetoptions = "reset options";

	public String close = "close";
	public String SoundToggleOption = "sound on/off";
	
	public String MenuNewGame = "new game";
	public String MenuMoreOptions = "more options";
	public String MenuLessOptions = "less options";
	public String MenuContinue = "continue";
	public String MenuCreateMaps = "create maps";
	
	public String HelpWelcomeTitle = "Help: welcome";
	/// <summary>
	/// Each "\n" is a line break and each "\n\n" leaves a blank line, so the text shows as a
	/// greeting line, a blank line, then short paragraphs split by blank lines.
	/// </summary>
	public String HelpWelcomeBody = "Welcome to Bridge Project! \n\nYou need to build bridges with different materials and sizes.\nYour constructions will be tested in different ways, and need to resist vehicles of different weights.\n\nChoose the materials and design your own Bridge on each level.\nThere are countless possible solutions on every level.\n\nEnjoy playing Bridge Project!";
	
	public String HelpControlsTitle = "Help: controls";
	public String HelpMouseKeysText = "Mouse Navigation\n\nButton 1 \nButton 2\nButton 2 + move\nButton 3 + move \nMouse wheel \n\nKeyboard Navigation\n\nW-A-S-D\nW-A-S-D + shift \nW-A-S-D + ctrl \nArrows \nArrows + ctrl\nK - Z";

	/// <summary>
	/// The two leading breaks skip the title and blank rows of HelpMouseKeysText. The four breaks
	/// after "zoom in / out " leave three empty rows, facing the blank, "Keyboard Navigation" and
	/// the next blank.
	/// </summary>
	public String HelpControlsActions = "\n\ncreate structure \nselect object \nrotate camera \nmove camera \nzoom in / out \n\n\n\nmove camera \nrotate camera \nmove camera faster \nrotate camera \nrotate camera faster \nzoom in / out";

	public String HelpControlsIITitle = "Help: controls II";
	/// <summary>
	/// Pairs line by line with HelpKeysActions, which also has 16 lines. Rows 1, 6 and 11 are blank
	/// in both, row 0 holds the heading only here, and row 12 puts F9 beside "save map". The spaces
	/// around each key name are part of the text.
	/// </summary>
	public String HelpKeysText = "Keys / Shortcuts\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	public String HelpKeysActions = "\n\n camera #1 - default \n camera top view \n camera left margin \n camera right margin \n\n vehicle camera #1 \n vehicle camera #2 \n vehicle camera #3 \n vehicle camera #4 \n\n save map \n load map \n options menu \n screenshot";
	/// <summary>
	/// Keys 1 to 8 sit on rows 2 to 9 and pair with HelpMaterialsActions in this order: wood, iron,
	/// steel, cables, pistons, suspension cables, concrete, deck. That order differs from the one
	/// used by hint_mat1 to hint_mat8, so a number key and a hint_mat index need not name the same
	/// material.
	/// </summary>
	public String HelpMaterialsKeysText = "Materials\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public String HelpMaterialsActions = "\n\n use wood \n use iron \n use steel \n use cables \n use pistons \n suspension cables \n concrete bases \n use deck";
	
	
	public String HelpControlsIIITitle = "Help: controls III";
	/// <summary>
	/// The heading takes row 0 with no blank row after it, so HelpExpertActions opens with a single
	/// "\n" instead of two. Both run to row 14: X sits beside "expert / normal mode", R beside
	/// "grid level up", and a blank on row 8 comes before U and "undo".
	/// </summary>
	public String HelpExpertKeysText = "Expert mode \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public String HelpExpertActions = "\n expert / normal mode \n simple structure \n build cross-bars \n build deck  \n build mirror \n grid level up \n grid level down \n\n undo \n redo \n increase daytime \n decrease daytime \n start / stop simulation \n pause simulation";
	/// <summary>
	/// Four rows with no heading and no leading break, so row 0 already pairs RETURN with "restart
	/// map" in HelpExtraActions, and so on down to HOME with "center camera".
	/// </summary>
	public String HelpExtraKeysText = " RETURN \n SPACE \n INSERT \n HOME ";
	public String HelpExtraActions = " restart map \n selection mode \n bridge information \n center camera";
	public String pausa2 = "resume";

   public String help_titulo_page5 = "Help";
   /// <summary>
   /// Opens with a line break, so the first sentence starts one row below wherever the text is
   /// placed.
   /// </summary>
   public String help_page5 = "\nThe suspension cables should be installed forming a parabola to maximize its performance.\nThe parabola makes the forces (tension mostly) be carried to the tops of the high towers through the cables, instead of being directed towards the ground.\nInstalling a suspension cable you should fix the start and the end points, then use your mouse up and down to set the tension, the parabola curvature.";

  public String demo01 = "Not available in Demo version.";
  public String demo02 = "Demo version";

	public String ChooseMapsGroupTitle = "Choose Maps' Group";
	
	public String grupo1 = "farm & camp";
	public String grupo2 = "cities & urban";
	/// <summary>
	/// grupo3 and grupo4 begin with three spaces that are stored in the value, which shifts their
	/// text right compared with grupo1 and grupo2.
	/// </summary>
	public String grupo3 = "   canyons";
	public String grupo4 = "   varied";
    public String custom = "Custom map";
	
	public String ChooseLevelTitle = "Choose Level";
	public String MapLabel = "Map: ";
	public String tests = "tests";
	public String materiais = "materials:";
	
	public String MaterialWood = "wood";
	public String MaterialSteel = "steel";
	public String MaterialCables = "cables";
	public String MaterialDeck = "deck";
	public String MaterialPiston = "piston";
	public String MaterialIron = "iron";
	public String MaterialConcrete = "concrete";
	public String MaterialSuspension = "suspension";
	
	/// <summary>
	/// JointLabel and OpenJointLabel hold the same text as t_anchor and t_anchor2 below. They are
	/// separate serialized fields, so each changes independently.
	/// </summary>
	public String JointLabel = "joint";
	public String OpenJointLabel = "open joint";
	
	public String WoodDeckLabel = "wood deck";
	public String SteelDeckLabel = "steel deck";
	public String IronDeckLabel = "iron deck";
	public String mapa_custom = "Map";


	/// <summary>
	/// hint_mat1 to hint_mat8 follow the same material order as MaterialWood through
	/// MaterialSuspension above and mensagem81 to mensagem88 below: wood, steel, cables, deck,
	/// piston, iron, concrete, suspension.
	/// </summary>
	public String hint_mat1 = "use wood";
	public String hint_mat2 = "use steel";
	public String hint_mat3 = "use cables";
	public String hint_mat4 = "use deck";
	public String hint_mat5 = "use piston";
	public String hint_mat6 = "use iron";
	public String hint_mat7 = "use concrete";
	public String hint_mat8 = "use suspension cables";
	
	public String t_anchor = "joint";
	public String t_anchor2 = "open joint";
	/// <summary>
	/// Has no leading space, unlike metros, so "25" plus this gives "25m", while "25" plus metros
	/// gives "25 meters".
	/// </summary>
	public String MeterUnit = "m";
	
	public String NewGameTitle = "New Game";
	public String TypeNamePrompt = "      Type your name";
	
	public String OptionsTitle = "Options";
	public String GraphicsQualityLabel = " Graphics Quality";
	/// <summary>
	/// One string holding three level names separated by runs of spaces, not three fields. The
	/// spacing alone sets how far apart "fast", "medium" and "best" appear, and
	/// VegetationModeLevels works the same way.
	/// </summary>
	public String GraphicsQualityLevels = "fast           medium           best";
	public String VegetationModeLabel = " Vegetation Mode";
	public String VegetationModeLevels = "none          medium           best";
	public String MusicVolumeLabel = " Music Volume";
	public String GeneralVolumeLabel = " General Volume";
	public String GridTransparencyLabel = " Grid Transparency";
	public String efeitos = "Camera Effects";
	public String sombra = "Draw shadows";
	public String ShakeCameraOption = "shake camera";
	public String SimulationAutoCamerasOption = "simulation auto-cameras";
	public String HighlightBrokenOption = "highlight broken pieces";
	public String DaytimeSimulationOption = "Daytime simulation";
	public String horas = "hrs";
	
	public String ProfilesTitle = "Profiles";
	public String ChooseNextMapTitle = "Choose Next map";
	/// <summary>
	/// Each map prefix ends in "#", so appending a map number gives, for example, "Farm map #3".
	/// </summary>
	public String FarmMapPrefix = "Farm map #";
	public String CityMapPrefix = "City map #";
	public String CanyonMapPrefix = "Canyon map #";
	public String VariedMapPrefix = "Varied map #";
	
	public String help = "help";
	public String options = "options";
	public String finished = "Finished";
	
	public String SuspensionInstallTitle = "Installing suspension Cables";
	public String SuspensionTensionHint = "Move the mouse to set the tension";
	public String SuspensionFinishHint = "Left button to finish (right button cancel)";
	/// <summary>
	/// vento1 and vento2 wrap a value: "Wind: " + "40" + " Km/h " gives "Wind: 40 Km/h ", keeping
	/// the trailing space.
	/// </summary>
	public String vento1 = "Wind: ";
	public String vento2 = " Km/h ";
	
	/// <summary>
	/// Ends in ": " so an appended value stays separate. vindo on the next line has a colon but no
	/// trailing space.
	/// </summary>
	public String quake01 = "Earthquake: ";
	public String vindo = "incoming:";
	public String grid1 = "Grid Level ";
	
	// messages / mensagens
	public String mensagem01 = "bridge failed";
	/// <summary>
	/// mensagem02, mensagem02b and mensagem02c carry their own spaces for joining around two
	/// numbers: "Test " + "2" + " of " + "5" + " completed" gives "Test 2 of 5 completed".
	/// </summary>
	public String mensagem02 = "Test ";
	public String mensagem02b = " of ";
	public String mensagem02c = " completed";
	public String mensagem03 = "congratulations, level completed";
	public String mensagem04 = "saving map...";
	public String mensagem05 = "saved.";
	public String mensagem06 = "error saving.";
	public String mensagem07 = "loading map...";
	public String mensagem08 = "loaded.";
	public String mensagem09 = "error loading...";
	/// <summary>
	/// mensagem10 to mensagem17 come in on/off pairs: 10 and 11 for auto focus, 12 and 13 for auto
	/// deck, 14 and 15 for crossbars, 16 and 17 for mirror. In the first pair the off text comes
	/// first; in the other three the on text comes first.
	/// </summary>
	public String mensagem10 = "auto focus: disabled";
	public String mensagem11 = "auto focus: on";
	public String mensagem12 = "auto deck: enabled";
	public String mensagem13 = "auto deck: disabled";
	public String mensagem14 = "using crossbars";
	public String mensagem15 = "crossbars: disabled";
	public String mensagem16 = "mirror enabled";
	public String mensagem17 = "mirror disabled";
	public String mensagem50 = "Paused";
	public String mensagem51 = "Testing";
	public String mensagem52 = "edit";
	public String mensagem53 = "restart";
	/// <summary>
	/// mensagem54 ends in ": " and takes one of mensagem54a to mensagem54d after it, for example
	/// "show stress: joints". The off state has its own full text in mensagem55 rather than a
	/// suffix.
	/// </summary>
	public String mensagem54 = "show stress: ";
	public String mensagem54a= "movement";
	public String mensagem54b= "joints";
	public String mensagem54c= "angular";
	public String mensagem54d= "total";
	public String mensagem55 = "show stress: off";
	public String mensagem56 = "screenshot saved";
	public String mensagem57 = "undo";
	public String mensagem58 = "velocity mode: ";
	public String mensagem59 = "select mode";
	public String mensagem60 = "expert mode";
	public String mensagem61 = "normal mode";
	public String mensagem62 = "material not available";
	public String mensagem63 = "no money enougth";
	public String mensagem64 = "file not found";
	public String mensagem65 = "map empty";
	public String mensagem67 = "auto test completed";
	public String mensagem68 = "redo";
	
	public String mensagem81 = "wood selected";
	public String mensagem82 = "steel selected";
	public String mensagem83 = "cables selected";
	public String mensagem84 = "deck selected";
	public String mensagem85 = "piston selected";
	public String mensagem86 = "iron selected";
	public String mensagem87 = "concrete selected";
	public String mensagem88 = "suspension cables selected";
	public String mensagem91 = "set cable tension (click to finish)";
	public String mensagem92 = "anchors unified";
	public String mensagem93 = "none active car";
	
	public String mensagem94 = "minimal size required";
	public String mensagem95 = "obstacle detected";
	public String mensagem96 = "none selected";

	public String mensagem97 = "Mirror mode needed to build Deck";
	public String mensagem98 = "Deck must be build on Grid level 1";
	public String mensagem99 = "Mirror anchor not found";
	public String mensagem100 = "Material not available. ";
	
	/// <summary>
	/// mensagem101 to mensagem109 name 1 to 9 cars. The last digit of the field name is the count
	/// and each car counts as 1t, so mensagem105 reads "5 cars (5t)".
	/// </summary>
	public String mensagem101 = "Actual test: 1 car (1t)";
	public String mensagem102 = "Actual test: 2 cars (2t)";
	public String mensagem103 = "Actual test: 3 cars (3t)";
	public String mensagem104 = "Actual test: 4 cars (4t)";
	public String mensagem105 = "Actual test: 5 cars (5t)";
	public String mensagem106 = "Actual test: 6 cars (6t)";
	public String mensagem107 = "Actual test: 7 cars (7t)";
	public String mensagem108 = "Actual test: 8 cars (8t)";
	public String mensagem109 = "Actual test: 9 cars (9t)";
	
	/// <summary>
	/// The 200 series repeats the pattern for buses at 3t each. The last digit is the count, so
	/// mensagem207 is 7 × 3 = 21t.
	/// </summary>
	public String mensagem201 = "Actual test: 1 bus (3t)";
	public String mensagem202 = "Actual test: 2 buses (6t)";
	public String mensagem203 = "Actual test: 3 buses (9t)";
	public String mensagem204 = "Actual test: 4 buses (12t)";
	public String mensagem205 = "Actual test: 5 buses (15t)";
	public String mensagem206 = "Actual test: 6 buses (18t)";
	public String mensagem207 = "Actual test: 7 buses (21t)";
	public String mensagem208 = "Actual test: 8 buses (24t)";
	public String mensagem209 = "Actual test: 9 buses (27t)";
	
	/// <summary>
	/// The 300 series gives five trains in 100t steps. The last digit times 100 is the weight, from
	/// mensagem301 at 100t to mensagem305 at 500t.
	/// </summary>
	public String mensagem301 = "Actual test: train (100t)";
	public String mensagem302 = "Actual test: train (200t)";
	public String mensagem303 = "Actual test: train (300t)";
	public String mensagem304 = "Actual test: train (400t)";
	public String mensagem305 = "Actual test: train (500t)";
	
	/// <summary>
	/// The 400 series has a single entry, and it gives a length in metres instead of a weight.
	/// </summary>
	public String mensagem401 = "Actual test: ship (8m)";
	
	/// <summary>
	/// The 500 series counts tanks at 30t each: mensagem504 is 4 × 30 = 120t, and mensagem509 is 9
	/// × 30 = 270t.
	/// </summary>
	public String mensagem501 = "Actual test: 1 tank (30t)";
	public String mensagem502 = "Actual test: 2 tanks (60t)";
	public String mensagem503 = "Actual test: 3 tanks (90t)";
	public String mensagem504 = "Actual test: 4 tanks (120t)";
	public String mensagem505 = "Actual test: 5 tanks (150t)";
	public String mensagem506 = "Actual test: 6 tanks (180t)";
	public String mensagem507 = "Actual test: 7 tanks (210t)";
	public String mensagem508 = "Actual test: 8 tanks (240t)";
	public String mensagem509 = "Actual test: 9 tanks (270t)";
	
	// building options bar
	public String pecas = " pieces   ";
	/// <summary>
	/// TonUnit and KilogramUnit start with a space so they can follow a number directly: "12" +
	/// TonUnit gives "12 ton".
	/// </summary>
	public String TonUnit = " ton";
	public String KilogramUnit = " Kg";
	public String total = "Total";
	
	public String ToolTestBridge = "test bridge";
	public String ToolCenterCamera = "center camera";
    public String ToolCameras = "cameras";
	public String ToolInfo = "info";
	public String ToolOptions = "options";
	public String ToolMenu = "menu";
	public String ToolUndo = "undo (u)";
	public String ToolSelect = "select ";
	public String ToolBuildingOptions = "building options";
	public String ToolMaterialsAvailable = "materials available";
	public String next = "next level";
	
	// pcs
	public String StressMovementOption = "movement stress";
	/// <summary>
	/// Each stress option is followed by its description. The four named kinds follow the same
	/// order as the suffixes mensagem54a to mensagem54d: movement, joints, angular, total.
	/// </summary>
	public String StressMovementDescription = "stress based on movement";
	public String StressJointsOption = "joints stress";
	public String StressJointsDescription = "stress based on joints";
	public String StressAngularOption = "angular stress";
	public String StressAngularDescription = "stress based on angular move";	
	public String StressTotalOption = "total stress";
	public String StressTotalDescription = "show stress total";
	public String StressNoneOption = "no show";
	public String StressNoneDescription = "don't present stress";
	
	public String TestCarsOption = "cars";
	/// <summary>
	/// Each test description in this group ends with an open parenthesis, as does
	/// TestTanksDescription. The text appended after it has to supply the closing ")", for example
	/// "test with cars (" + "3t)".
	/// </summary>
	public String TestCarsDescription = "test with cars (";
	public String TestBusOption = "bus";
	public String TestBusDescription = "test with buses (";
	public String TestTrainOption = "train";
	public String TestTrainDescription = "test with train (";
	public String TestShipOption = "ship";
	public String TestShipDescription = "test with ship (";
	public String TestWindStormOption = "wind storm";
	public String TestWindStormDescription = "test a wind storm (";
	public String TestEarthquakeOption = "earthquake";
	public String TestEarthquakeDescription = "test an earthquake (";
	public String BridgeOpenDescription = "open your bridge";
	public String BridgeCloseDescription = "close your bridge";
	public String UpBridgeTestOption = "up bridge test";
	public String DownBridgeOption = "down bridge";
	public String TestTanksOption = "tanks";
	public String TestTanksDescription = "test with tanks (";
	
	public String slower = "slower";
	public String faster = "faster";
	
	public String falhou = "bridge failed";	
	public String edit = "edit bridge";
	
	public String JointsLabel = "Joints: ";
	/// <summary>
	/// JointsLabel ends in a space and BrokenLabel starts with one, so "Joints: " + "40" + "
	/// Broken: " + "2" reads "Joints: 40 Broken: 2".
	/// </summary>
	public String BrokenLabel = " Broken: ";
	
	// pcd
	public String CenterCameraOption = "center camera";
    public String CamerasOption = "cameras";
	public String ShowStressOption = "show stress";
	public String AutoActionCamerasOption = "auto action cameras ";
	public String RunOfficialTestsOption = "run official tests ";
	public String SimulationSpeedLabel = "Simulation speed";
	public String ManualTestsOption = "manual tests";
	
	// info & record
	public String BridgeInfoTitle = "Bridge information";
	/// <summary>
	/// TotalCostLabel through BuildingInfoTitle have identical twins, FinishTotalCost through
	/// FinishBuildingInfo, further down. Both sets are separate serialized fields, so a wording
	/// change in one set does not reach the other.
	/// </summary>
	public String TotalCostLabel = "Total cost:";
	public String TotalWeightLabel = "Total weight: ";
	public String StructureTotalLabel = "Structure total: ";
	public String RecordCheapestLabel = "Record (cheapest bridge)";
	public String NoRecordAvailable = "(no record available)";
	/// <summary>
	/// MetersBridgeLabel, BudgetLabel and FixedLabel start with a space so a number placed before
	/// them stays separate, for example "120" + " meters' bridge".
	/// </summary>
	public String MetersBridgeLabel = " meters' bridge";
	public String BudgetLabel = " budget";
	public String BuildingInfoTitle = "Building info";
	public String JointsUsedLabel = "joints used";
	public String FixedLabel = " fixed";
	public String TotalLinksLabel = "total links";
	public String BrokenPiecesLabel = "broken";

	public String metros = " meters";
	
	// submenu camera
	public String RxModeOption = "rx mode";
	public String RxModeDescription = "turn the background gray";
	
	public String ColorModeOption = "Colormode";
	public String ColorModeDescription = "normal color mode";
	
	public String AutoFocusOption = "auto-focus";
	public String AutoFocusDescription = "camera following the cursor";
	public String PresentationOption = "presentation";
	public String PresentationDescription = "camera path presenting the map";
	
	public String CarCamera1Option = "car camera #1";
	public String CarCamera1Description = "back car camera";
	public String CarCamera2Option = "car camera #2";
	public String CarCamera2Description = "side camera";
	public String CarCamera3Option = "car camera #3";
	public String CarCamera3Description = "front camera";
	public String ChangeCarOption = "change car";
	public String ChangeCarDescription = "focus other car";
	
	
	// info & record
	public String NewRecordTitle = "New Record";
	public String RecordCongratulations = "Congratulations! \nYou scored a new record for this map.\nCheapeast bridges:";
	public String OldRecordTitle = "Old Record";
	public String YourBridgeCostLabel = "Your bridge cost";
	public String RecordNamePrompt = "Type your name: ";
	
	// finalized
	public String FinishedPrefix = "Finished: ";
	public String FinishNextLevel = "next level";
	public String FinishContinueLevel = "continue playing this level";
	public String FinishTotalCost = "Total cost:";
	public String FinishTotalWeight = "Total weight: ";
	public String FinishStructureTotal = "Structure total: ";
	public String FinishRecordCheapest = "Record (cheapest bridge)";
	public String FinishNoRecord = "(no record available)";
	public String FinishMetersBridge = " meters' bridge";
	public String FinishBudget = " budget";
	public String FinishBuildingInfo = "Building info";
	
	// botoes da esquerda
	public String del = "delete";
	public String sair = "exit";
    public String pausa = "pause";
	public String OpenJointTooltip = "open joint (use with piston)";
	public String NormalJointTooltip = "turn joint to normal";
	public String screenshot = "screenshot";
	
	public String LeftMarginOption = "left margin";
	public String RightMarginOption = "right margin";
	public String TopViewOption = "top view";
	public String CenterViewOption = "center view";
	
	/// <summary>
	/// MovingSelectionText puts its hint on a second line. SelectionText ends with a line break and
	/// an open parenthesis, so appended text appears on the second line after "(" and has to close
	/// it.
	/// </summary>
	public String MovingSelectionText = "Moving Selection \n (click to finish)";
	public String SelectionText = "Selection \n (";
	public String SelectNoneOption = "select none";
	public String DeleteSelectedOption = "delete selected";
	public String DuplicateSelectedOption = "duplicate selected";
	public String MoveSelectedOption = "move selected";
	
	// menu de mapas
	public String MapsMenuOption = "maps menu";
	public String MapsMenuDescription = "play another map";
	
	public String SaveMapOption = "save map";
	public String SaveMapDescription = "save your construction";
	
	public String LoadMapOption = "load map";
	public String LoadMapDescription = "load a saved project";
	
	public String RestartMapOption = "restart map";
	public String RestartMapDescription = "clean and restart this map";
	
	// submenu cadernos
	public String AutoDeckOption = "auto deck";
	public String AutoDeckDescription = "auto build deck";
	public String CrossBarsOption = "cross bars";
	public String CrossBarsDescription = "auto build cross bars";
	public String BuildMirrorOption = "build mirror";
	public String BuildMirrorDescription = "auto build mirror structure";
	public String ExpertModeOption = "expert mode";
	public String ExpertModeDescription = "turn to expert mode (x)";
	public String NormalModeOption = "normal mode ";
	public String NormalModeDescription = "turn to normal mode (x)";
	
	public String SimpleStructureOption = "simple structure";
	public String BuildingHelpersOption= "enable building helpers";
	public String GridUpOption = "grid up (pgup)";
	public String GridDownOption = "grid down (pgdn)";
	
	// dialogs
	public String ConfirmLabel = "Confirm";
	public String InfoLabel = "Info";
	/// <summary>
	/// The dialog texts use "\n\n" to leave a blank line between the explanation and the closing
	/// question.
	/// </summary>
	public String RestartMapConfirm = "Restarting the map will lose your current construction. \n\nConfirm restarting the map?";
	public String LoadMapConfirm = "Loading a saved map will lose your current construction. \n\nConfirm loading?";
	public String ProfileNamePrompt = "Please, type a name for your profile.";
	public String ProfileSlotsFullMessage = "All profile slots are being used.\n\nYou have to delete a profile before you can create a new one.";
	public String DeleteProfileConfirm = "Deleted profiles cannot be recovered.\n\nAre you sure you want to delete the selected profile?";
	public String ExitGameConfirm = "Do you want to exit the game?";
	public String ProfileInUseMessage = "This profile is being used. \nLoad another profile, so you can delete this one.";
	public String ExitEditorConfirm = "Exiting the editor you can lose any unsaved changes. \nConfirm exit?";
	public String RestartNewMapConfirm = "Restarting the new map you can lose any unsaved changes. \n\nConfirm restart?";
	public String LoadMapUnsavedConfirm = "Loading a map you can lose any unsaved changes. \n\nConfirm load?";
	public String OverwriteFileConfirm = "There is already a file with the same name. \nDo you want to overwrite the file?";
	/// <summary>
	/// Ends with a line break, so a map name appended after it lands on its own line.
	/// </summary>
	public String DeleteCustomMapConfirm = "Deleted maps can not be used anymore. \nConfirm deleting custom map:\n";
	public String ProfileNameTakenMessage = "There is a Profile with this name already. \nPlease type another name for your profile.";
	
	// botoes da dialog
	public String sim = "yes";
	public String cancel = "cancel";
	
	public String exit = "exit game";
	
	// profiles
	public String DeleteProfileOption = "delete profile";
	public String LoadProfileOption = "load profile";
	
	// first screen options
	public String StartPlayingOption = "start playing";
	public String ChooseResolutionLabel = "Choose Resolution";
	public String GraphicsQualityTitle = "Graphics Quality";
	public String GraphicsFastest = "Fastest";
	public String GraphicsGood = "Good";
	public String GraphicsFantastic = "Fantastic";
	public String LanguageLabel = "Language";
	public String LanguageEnglish = "English";
	public String LanguagePortuguese = "Portuguese";
	public String LanguageGerman = "German";
	public String WindowModeLabel = "Window mode";
	
	// editor main menu
	public String EditorTestMap = "test your map";
	public String EditorExitMap = "exit map editor";
	public String EditorRestartMap = "restart map";
	
	public String EditorChooseTexture = "choose texture";
	public String EditorPaintTexture = "paint texture";
	
	public String EditorEditHeights = "edit heights";
	public String EditorPlaceTrees = "place trees";
	public String EditorPlaceBuildings = "place buildings";
	public String EditorMaterialList = "material list (playing)";
	public String EditorTestsList = "tests list (playing)";
	public String EditorSkyAndSun = "sky and sun";
	public String EditorPlaceAnchors = "place fixed anchors";
	
	public String EditorSaveMap = "save your map";
	public String EditorLoadCustomMap = "load a custom map";
	
	// custom map selection
	public String EditLoadMapTitle = "Load map";
	public String EditHeightsFixedZero = "Höhen editieren: Festwert Normalnull";
	public String DeleteFileOption = "delete file";
	public String EditorCustomMapsTitle = "Custom maps";
	public String EditorCreateMapOption = "Create a new map";
	public String EditorLoadMapOption = "Load a saved map";

	// tab create new map
	public String EditorNewMapConfig = "New map configuration";
	public String EditorGroundHeight = "Ground height:  ";
	public String EditorWaterHeight = "Water height: ";
	public String EditorRiverWidth = "River width: ";
	public String EditorBaseTexture = "Base texture ";
	
	public String EditorSelectMaterials = "Select available materials (playing)";
	public String EditorDefineTests = "Define bridge tests (playing)";
	
	public String EditorSkyline = "Skyline";
	public String EditorFogDistance = "Fog distance";
	public String EditorFogColor = "Fog color";
	public String EditorAmbientColor = "Ambient color";
	
	public String EditorSaveTitle = "Save your map";
	public String EditorFileNameLabel = "File name:";
	
	public String EditorLoadTitle = "Load a saved custom map";
	public String EditorSelectedFileLabel = "Selected file: ";
	/// <summary>
	/// The "\\" escape yields one backslash, so the displayed note reads "(custom maps should be
	/// saved on \Custom folder)".
	/// </summary>
	public String EditorCustomFolderNote = "(custom maps should be saved on \\Custom folder)";
	
	// texto aux
	public String vento_nivel = "level ";
	/// <summary>
	/// vento_nivel ends in a space but terremoto_nivel does not. Appending "3" gives "level 3" for
	/// the first and "level3" for the second, unless the added text brings its own space.
	/// </summary>
	public String terremoto_nivel = "level";
	public String unlocked = "play unlocked maps";
	
	public String EditMapTitle = "Edit Map";
	public String EditSavingLabel = "Saving";
	public String EditPleaseWait = "Please wait...";
	public String EditLoadingMap = "Loading map";
	public String EditEditingHeights = "Editing heights";
	public String EditHeightsHint = "(left clic to up, clic and shift to down)";
	public String EditPaintingTerrain = "Painting terrain";
	public String EditPlacingTrees = "Placing trees";
	public String EditTreesHint = "(left clic to place, clic and shift to remove)";
	public String EditEditingBuildings = "Editing buildings";
	public String EditBuildingsHint = "(left clic to rotate, right clic to delete)";
	public String EditFixedHeight = "Fixed height";
	public String EditFixedAnchors = "Fixed anchors";
	public String EditAnchorHint = "(left clic to remove this anchor)";
	public String EditSelectObject = "select object ";
	public String EditSelectTree = "select tree ";
	public String EditSelectMaterial = "select material ";
	/// <summary>
	/// EditBrushSize, EditStrength and EditFixedHeightValue end in ": " so an appended value reads,
	/// for example, "brush size: 5".
	/// </summary>
	public String EditBrushSize = "brush size: ";
	public String EditStrength = "strenght: ";
	public String EditFixedHeightValue = "fixed height: ";
	public String PlayCustomMapsOption = "play custom maps";
	
	// world records
	public String WorldRecordsOption = "world records";
	public String LevelScoreLabel = "Level score";
	public String TotalScoreLabel = "Total score";
	
	public String WorldRecordsTitle = "World records";
	public String CheapestBridgesLabel = "Cheapeast bridges";
	public String LessPiecesLabel = "Less structure pieces";
	public String LightestBridgesLabel = "Lightest bridges";
	/// <summary>
	/// "Page " + "2" gives "Page 2". records starts with a space, so "15" + " records" gives "15
	/// records".
	/// </summary>
	public String pagina = "Page ";
	public String records = " records";
	
	public String ante_page = "previous page";
	public String prox_page = "next page";
	
	/// <summary>
	/// lista_rank1 to lista_rank3 follow the same order as the three record lists above: cost,
	/// pieces, weight.
	/// </summary>
	public String lista_rank1 = "world ranking: cost";
	public String lista_rank2 = "world ranking: pieces";
	public String lista_rank3 = "world ranking: weight";
	
	// finish game
	public String FinishTitle = "Finished";
	public String FinishCongratulations = "Congratulations";
	public String FinishGameMessage = "You finished the game! \nNow you can play the maps with more materials, and also create your own maps.";
	public String FinalScoreLabel = "Your final score: ";
	public String WorldRankingLabel = "World's Ranking position:";
	
	// estar
	public String moeda = "$";
	/// <summary>
	/// moeda is a bare "$" with no spaces, so it joins a number directly: "$" + "1500" gives
	/// "$1500".
	/// </summary>
	public String sem_recorde = "(no record)";
	public String BridgeLabel = "Bridge: ";
	/// <summary>
	/// BridgeLabel and BudgetPrefix end in ": " for an appended value. BudgetLabel, earlier,
	/// instead starts with a space and follows its number.
	/// </summary>
	public String BudgetPrefix = "Budget: ";
	
	// next
	public String del_susp = "delete suspension cable";
	
	//CREDITS aux
	public String creditos = "Credits";

	/// <summary>
	/// Groups are separated by "\n\n", which leaves one blank line, and lines inside a group by a
	/// single "\n". The "\n\n\n" after the second line leaves two blank lines. The string is
	/// independent of the creditos_txt asset at the top.
	/// </summary>
	public String credits_text = "Bridge Builder2\nCopyright 2012\n\n\nExample Publishing\n\nIdee\nAlex Sample\n\nKonzept\nJordan Example\n\nProduktmanagement\nMorgan Demo\n\nCover Design und Handbuch Layout\nTaylor Mock\n\nWebsite\nCasey Fictive \n\nInternes Testing\nRiley Standin\n\nZusätzliche 3D Objekte\nJamie Invented\n\nQualitätssicherung\nExample QA Studio\nGeschäftsführung\nQuinn Madeup\nJordan Example\n\nQA Leads\nAvery Sample\nBlake Example\n\nQA Tester\nCameron Demo\nDrew Mock\nEmery Fictive\nFinley Standin\nHarper Invented";
}
