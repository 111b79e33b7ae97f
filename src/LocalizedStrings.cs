/*
 * Holds the game's user-facing text as public string fields with English defaults, plus one
 * TextAsset, on a Unity component that has no methods. Because the fields are public on a
 * MonoBehaviour, Unity serializes them. A value saved on an instance in a scene or prefab
 * therefore replaces the initializer written here, so changing a default in code alone may not
 * change what existing instances show. Many entries start or end with spaces, colons, "#" or an
 * open parenthesis, so they read as pieces of a longer line and that spacing is part of what
 * shows. Several multiline help strings form key and action columns whose line counts must stay
 * equal.
 */
using UnityEngine;

[System.Serializable()]
public class LocalizedStrings : MonoBehaviour {
  /// <summary>
  /// Unlike the strings, this field has no default. It stays null until a text asset is assigned on
  /// the component, so reading its text needs that assignment first.
  /// </summary>
  public TextAsset creditos_txt;
  public string versao = "Bridge Project (v 1.2)";
  public string nome_jogador = "Player";
  public string vazio = "";
  public string hint_back = "Back";
  /// <summary>
  /// In turn, hint_page1 to hint_page4 name the content of the help pages defined below: welcome
  /// text, navigation, shortcut keys and expert keys. The fifth page's hint_page5 sits with
  /// help_page5 near the end of the class.
  /// </summary>
  public string hint_page1 = "Welcome";
  public string hint_page2 = "Navigation";
  public string hint_page3 = "Short cuts";
  public string hint_page4 = "Expert keys";
  public string hint_play = "Start playing";
  public string hint_load = "Load profile";
  public string hint_start = "Start game";
  public string hint_loadpro = "Select profile";
  /// <summary>
  /// hint_continue and ContinueLabel hold the same text but are separate fields, so a translation
  /// has to change both.
  /// </summary>
  public string hint_continue = "Continue";
  public string hint_resetoptions = "Reset options";
  public string close = "Close";
  public string som = "Sound on/off";
  public string NewGameLabel = "New game";
  /// <summary>
  /// MoreOptionsOption and LessOptionsOption read as the two opposite states of one choice. They
  /// are separate fields, so a translation must change both.
  /// </summary>
  public string MoreOptionsOption = "More options";
  public string LessOptionsOption = "Less options";
  public string ContinueLabel = "Continue";
  public string CreateMapsOption = "Create maps";
  public string HelpWelcomeTitle = "Help: Welcome";
  /// <summary>
  /// The "\n" breaks are the only line layout this text has. "\n\n" gives one blank line, as after
  /// the opening greeting and before the closing sentence.
  /// </summary>
  public string WelcomeHelpText = "Welcome to Bridge Project! \n\nYour task is to build bridges using different materials.\nYour construction will be tested in a variety of ways and must support vehicles of different weight.\n\nChoose the materials and design your own bridge on each level.\nThere are countless possible solutions.\n\nHave fun playing Bridge Project!";
  public string HelpControlsTitle = "Help: Controls";
  /// <summary>
  /// The Help strings and the matching Actions strings form two columns, paired line by line. Each
  /// line here must have an action on the same line of HelpMouseControlsDetails. Adding or removing a
  /// "\n" in one of them shifts every row below it out of step with the other.
  /// </summary>
  public string HelpMouseControls = "Mouse navigation\n\nButton 1 \nButton 2\nButton 2 + move\nButton 3 + move \nMouse wheel \n\nKeyboard navigation\n\nW-a-s-d\nW-a-s-d + shift \nW-a-s-d + ctrl \nArrows \nArrows + ctrl\nK - z";
  /// <summary>
  /// The two leading "\n\n" take the place of the "Mouse navigation" heading and the blank line
  /// under it. The four "\n" after "Zoom in / out" cover the blank line, the "Keyboard navigation"
  /// heading and the next blank line in HelpMouseControls. That keeps "Move camera" level with
  /// "W-a-s-d".
  /// </summary>
  public string HelpMouseControlsDetails = "\n\nCreate Structure \nSelect object \nRotate camera \nMove camera \nZoom in / out \n\n\n\nMove camera \nRotate camera \nMove camera faster \nRotate camera \nRotate camera faster \nZoom in / out";
  public string HelpControlsIITitle = "Help: Controls II";
  /// <summary>
  /// Twelve function keys sit in three groups of four, with the groups separated by blank lines.
  /// Each key has one space on each side, and KeyShortcutsActions and MacKeyShortcutsHelp keep that
  /// same padding on every row.
  /// </summary>
  public string HelpFunctionKeys = "Keys / shortcuts\n\n f1 \n f2 \n f3 \n f4 \n\n f5 \n f6 \n f7 \n f8 \n\n f9 \n f10 \n f11 \n f12 ";
  /// <summary>
  /// The leading "\n\n" stands in for the "Keys / shortcuts" heading and its blank line. The "\n\n"
  /// between groups matches the blank lines in HelpFunctionKeys.
  /// </summary>
  public string KeyShortcutsActions = "\n\n Camera #1 - default \n Camera top view \n Camera left margin \n Camera right margin \n\n Vehicle camera #1 \n Vehicle camera #2 \n Vehicle camera #3 \n Vehicle camera #4 \n\n Save map \n Load map \n Options menu \n Screenshot";
  /// <summary>
  /// The keys 1 to 8 pair with the lines of HelpMaterialActions in order. The order there (Wood,
  /// Iron, Steel, ...) is not the order of hint_mat1..hint_mat8 below.
  /// </summary>
  public string HelpMaterialKeys = "Materials\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
  /// <summary>
  /// The leading "\n\n" lines up with the "Materials" heading and blank line of HelpMaterialKeys.
  /// As a result, key 1 sits beside "Use Wood" and key 8 beside "Use Roadway". Lines six and seven
  /// read "Suspension Cables" and "Concrete Bases" without the "Use" prefix.
  /// </summary>
  public string HelpMaterialActions = "\n\n Use Wood \n Use Iron \n Use Steel \n Use Cables \n Use Pistons \n Suspension Cables \n Concrete Bases \n Use Roadway";
  public string HelpControlsIIITitle = "Help: Controls III";
  /// <summary>
  /// The single "\n" at the start of HelpExpertActions lines up with the "Expert mode" heading
  /// here. The blank line before "u" appears in both strings.
  /// </summary>
  public string HelpExpertKeys = "Expert mode \n x \n l \n b \n n \n m \n r \n f \n\n u \n o \n + \n - \n t \n p";
  /// <summary>
  /// With the one-line offset, x pairs with "Expert / Normal Mode", f with "Grid Level Down", u
  /// with "Undo" and p with "Pause Simulation". That gives thirteen keys against thirteen actions,
  /// in two groups of seven and six.
  /// </summary>
  public string HelpExpertActions = "\n Expert / Normal Mode \n Simple Structure \n Build Cross-Bars \n Build Deck  \n Build Mirror \n Grid Level up \n Grid Level Down \n\n Undo \n Redo \n Increase Daytime \n Decrease Daytime \n Start / Stop Simulation \n Pause Simulation";
  /// <summary>
  /// HelpExpertKeysExtra and ViewKeysActions both have four lines and neither has a heading or
  /// leading break. Line n of one therefore sits beside line n of the other: Return with "Restart
  /// map", Space with "Selection mode", Insert with "Bridge Information" and Home with "Center
  /// Camera".
  /// </summary>
  public string HelpExpertKeysExtra = " Return \n Space \n Insert \n Home ";
  public string ViewKeysActions = "Restart map \n Selection mode \n Bridge Information \n Center Camera";
  public string ChooseMapGroupTitle = "Choose maps' group";
  /// <summary>
  /// grupo1 to grupo4 list the map groups in the same order as RuralMapLabel, CityMapLabel,
  /// CanyonMapLabel and VariedMapLabel further down.
  /// </summary>
  public string grupo1 = "Rural";
  public string grupo2 = "Cities";
  public string grupo3 = "Canyons";
  public string grupo4 = "Varied";
  public string ChooseLevelTitle = "Choose level";
  /// <summary>
  /// The trailing space keeps a following map name or number from touching the colon.
  /// </summary>
  public string MapLabel = "Map: ";
  public string tests = "Tests";
  public string materiais = "Materials:";
  /// <summary>
  /// From MaterialWood to MaterialSuspension, the materials come in the order Wood, Steel, Cables,
  /// Roadway, Piston, Iron, Concrete, Suspension. hint_mat1 to hint_mat8 and mensagem81 to
  /// mensagem88 use the same order.
  /// </summary>
  public string MaterialWood = "Wood";
  public string MaterialSteel = "Steel";
  public string MaterialCables = "Cables";
  public string RoadwayMaterial = "Roadway";
  public string MaterialPiston = "Piston";
  public string MaterialIron = "Iron";
  public string MaterialConcrete = "Concrete";
  public string MaterialSuspension = "Suspension";
  /// <summary>
  /// JointAnchor and t_anchor hold the same text, and OpenJointAnchor differs from t_anchor2 only
  /// in the case of "joint". They are independent fields.
  /// </summary>
  public string JointAnchor = "Joint";
  public string OpenJointAnchor = "Open Joint";
  public string WoodDeckLabel = "Wood Deck";
  public string SteelDeckLabel = "Steel Deck";
  public string IronDeckLabel = "Iron Deck";
  /// <summary>
  /// For each N from 1 to 8, hint_matN and mensagem8N name the same material; for example,
  /// hint_mat6 and mensagem86 both name Iron. Keeping this order in step with mensagem81 to
  /// mensagem88 keeps each hint matched to its selection message.
  /// </summary>
  public string hint_mat1 = "Use Wood";
  public string hint_mat2 = "Use Steel";
  public string hint_mat3 = "Use Cables";
  public string hint_mat4 = "Use Roadway";
  public string hint_mat5 = "Use Piston";
  public string hint_mat6 = "Use Iron";
  public string hint_mat7 = "Use Concrete";
  public string hint_mat8 = "Use Suspension Cables";
  public string t_anchor = "Joint";
  public string t_anchor2 = "Open joint";
  public string ShortcutLetterM = "M";
  public string NewGameTitle = "New game";
  public string EnterNameTitle = "Type your name";
  public string OptionsTitle = "Options";
  /// <summary>
  /// The labels from GraphicsQualityLabel to GridTransparencyLabel each start with one space, while
  /// CameraShakeLabel and the two labels after it do not. Changing that space shifts one group
  /// against the other.
  /// </summary>
  public string GraphicsQualityLabel = " Graphics quality";
  /// <summary>
  /// The runs of spaces place the three words along a single line, so their exact count is part of
  /// the layout. VegetationRange is spaced the same way.
  /// </summary>
  public string GraphicsQualityLevels = "Fast           Medium           Best";
  public string VegetationLabel = " Vegetation";
  public string VegetationRange = "None          Medium           Best";
  public string MusicVolumeLabel = " Music Volume";
  public string MasterVolumeLabel = " General Volume";
  public string GridTransparencyLabel = " Grid Transparency";
  public string CameraShakeLabel = "Shake Camera";
  public string AutoCamerasLabel = "Automatic Cameras";
  public string HighlightBrokenLabel = "Highlight Broken Pieces";
  public string DaytimeSimulationOption = "Daytime Simulation";
  /// <summary>
  /// horas is a bare unit with no leading space, unlike TonsLabel or KgUnit.
  /// </summary>
  public string horas = "Hrs";
  public string ProfilesTitle = "Profiles";
  public string ChooseNextMapTitle = "Choose next Map";
  /// <summary>
  /// The four map labels end in "#" with no space after it, so a number placed right after one
  /// reads, for example, "Rural map #3".
  /// </summary>
  public string RuralMapLabel = "Rural map #";
  public string CityMapLabel = "City map #";
  public string CanyonMapLabel = "Canyon map #";
  public string VariedMapLabel = "Varied map #";
  public string help = "Help";
  public string options = "Options";
  public string finished = "Finished";
  public string SuspensionInstallText = "Installing suspension cables";
  public string SuspensionTensionHint = "Move the mouse to set the tension";
  public string SuspensionFinishHint = "Left button to finish (right button cancel)";
  /// <summary>
  /// The trailing space of vento1 and the leading space of vento2 mean a speed placed between them
  /// reads "Wind: 80 Km/h ", including the final space.
  /// </summary>
  public string vento1 = "Wind: ";
  public string vento2 = " Km/h ";
  /// <summary>
  /// quake01 ends in a space, so a value after it reads "Earthquake: 5".
  /// </summary>
  public string quake01 = "Earthquake: ";
  public string vindo = "Incoming:";
  /// <summary>
  /// The trailing space lets a level number follow directly, as in "Grid level 2".
  /// </summary>
  public string grid1 = "Grid level ";
  public string mensagem01 = "Bridge Failed";
  /// <summary>
  /// mensagem02, mensagem02b and mensagem02c carry their own spaces, so two numbers slotted between
  /// them give "Test 2 of 5 Completed" with no extra padding.
  /// </summary>
  public string mensagem02 = "Test ";
  public string mensagem02b = " of ";
  public string mensagem02c = " Completed";
  public string mensagem03 = "Congratulations, level completed";
  public string mensagem04 = "Saving map...";
  public string mensagem05 = "Saved.";
  public string mensagem06 = "Error Saving.";
  public string mensagem07 = "Loading Map...";
  public string mensagem08 = "Loaded.";
  public string mensagem09 = "Error Loading...";
  /// <summary>
  /// The four toggles come as pairs: mensagem10/11, 12/13, 14/15 and 16/17. For Auto Roadway,
  /// Crossbars and Mirror, the first of each pair is the enabled text. For Auto Focus, the first is
  /// the disabled text.
  /// </summary>
  public string mensagem10 = "Auto Focus: Disabled";
  public string mensagem11 = "Auto Focus: On";
  public string mensagem12 = "Auto Roadway: Enabled";
  public string mensagem13 = "Auto Roadway: Disabled";
  public string mensagem14 = "Using Crossbars";
  public string mensagem15 = "Crossbars: Disabled";
  public string mensagem16 = "Mirror Enabled";
  public string mensagem17 = "Mirror Disabled";
  public string mensagem50 = "Paused";
  public string mensagem51 = "Testing";
  public string mensagem52 = "Edit";
  public string mensagem53 = "Restart";
  /// <summary>
  /// mensagem54 ends in a space so that one of mensagem54a to mensagem54d can follow it, as in
  /// "Show Stress: Joints". mensagem55 is the complete "off" line and takes no suffix.
  /// </summary>
  public string mensagem54 = "Show Stress: ";
  public string mensagem54a = "Movement";
  public string mensagem54b = "Joints";
  public string mensagem54c = "Angular";
  public string mensagem54d = "Total";
  public string mensagem55 = "Show Stress: Off";
  public string mensagem56 = "Screenshot saved";
  public string mensagem57 = "Undo";
  /// <summary>
  /// The trailing space leaves room for a value after the colon.
  /// </summary>
  public string mensagem58 = "Velocity Mode: ";
  public string mensagem59 = "Select Mode";
  public string mensagem60 = "Expert Mode";
  public string mensagem61 = "Normal Mode";
  public string mensagem62 = "Material not available";
  public string mensagem63 = "Not enough money";
  public string mensagem64 = "File Not Found";
  public string mensagem65 = "Map Empty";
  public string mensagem67 = "Auto Test Completed";
  public string mensagem68 = "Redo";
  /// <summary>
  /// The order here follows hint_mat1 to hint_mat8, so mensagem8N and hint_matN name the same
  /// material for each N.
  /// </summary>
  public string mensagem81 = "Wood selected";
  public string mensagem82 = "Steel selected";
  public string mensagem83 = "Cables selected";
  public string mensagem84 = "Roadway selected";
  public string mensagem85 = "Piston selected";
  public string mensagem86 = "Iron selected";
  public string mensagem87 = "Concrete selected";
  public string mensagem88 = "Suspension cables selected";
  public string mensagem91 = "Set cable tension (click to finish)";
  public string mensagem92 = "Anchors unified";
  public string mensagem93 = "None active vehicle";
  /// <summary>
  /// From mensagem101 to mensagem109, the last digit equals the number of cars in the text, at 1t
  /// per car; mensagem105, for example, reads 5 cars and 5t. The 20x entries use 3t per bus
  /// (mensagem206: 6 × 3 = 18t), the 30x entries rise by 100t per train, and the 50x entries use
  /// 30t per tank (mensagem507: 7 × 30 = 210t).
  /// </summary>
  public string mensagem101 = "Actual Test: 1 Car (1t)";
  public string mensagem102 = "Actual Test: 2 Cars (2t)";
  public string mensagem103 = "Actual Test: 3 Cars (3t)";
  public string mensagem104 = "Actual Test: 4 Cars (4t)";
  public string mensagem105 = "Actual Test: 5 Cars (5t)";
  public string mensagem106 = "Actual Test: 6 Cars (6t)";
  public string mensagem107 = "Actual Test: 7 Cars (7t)";
  public string mensagem108 = "Actual Test: 8 Cars (8t)";
  public string mensagem109 = "Actual Test: 9 Cars (9t)";
  public string mensagem201 = "Actual Test: 1 Heavy Bus (3t)";
  public string mensagem202 = "Actual Test: 2 Heavy Bus (6t)";
  public string mensagem203 = "Actual Test: 3 Heavy Bus (9t)";
  public string mensagem204 = "Actual Test: 4 Heavy Bus(12t)";
  public string mensagem205 = "Actual Test: 5 Heavy Bus (15t)";
  public string mensagem206 = "Actual Test: 6 Heavy Bus (18t)";
  public string mensagem207 = "Actual Test: 7 Heavy Bus (21t)";
  public string mensagem208 = "Actual Test: 8 Heavy Bus (24t)";
  public string mensagem209 = "Actual Test: 9 Heavy Bus (27t)";
  public string mensagem301 = "Actual Test: Train (100t)";
  public string mensagem302 = "Actual Test: Train (200t)";
  public string mensagem303 = "Actual Test: Train (300t)";
  public string mensagem304 = "Actual Test: Train (400t)";
  public string mensagem305 = "Actual Test: Train (500t)";
  /// <summary>
  /// mensagem401 is the only ship entry, and its figure is a length in metres, not a weight.
  /// </summary>
  public string mensagem401 = "Actual Test: Ship (8m)";
  public string mensagem501 = "Actual Test: 1 Tank (30t)";
  public string mensagem502 = "Actual Test: 2 Tanks (60t)";
  public string mensagem503 = "Actual Test: 3 Tanks (90t)";
  public string mensagem504 = "Actual Test: 4 Tanks (120t)";
  public string mensagem505 = "Actual Test: 5 Tanks (150t)";
  public string mensagem506 = "Actual Test: 6 Tanks (180t)";
  public string mensagem507 = "Actual Test: 7 Tanks (210t)";
  public string mensagem508 = "Actual Test: 8 Tanks (240t)";
  public string mensagem509 = "Actual Test: 9 Tanks (270t)";
  /// <summary>
  /// The leading and trailing spaces are kept so the text can sit between numbers or other labels
  /// without being trimmed. The same applies to TonsLabel and KgUnit, which start with a space to
  /// follow a value.
  /// </summary>
  public string pecas = " Pieces   ";
  public string TonsLabel = " Tons";
  public string KgUnit = " Kg";
  /// <summary>
  /// total holds no colon or spaces, unlike the Total cost and Total weight labels.
  /// </summary>
  public string total = "Total";
  public string TestBridgeButton = "Test Bridge";
  public string PanelCenterCamera = "Center camera";
  public string CamerasButton = "Cameras";
  public string InfoButton = "Info";
  public string OptionsButton = "Options";
  public string MenuButton = "Menu";
  /// <summary>
  /// The "(u)" matches the u key that HelpExpertKeys pairs with "Undo".
  /// </summary>
  public string PanelUndo = "Undo (u)";
  public string SelectButton = "Select ";
  public string BuildingOptionsButton = "Building Options";
  public string AvailableMaterialsButton = "Materials Available";
  public string next = "Next level";
  /// <summary>
  /// Each stress option is followed by its description. The order Movement, Joints, Angular, Total
  /// matches mensagem54a to mensagem54d.
  /// </summary>
  public string MovementStressOption = "Movement Stress";
  public string MovementStressDescription = "Stress Based On Movement";
  public string StressJointsOption = "Joints Stress";
  public string JointsStressDescription = "Stress Based On Joints";
  public string AngularStressOption = "Angular Stress";
  public string AngularStressDescription = "Stress Based On Angular Movement";
  public string TotalStressOption = "Total Stress";
  public string TotalStressDescription = "Show Stress Total";
  public string NoStressOption = "Don't Show";
  public string NoStressDescription = "Don't Present Stress";
  public string CarsTest = "Cars";
  /// <summary>
  /// Each test description ends in an open parenthesis. Whatever is placed after it has to supply
  /// the closing one, as in "Test with Cars (3)".
  /// </summary>
  public string CarsTestDescription = "Test with Cars (";
  public string TrucksTest = "Trucks";
  public string BusesTestDescription = "Test with Bus (";
  public string TrainTest = "Train";
  public string TrainTestDescription = "Test with Train (";
  public string ShipTest = "Ship";
  public string ShipTestDescription = "Test with Ship (";
  public string WindStormTest = "Wind storm";
  public string WindTestDescription = "Test with Strong Wind  (";
  public string EarthquakeTest = "Earthquake";
  public string EarthquakeTestDescription = "Test with an Earthquake (";
  public string OpenBridgeOption = "Open Your Bridge";
  public string CloseBridgeOption = "Close Your Bridge";
  public string UpBridgeTestOption = "Up bridge Test";
  public string DownBridgeOption = "Down Bridge";
  public string TanksTest = "Tanks";
  public string TanksTestDescription = "Test with Tanks (";
  public string slower = "Slower";
  public string faster = "Faster";
  public string falhou = "Bridge failed";
  public string edit = "Edit bridge";
  /// <summary>
  /// JointsLabel ends in a space and BrokenJointsLabel starts with one, so joining them around two
  /// counts reads "Joints: 40 Broken: 2".
  /// </summary>
  public string JointsLabel = "Joints: ";
  public string BrokenJointsLabel = " Broken: ";
  public string CenterCameraOption = "Center camera";
  public string CamerasOption = "Cameras";
  public string ShowStressOption = "Show stress";
  public string AutoActionCameraOption = "Auto Action Camera ";
  public string RunOfficialTestsOption = "Run Official Tests ";
  public string SimulationSpeedOption = "Simulation Speed";
  public string ManualTestsOption = "Manual Tests";
  public string BridgeInfoTitle = "Bridge Information";
  /// <summary>
  /// The Finish labels from FinishTotalCostLabel to FinishBuildingInfoLabel hold the same text as
  /// these. Because they are separate fields, a change here does not carry over to them.
  /// </summary>
  public string TotalCostLabel = "Total cost:";
  public string TotalWeightLabel = "Total weight: ";
  public string StructureTotalLabel = "Structure total: ";
  public string RecordLabel = "Record (cheapest bridge)";
  public string NoRecordLabel = "(No record available)";
  /// <summary>
  /// The leading space lets a number come first, as in "120 (m) Bridge Length ". BudgetLabel and
  /// metros also begin with a space to follow a value.
  /// </summary>
  public string BridgeLengthLabel = " (m) Bridge Length ";
  public string BudgetLabel = " Budget";
  public string BuildingInfoTitle = "Building info";
  public string JointsUsedLabel = "Joints used";
  public string FixedLabel = " Fixed";
  public string TotalLinksLabel = "Total links";
  public string BrokenLabel = "Broken";
  public string metros = " Meters";
  public string RxModeOption = "Rx mode";
  public string RxModeDescription = "Turn the background gray";
  public string AutoFocusOption = "Auto-focus";
  public string AutoFocusDescription = "Camera following the cursor";
  public string PresentationOption = "Presentation";
  public string PresentationDescription = "Camera path shows the map";
  public string VehicleCamera1Option = "Car camera #1";
  public string CarCamera1Description = "Back car camera";
  public string VehicleCamera2Option = "Car camera #2";
  public string CarCamera2Description = "Side camera";
  public string VehicleCamera3Option = "Car camera #3";
  public string CarCamera3Description = "Front camera";
  public string ChangeCarOption = "Change car";
  public string ChangeCarDescription = "Focus other car";
  public string NewRecordTitle = "New record";
  /// <summary>
  /// The "\n" breaks put the greeting, the record sentence and the "Cheapest bridges:" heading on
  /// three lines. The heading's colon is left open for what comes after it.
  /// </summary>
  public string NewRecordText = "Congratulations! \nYou scored a new record for this map.\nCheapest bridges:";
  public string OldRecordLabel = "Old Record";
  public string YourBridgeCostLabel = "Your Bridge Cost";
  public string TypeYourNameLabel = "Type Your Name: ";
  public string FinishedLabel = "Finished: ";
  public string NextLevelOption = "Next Level";
  public string ContinueLevelOption = "Continue Playing this Level";
  public string FinishTotalCostLabel = "Total cost:";
  public string FinishTotalWeightLabel = "Total weight: ";
  public string FinishStructureTotalLabel = "Structure Total: ";
  public string FinishRecordLabel = "Record (cheapest bridge)";
  public string FinishNoRecordLabel = "(No record available)";
  public string FinishBridgeLengthLabel = " (m) Bridge Length ";
  public string FinishBudgetLabel = " Budget";
  public string FinishBuildingInfoLabel = "Building info";
  public string del = "Delete";
  public string sair = "Exit";
  public string pausa = "Pause";
  public string OpenJointPistonOption = "Open Joint (Use With Piston)";
  public string NormalJointOption = "Turn Joint to Normal";
  public string screenshot = "Screenshot";
  public string LeftMarginView = "Left Margin";
  public string RightMarginView = "Right Margin";
  public string TopView = "Top View";
  public string CenterView = "Center View";
  /// <summary>
  /// The "\n" splits the hint into two lines, with the parenthesized instruction on the second.
  /// </summary>
  public string MoveSelectionHint = "Moving selection \n (click to finish)";
  /// <summary>
  /// The prefix breaks the line and then opens a parenthesis, so whatever follows it starts the
  /// second line inside that parenthesis.
  /// </summary>
  public string SelectionPrefix = "Selection \n (";
  public string SelectNothingOption = "Select none";
  public string DeleteSelectedOption = "Delete selected";
  public string DuplicateSelectedOption = "Duplicate selected";
  public string MoveSelectedOption = "Move selected";
  public string MapMenuOption = "Maps menu";
  public string MapsMenuDescription = "Play Another Map";
  public string SaveMapOption = "Save Map";
  public string SaveMapDescription = "Save Your Construction";
  public string LoadMapOption = "Load Map";
  public string LoadMapDescription = "Load A Saved Project";
  public string RestartMapOption = "Restart map";
  public string RestartMapDescription = "Clean and restart this map";
  public string DeckOption = "Auto Roadway";
  public string AutoRoadwayDescription = "Auto build Roadway";
  public string CrossbarsOption = "Cross bars";
  public string CrossBarsDescription = "Auto build cross bars";
  public string MirrorBuildOption = "Build mirror";
  public string BuildMirrorDescription = "Auto build mirror structure";
  public string ExpertModeOption = "Expert mode";
  /// <summary>
  /// The "(x)" in both mode descriptions matches the x key that HelpExpertKeys pairs with "Expert /
  /// Normal Mode".
  /// </summary>
  public string ExpertModeDescription = "Turn to expert mode (x)";
  public string NormalModeOption = "Normal mode ";
  public string NormalModeDescription = "Turn to normal mode (x)";
  public string SimpleStructureOption = "Simple structure";
  public string GridForwardOption = "Grid forward (pgup)";
  public string GridBackwardOption = "Grid backward (pgdn)";
  public string ConfirmButton = "Confirm";
  public string InfoLabel = "Info";
  /// <summary>
  /// Each confirmation puts "\n\n" before its question, which leaves one blank line between the
  /// warning and the question. sim and cancel further down hold the two answer texts.
  /// </summary>
  public string RestartConfirmMessage = "Restarting the map will lose your current construction. \n\nConfirm restart?";
  public string LoadConfirmMessage = "Loading a saved map will lose your current construction. \n\nConfirm loading?";
  public string ProfileNamePrompt = "Please, type a name for your profile.";
  public string ProfileSlotsFullMessage = "All profile slots are being used.\n\nYou have to delete a profile before you can create a new one.";
  public string DeleteProfileConfirm = "Deleted profiles cannot be recovered.\n\nAre you sure you want to delete the selected profile?";
  public string ExitGameConfirm = "Do you want to exit the game?";
  public string sim = "Yes";
  public string cancel = "Cancel";
  public string exit = "Exit game";
  public string DeleteProfileOption = "Delete profile";
  public string LoadProfileOption = "Load profile";
  /// <summary>
  /// The three quality names stq1 to stq3 differ in wording from the three words in
  /// GraphicsQualityLevels. The two sets are separate and are not kept in step with each other.
  /// </summary>
  public string st00 = "Start playing";
  public string st01 = "Choose resolution";
  public string st02 = "Graphics quality";
  public string stq1 = "Fastest";
  public string stq2 = "Good";
  public string stq3 = "Fantastic";
  public string st03 = "Language";
  /// <summary>
  /// Each language name is written in its own language and script, so several are non-ASCII. The
  /// source file has to keep an encoding that preserves these characters, or the defaults will show
  /// garbled.
  /// </summary>
  public string id1 = "English";
  public string id2 = "Português";
  public string id3 = "Deutsch";
  public string id4 = "Polski";
  public string id5 = "Русский";
  public string id6 = "Français";
  public string id7 = "Español";
  public string id8 = "Italiano";
  public string st04 = "Window mode";
  public string EditorTestMap = "Test your map";
  public string EditorExitMap = "Exit map editor";
  public string EditorRestartMap = "Restart map";
  public string ChooseTextureOption = "Choose texture";
  public string EditorPaintTexture = "Paint texture";
  public string EditorEditHeights = "Edit heights";
  public string EditorPlaceTrees = "Place trees";
  public string PlaceBuildingsOption = "Place buildings";
  public string EditorMaterialList = "Material list (playing)";
  public string EditorTestsList = "Tests list (playing)";
  public string EditorSkyAndSun = "Sky and sun";
  public string EditorPlaceAnchors = "Place fixed anchors";
  public string EditorSaveMap = "Save your map";
  public string EditorLoadCustomMap = "Load a custom map";
  public string NewMapConfigTitle = "New map configuration";
  /// <summary>
  /// The text reads "Ground height", followed by two trailing spaces before any value.
  /// </summary>
  public string RoadHeightLabel = "Ground height:  ";
  public string WaterHeightLabel = "Water height: ";
  public string RiverSizeLabel = "River width: ";
  public string BaseTextureLabel = "Base texture ";
  public string SelectMaterialsHint = "Select available materials (playing)";
  public string DefineTestsHint = "Define bridge tests (playing)";
  public string SkylineLabel = "Skyline";
  public string FogDistanceLabel = "Fog distance";
  public string FogColorLabel = "Fog color";
  public string AmbientColorLabel = "Ambient color";
  public string SaveMapTitle = "Save your map";
  public string FileNameLabel = "File name:";
  public string LoadCustomMapTitle = "Load a saved custom map";
  public string SelectedFileLabel = "Selected file: ";
  /// <summary>
  /// The doubled backslash is a C# escape, so the text shows a single backslash before "custom".
  /// </summary>
  public string CustomFolderNote = "(Custom maps should be saved in \\custom folder)";
  public string CustomMapsTitle = "Custom maps";
  public string CreateNewMapOption = "Create a new map";
  public string LoadSavedMapOption = "Load a saved map";
  public string custom = "Custom map";
  /// <summary>
  /// vento_nivel ends in a space but terremoto_nivel does not. A number placed after each reads
  /// "Level 3" and "Level3" respectively.
  /// </summary>
  public string vento_nivel = "Level ";
  public string terremoto_nivel = "Level";
  public string unlocked = "Play unlocked maps";
  public string mensagem94 = "Minimal size required";
  public string mensagem95 = "Obstacle detected";
  public string mensagem96 = "None selected";
  public string ProfileInUseMessage = "This profile is being used. \nLoad another profile, so you can delete this one.";
  public string ed51 = "Edit map";
  public string ed52 = "Saving";
  public string ed53 = "Please wait...";
  public string ed54 = "Loading map";
  public string ed55 = "Editing heights";
  public string ed56 = "(Left click up, click and shift to down)";
  public string ed57 = "Painting terrain";
  public string ed58 = "Placing trees";
  public string ed59 = "(Left click to place, click and shift to remove)";
  public string ed60 = "Editing buildings";
  public string ed61 = "(Left click to rotate, right click to delete)";
  public string ed62 = "Fixed height";
  public string ed63 = "Fixed anchors";
  public string ed64 = "(Left click to remove this anchor)";
  public string ed65 = "Select Object ";
  public string ed66 = "Select Tree ";
  public string ed67 = "Select Material ";
  /// <summary>
  /// ed68, ed69 and ed70 end in spaces (ed69 has two) so that a value placed after them stands
  /// apart from the colon.
  /// </summary>
  public string ed68 = "Brush Size: ";
  public string ed69 = "Strength:  ";
  public string ed70 = "Fixed height: ";
  public string PlayCustomMapsOption = "Play custom Maps";
  public string WorldRecordsOption = "World records";
  public string LevelScoreLabel = "Level score";
  public string TotalScoreOption = "Total score";
  public string WorldRecordsTitle = "World records";
  public string CheapestBridgesOption = "Cheapest Bridges";
  public string FewestPartsLabel = "Least structural pieces";
  public string LightestBridgesOption = "Lightest bridges";
  public string pagina = "Page ";
  public string records = " Records";
  public string ante_page = "Previous page";
  public string prox_page = "Next page";
  public string lista_rank1 = "World ranking: Cost";
  public string lista_rank2 = "World ranking: Pieces";
  public string lista_rank3 = "World ranking: Weight";
  public string FinishedTitle = "Finished";
  public string CongratulationsTitle = "Congratulations";
  public string GameCompletedMessage = "You finished the game! ";
  public string FinalScoreLabel = "Your final score: ";
  public string WorldRankingPositionLabel = "World's ranking position:";
  /// <summary>
  /// The pound sign is a single non-ASCII character and depends on the source encoding, just as the
  /// language names do.
  /// </summary>
  public string moeda = "£";
  public string sem_recorde = "(No record)";
  /// <summary>
  /// q08 to q10 use the same layout as the other confirmations: a warning, a blank line from
  /// "\n\n", then the question.
  /// </summary>
  public string q08 = "Exiting the editor will lose any unsaved changes. \n\nConfirm exit?";
  public string q09 = "Restarting the new map will lose any unsaved changes. \n\nConfirm restart?";
  public string q10 = "Loading a map will lose any unsaved changes. \n\nConfirm load?";
  public string efeitos = "Camera effects";
  public string sombra = "Draw shadows";
  public string copy1 = "Activation is not possible again. Please contact customer support. Error 42 ";
  public string copy2 = "Activation not possible. No server connection.";
  public string mensagem97 = "Mirror mode needed to build deck";
  public string mensagem98 = "Deck must be built on grid level 1";
  public string mensagem99 = "Mirror anchor not found";
  public string mensagem100 = "Material not available. ";
  public string ComplexStructureOption = "Complex structure";
  /// <summary>
  /// The single "\n" places the overwrite question on its own line, with no blank line before it.
  /// </summary>
  public string q11 = "There is already a file with the same name. \nDo you want to overwrite the file?";
  public string pausa2 = "Resume";
  public string LoadEditorMapOption = "Load map";
  public string ed72 = "Edit height: fix value normal zero";
  public string ed73 = "Delete file";
  /// <summary>
  /// q12 ends with "\n", so anything placed after it, such as the map name, starts on a new line.
  /// </summary>
  public string q12 = "Deleted maps can not be used anymore. \nConfirm custom map deletion:\n";
  public string DuplicateProfileNameMessage = "There is a profile with this name already. \nPlease type another name for your profile.";
  public string mapa_custom = "Map";
  public string ColorModeOption = "Colormode";
  public string NormalColorModeDescription = "Normal color mode";
  public string BridgeLabel = "Bridge: ";
  public string BudgetInfoLabel = "Budget: ";
  public string del_susp = "Delete suspension cable";
  /// <summary>
  /// help_titulo_page5, hint_page5 and help_page5 hold the title, the short hint and the body of
  /// the fifth help page.
  /// </summary>
  public string help_titulo_page5 = "Help";
  public string hint_page5 = "Suspension cables";
  /// <summary>
  /// The "\n\n\n" before the last sentence leaves two blank lines between the two paragraphs of
  /// advice.
  /// </summary>
  public string help_page5 = "\nSuspension cable:\n\nA cable support should always take the form of a parabola, to allow for maximum capacity.\n\n\nTherefore, you should set the start and end point of the suspension cable and then move the mouse down to set the tension, so that it takes the form of a parabola.";
  public string obj_grupo1 = "Objects / Country ";
  public string obj_grupo2 = "Objects / City ";
  public string obj_grupo3 = "Objects / Accessories";
  public string demo01 = "Not available in demo modus";
  public string instala01 = "Contains the following language versions:";
  public string demo02 = "Demo version";
  public string copy3 = "Internal Error 7394";
  /// <summary>
  /// This differs from HelpMouseControls only in the fourth mouse line. It keeps the same line
  /// count, so the rows still pair with HelpMouseControlsDetails.
  /// </summary>
  public string MacMouseNavigationHelp = "Mouse navigation\n\nButton 1 \nButton 2\nButton 2 + move\nButton 2 + ctrl \nMouse wheel \n\nKeyboard navigation\n\nW-a-s-d\nW-a-s-d + shift \nW-a-s-d + ctrl \nArrows \nArrows + ctrl\nK - z";
  /// <summary>
  /// This is the same layout as HelpFunctionKeys with "fn+" before each function key. It has the
  /// same line breaks, so the rows still pair with KeyShortcutsActions.
  /// </summary>
  public string MacKeyShortcutsHelp = "Keys / shortcuts\n\n fn+f1 \n fn+f2 \n fn+f3 \n fn+f4 \n\n fn+f5 \n fn+f6 \n fn+f7 \n fn+f8 \n\n fn+f9 \n fn+f10 \n fn+f11 \n fn+f12 ";
  /// <summary>
  /// Like HelpExpertKeysExtra, this has four lines with no heading, but Y and H take the places of
  /// Insert and Home. It therefore still pairs line by line with ViewKeysActions, giving Y with
  /// "Bridge Information" and H with "Center Camera".
  /// </summary>
  public string m208c_mac = " Return \n Space \n Y \n H ";
}
