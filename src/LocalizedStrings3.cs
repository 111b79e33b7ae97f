/*
 * Holds the Russian text for the game's interface as public string fields on a Unity
 * MonoBehaviour, and has no methods, so every member is data. Unity serializes public fields, so
 * the literals here are only defaults: a value saved on the component in a scene or prefab
 * replaces them, and editing a literal leaves instances that are already saved unchanged. Many
 * fields are fragments meant to be joined with numbers or other fields, which is why several keep
 * leading or trailing spaces, colons or an open parenthesis. The help text is laid out as paired
 * columns whose newline counts must match row for row.
 */
using System;
[System.Serializable]
public class LocalizedStrings3 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// No initializer is given, so the field holds no asset until a TextAsset is assigned on the
    /// component in the Inspector; anything reading its text needs that assignment first.
    /// </summary>
    public UnityEngine.TextAsset creditos_txt;
    /// <summary>
    /// Unlike almost every other field this text is not in Russian, and like every initializer here
    /// it gives way to any value stored on the component.
    /// </summary>
    public string versao = "Bridge Project (v.1.2)";
    /// <summary>
    /// Default player name, the Russian word for player, used as-is unless another value is stored
    /// on the component.
    /// </summary>
    public string nome_jogador = "Игрок";
    /// <summary>
    /// Set to String.Empty rather than left unset, so the field holds a real empty string and its
    /// Length can be read without a null check.
    /// </summary>
    public string vazio = System.String.Empty;
    public string hint_back = "Назад";
    /// <summary>
    /// hint_page1 to hint_page4 name the first four help pages in order: welcome, movement, key
    /// shortcuts and expert keys. The fifth page name, hint_page5, is declared further down beside
    /// help_page5.
    /// </summary>
    public string hint_page1 = "Добро пожаловать";
    public string hint_page2 = "Перемещение";
    public string hint_page3 = "Сочетания клавиш";
    public string hint_page4 = "Экспертные клавиши";
    public string hint_play = "Начать играть";
    public string hint_load = "Загрузить профиль";
    public string hint_start = "Начать игру";
    public string hint_loadpro = "Выбрать профиль";
    public string hint_continue = "Продолжить";
    public string hint_resetoptions = "Исходные параметры";
    public string close = "Закрыть";
    /// <summary>
    /// One label for a toggle, so the text names both states, on and off, instead of swapping
    /// between two strings like the mensagem10 to mensagem17 pairs.
    /// </summary>
    public string som = "Звук вкл./выкл.";
    public string NewGameLabel = "Вася ПупкинНовая игра";
    /// <summary>
    /// MoreSettings and FewerSettings are a pair of opposite texts, so edit them together to keep
    /// their wording parallel.
    /// </summary>
    public string MoreSettings = "Больше параметров";
    public string FewerSettings = "Меньше параметров";
    public string ContinueLabel = "Продолжить";
    public string CreateMapsOption = "Создать карты";
    public string HelpWelcomeTitle = "Справка: Добро пожаловать";
    /// <summary>
    /// Line and paragraph breaks are written into the string as \n and \n\n. Rewording a sentence
    /// keeps those breaks where they are unless they are edited too.
    /// </summary>
    public string WelcomeHelpText = "Добро пожаловать в игру Проект моста! \n\nВаша задача - строить мосты, используя различные материалы.\nГотовый мост пройдет всесторонние испытания, ему придется выдерживать вес различных транспортных средств.\n\nНа каждом новом уровне вы заново будете создавать проект моста и выбирать материалы.\nВозможных решений существует бесчисленное количество.\n\nПроект моста вам обязательно понравится!";
    public string HelpControlsTitle = "Справка: Управление";
    /// <summary>
    /// This is the left column of a two-column help page, and HelpMouseControlsDetails is the right
    /// column. Each "\n" here must match one in the paired field, so that every control lines up
    /// with its action. Adding or removing a line in only one of the two shifts every row after it.
    /// </summary>
    public string HelpMouseControls = "Управление при помощи мыши\n\nКнопка 1 \nКнопка 2\nКнопка 2 + перемещение\nКнопка 3 + перемещение \nКолесико мыши \n\nУправление при помощи клавиатуры\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nСтрелки \nСтрелки + Ctrl\nK - Z";
    /// <summary>
    /// Both columns hold 16 lines. Counting from 1, rows 1 and 2 here are empty to sit beside the
    /// heading and the blank line opposite. Rows 3 to 7 match Кнопка 1 through Колесико мыши. Rows
    /// 8 to 10 are empty opposite the blank, the keyboard heading and the next blank. Rows 11 to 16
    /// match W-A-S-D through K - Z, so row 16 pairs K - Z with zoom.
    /// </summary>
    public string HelpMouseControlsDetails = "\n\n        Создать постройку \n        Выбрать объект \n        Повернуть камеру \n        Передвинуть камеру \n        Изменить масштаб \n\n\n\nПередвинуть камеру \nПовернуть камеру \nБыстро передвинуть камеру \nПовернуть камеру \nБыстро повернуть камеру \nИзменить масштаб";
    public string HelpControlsIITitle = "Справка: Управление II";
    /// <summary>
    /// This is the key column for KeyShortcutsActions. It has a heading, a blank line, then
    /// groups of four keys separated by blank lines. Those blank lines must match the "\n\n" gaps
    /// in the action column.
    /// </summary>
    public string HelpFunctionKeys = "Клавиши / сочетания\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
    /// <summary>
    /// Action column for both HelpFunctionKeys and HelpFunctionKeysMac. It has 16 lines: two empty
    /// rows face the heading and its blank line, then come three blocks of four rows with an empty
    /// row between blocks. Tracing it, row 3 pairs F1 with the default camera, row 8 pairs F5 with
    /// vehicle camera 1, and row 16 pairs F12 with the screenshot. Each entry keeps a leading
    /// space, as the keys do.
    /// </summary>
    public string KeyShortcutsActions = "\n\n Камера 1 - по умолчанию \n Камера сверху \n Камера слева \n Камера справа \n\n Камера на машине 1 \n Камера на машине 2 \n Камера на машине 3 \n Камера на машине 4 \n\n Сохранить карту \n Загрузить карту \n Меню параметров \n Скриншот";
    /// <summary>
    /// Key column for HelpMaterialActions: a heading, a blank line, then keys 1 to 8 on rows 3 to
    /// 10.
    /// </summary>
    public string HelpMaterialKeys = "Материалы\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
    /// <summary>
    /// The two leading newlines face the heading and blank line of HelpMaterialKeys, so key 1 pairs
    /// with wood, key 2 with iron and key 8 with the road deck. This key order is not the order of
    /// hint_mat1 to hint_mat8 or mensagem81 to mensagem88, so match those by material name, not by
    /// number.
    /// </summary>
    public string HelpMaterialActions = "\n\nИспользовать древесину \nИспользовать железо \nИспользовать сталь\nИспользовать тросы \nИспользовать гидравлику \nНесущие тросы \nБетонные опоры \nИспользовать дорожное полотно";
    public string HelpControlsIIITitle = "Справка: Управление III";
    /// <summary>
    /// Unlike the other key columns, the heading is followed by a single newline with no blank
    /// line, so the first key, X, sits on row 2. There are 15 rows, and one blank row, row 9,
    /// splits the build keys from the U to P block.
    /// </summary>
    public string HelpExpertKeys = "Экспертный режим \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
    /// <summary>
    /// Starts with a single newline to face the heading of HelpExpertKeys, so the rows match one
    /// for one. X toggles expert or normal mode on row 2, F lowers the grid on row 8, row 9 is
    /// blank in both columns, and P pauses the simulation on row 15.
    /// </summary>
    public string HelpExpertActions = "\n Экспертный / обычный режим \n Простая конструкция \n Построить крестовые раскосы \n Положить настил  \n Построить симметричную часть \n Сетку вверх \n Сетку вниз \n\n Отменить \n Повторить \n Продлить день \n Сократить день \n Начать / остановить симуляцию \n Приостановить симуляцию";
    /// <summary>
    /// This column lines up with ViewKeysActions row by row. Neither field has a heading, so
    /// both start directly with an entry.
    /// </summary>
    public string HelpExpertKeysExtra = "Enter \n Пробел \n Insert \n Home ";
    /// <summary>
    /// Four rows matching HelpExpertKeysExtra and m208c_mac. Enter restarts the map and the space
    /// bar switches selection mode. The third and fourth keys, Insert and Home or Y and H on Mac,
    /// open bridge info and center the camera.
    /// </summary>
    public string ViewKeysActions = "Перезапустить карту \n Режим выбора \n Информация о мосте \n Центрировать камеру";
    public string ChooseMapGroupTitle = "Выбрать группу карт";
    /// <summary>
    /// grupo1 to grupo4 name the four map groups: rural, cities, canyons and miscellaneous.
    /// RuralMapType to MixedMapType further down name similar groups in a different grammatical
    /// form, with a trailing space.
    /// </summary>
    public string grupo1 = "Сельская";
    public string grupo2 = "Города";
    public string grupo3 = "Каньоны";
    public string grupo4 = "Разное";
    public string ChooseLevelTitle = "Выбрать уровень";
    /// <summary>
    /// Ends with a colon and a space so a map name can follow directly. Many fields here, such as
    /// tests, materiais and JointsLabel, are similar prefixes.
    /// </summary>
    public string MapLabel = "Карта: ";
    public string tests = "Испытания:";
    public string materiais = "Материалы:";
    /// <summary>
    /// One name per material. The same eight materials appear as hint_mat1 to hint_mat8 and
    /// mensagem81 to mensagem88.
    /// </summary>
    public string MaterialWood = "Древесина";
    public string MaterialSteel = "Сталь";
    public string MaterialCables = "Тросы";
    public string MaterialRoad = "Дорожное";
    public string MaterialPiston = "Гидравлика";
    public string MaterialIron = "Железо";
    public string MaterialConcrete = "Бетон";
    public string MaterialSuspension = "Подвеска";
    /// <summary>
    /// JointAnchor and OpenJointAnchor carry the same text as t_anchor and t_anchor2 below. They
    /// are separate fields, so changing one pair leaves the other as it was.
    /// </summary>
    public string JointAnchor = "Стык";
    public string OpenJointAnchor = "Открытый стык";
    /// <summary>
    /// The wood, steel and iron deck labels share one word. Keeping three fields lets each
    /// material's deck be named differently without touching the others.
    /// </summary>
    public string WoodDeckLabel = "Настил";
    public string SteelDeckLabel = "Настил";
    public string IronDeckLabel = "Настил";
    /// <summary>
    /// Material hints run in the order wood, steel, cables, road, hydraulics, iron, concrete,
    /// suspension cables, the same order as mensagem81 to mensagem88.
    /// </summary>
    public string hint_mat1 = "Использовать древесину";
    public string hint_mat2 = "Использовать сталь";
    public string hint_mat3 = "Использовать тросы";
    public string hint_mat4 = "Использовать дорожное полотно";
    public string hint_mat5 = "Использовать гидравлику";
    public string hint_mat6 = "Использовать железо";
    public string hint_mat7 = "Использовать бетон";
    public string hint_mat8 = "Использовать несущие тросы";
    public string t_anchor = "Стык";
    public string t_anchor2 = "Открытый стык";
    public string KeyLetterM = "M";
    public string NewGameTitle = "Новая игра";
    public string EnterNameTitle = "Введите свое имя";
    public string OptionsTitle = "Параметры";
    /// <summary>
    /// These labels start with a space, which is part of the displayed text. CameraShakeLabel and
    /// the toggles after it have none.
    /// </summary>
    public string GraphicsQualityLabel = " Качество изображения";
    /// <summary>
    /// The two words sit at either end of one string with a run of spaces between them, and
    /// VegetationRange is built the same way. Rewording either end changes the total width, so the
    /// spaces may need adjusting to keep the words where they were.
    /// </summary>
    public string GraphicsQualityLevels = "Быстро               Качественно";
    public string VegetationLabel = " Растительность";
    public string VegetationRange = "Нет                             Много";
    public string MusicVolumeLabel = " Громкость музыки";
    public string MasterVolumeLabel = " Общая громкость";
    public string GridTransparencyLabel = " Прозрачность сетки";
    public string CameraShakeLabel = "Сотрясение камеры";
    public string AutoCamerasLabel = "Автоматические камеры";
    public string HighlightBrokenLabel = "Подсвечивать сломанные";
    public string DailySimulationLabel = "Дневная симуляция";
    /// <summary>
    /// Hour unit as a single letter with no space, so any gap before it must come from whatever it
    /// is joined to.
    /// </summary>
    public string horas = "ч";
    public string ProfilesTitle = "Профили";
    public string SelectNewMapTitle = "Выбрать новую карту";
    /// <summary>
    /// Each map type ends with a space so that a word joined after it is not glued to it.
    /// </summary>
    public string RuralMapType = "Сельская ";
    public string CityMapType = "Городская ";
    public string CanyonMapType = "Каньона ";
    public string MixedMapType = "Смешанная ";
    public string help = "Справка";
    public string options = "Параметры";
    public string finished = "Готово";
    public string SuspensionCablesTitle = "Установка несущих тросов";
    public string SuspensionTensionHint = "Определите натяжение, передвигая мышь";
    public string SuspensionControlsHint = "Левая кнопка мыши - закончить (правая - отменить)";
    /// <summary>
    /// vento1 and vento2 bracket a wind speed: with 40 between them the text reads "Ветер: 40 км/ч
    /// ", ending in the trailing space of vento2.
    /// </summary>
    public string vento1 = "Ветер: ";
    public string vento2 = " км/ч ";
    public string quake01 = "Землетрясение: ";
    public string vindo = "Ожидается:";
    /// <summary>
    /// Ends with a space so a grid level number can follow.
    /// </summary>
    public string grid1 = "Уровень сетки ";
    /// <summary>
    /// mensagem01 and falhou hold the same text. They are separate fields, so an edit to one does
    /// not reach the other.
    /// </summary>
    public string mensagem01 = "Мост не выдержал";
    /// <summary>
    /// mensagem02, mensagem02b and mensagem02c wrap two numbers. For test 2 of 5 the joined text is
    /// "Испытание 2 из 5 Завершено", and the spaces at the edges of each piece supply every gap.
    /// </summary>
    public string mensagem02 = "Испытание ";
    public string mensagem02b = " из ";
    public string mensagem02c = " Завершено";
    public string mensagem03 = "Поздравляем, испытание пройдено";
    public string mensagem04 = "Сохранение карты...";
    public string mensagem05 = "Сохранено.";
    public string mensagem06 = "Ошибка сохранения.";
    public string mensagem07 = "Загрузка карты...";
    public string mensagem08 = "Загружено.";
    public string mensagem09 = "Ошибка при загрузке.";
    /// <summary>
    /// mensagem10 to mensagem17 come in pairs for four toggles: autofocus, automatic deck, cross
    /// bracing and symmetry. Autofocus lists off before on, while the deck pair lists on before
    /// off, so the order inside a pair is not fixed.
    /// </summary>
    public string mensagem10 = "Автофокус: отключен";
    public string mensagem11 = "Автофокус: включен";
    public string mensagem12 = "Автоматическое полотно: включено";
    public string mensagem13 = "Автоматическое полотно: выключено";
    public string mensagem14 = "Крестовые раскосы";
    public string mensagem15 = "Крестовые раскосы: отключены";
    public string mensagem16 = "Симметрия включена";
    public string mensagem17 = "Симметрия отключена";
    public string mensagem50 = "Пауза";
    public string mensagem51 = "Испытание";
    public string mensagem52 = "Изменить";
    public string mensagem53 = "Перезапустить";
    /// <summary>
    /// Prefix for the load display, with the names mensagem54a to mensagem54d (movement, joints,
    /// angular, total) beside it. With mensagem54b after it the text reads "Показать нагрузку:
    /// Стыки". mensagem55 holds the whole no-load form, written out rather than built from this
    /// prefix.
    /// </summary>
    public string mensagem54 = "Показать нагрузку: ";
    public string mensagem54a = "Движение";
    public string mensagem54b = "Стыки";
    public string mensagem54c = "Угловое";
    public string mensagem54d = "Общее";
    public string mensagem55 = "Показать нагрузку: нет";
    public string mensagem56 = "Скриншот сохранен";
    public string mensagem57 = "Отменить";
    public string mensagem58 = "Скоростной режим: ";
    public string mensagem59 = "Выберите режим";
    public string mensagem60 = "Экспертный режим";
    public string mensagem61 = "Обычный режим";
    public string mensagem62 = "Материал недоступен";
    public string mensagem63 = "Не хватает денег";
    public string mensagem64 = "Файл не найден";
    public string mensagem65 = "Карта пуста";
    public string mensagem67 = "Автоматическое испытание пройдено";
    public string mensagem68 = "Повторить";
    public string mensagem81 = "Выбрано дерево";
    public string mensagem82 = "Выбрана сталь";
    public string mensagem83 = "Выбраны тросы";
    public string mensagem84 = "Выбрано дорожное полотно";
    public string mensagem85 = "Выбрана гидравлика";
    public string mensagem86 = "Выбрано железо";
    public string mensagem87 = "Выбран бетон";
    public string mensagem88 = "Выбраны несущие тросы";
    public string mensagem91 = "Установить несущие тросы (щелкните, чтобы закончить)";
    public string mensagem92 = "Якоря объединены";
    public string mensagem93 = "Транспорт не выбран";
    /// <summary>
    /// Car tests, one field per count from 1 to 9. The count and the weight are both written into
    /// each string as text, so changing a test's weight means editing the string itself.
    /// </summary>
    public string mensagem101 = "Испытания: 1 автомобиль (1 т)";
    public string mensagem102 = "Испытания: 2 автомобиля (2 т)";
    public string mensagem103 = "Испытания: 3 автомобиля (3 т)";
    public string mensagem104 = "Испытания: 4 автомобиля (4 т)";
    public string mensagem105 = "Испытания: 5 автомобилей (5 т)";
    public string mensagem106 = "Испытания: 6 автомобилей (6 т)";
    public string mensagem107 = "Испытания: 7 автомобилей (7 т)";
    public string mensagem108 = "Испытания: 8 автомобилей (8 т)";
    public string mensagem109 = "Испытания: 9 автомобилей (8 т)";
    /// <summary>
    /// Bus tests from 1 to 9 buses at three tonnes each, so 4 buses reads 12 t. The noun changes
    /// form with the count, as Russian requires after 1, after 2 to 4, and after 5 or more. The car
    /// strings above follow the same rule.
    /// </summary>
    public string mensagem201 = "Испытания: 1 тяжелый автобус (3 т)";
    public string mensagem202 = "Испытания: 2 тяжелых автобуса (6 т)";
    public string mensagem203 = "Испытания: 3 тяжелых автобуса (9 т)";
    public string mensagem204 = "Испытания: 4 тяжелых автобуса (12 т)";
    public string mensagem205 = "Испытания: 5 тяжелых автобусов (15 т)";
    public string mensagem206 = "Испытания: 6 тяжелых автобусов (18 т)";
    public string mensagem207 = "Испытания: 7 тяжелых автобусов (21 т)";
    public string mensagem208 = "Испытания: 8 тяжелых автобусов (24 т)";
    public string mensagem209 = "Испытания: 9 тяжелых автобусов (27 т)";
    /// <summary>
    /// Train tests rise in steps of 100 t, from 100 t to 500 t, with one field per weight.
    /// </summary>
    public string mensagem301 = "Испытания: Поезд (100 т)";
    public string mensagem302 = "Испытания: Поезд (200 т)";
    public string mensagem303 = "Испытания: Поезд (300 т)";
    public string mensagem304 = "Испытания: Поезд (400 т)";
    public string mensagem305 = "Испытания: Поезд (500 т)";
    /// <summary>
    /// The single ship test gives a size in metres rather than a weight.
    /// </summary>
    public string mensagem401 = "Испытания: Корабль (8 м)";
    /// <summary>
    /// Tank tests at 30 t per tank: 5 tanks reads 150 t and 9 tanks reads 270 t.
    /// </summary>
    public string mensagem501 = "Испытания: 1 танк (30 т)";
    public string mensagem502 = "Испытания: 2 танка (60 т)";
    public string mensagem503 = "Испытания: 3 танка (90 т)";
    public string mensagem504 = "Испытания: 4 танка (120 т)";
    public string mensagem505 = "Испытания: 5 танков (150 т)";
    public string mensagem506 = "Испытания: 6 танков (180 т)";
    public string mensagem507 = "Испытания: 7 танков (210 т)";
    public string mensagem508 = "Испытания: 8 танков (240 т)";
    public string mensagem509 = "Испытания: 9 танков (270 т)";
    /// <summary>
    /// pecas, TonUnit and KgUnit carry their own spaces. A weight of 1500 joined with KgUnit reads
    /// "1500 кг", with the space supplied by the unit.
    /// </summary>
    public string pecas = " Детали ";
    public string TonUnit = " т";
    public string KgUnit = " кг";
    public string total = "Всего";
    public string ButtonTestBridge = "Испытать мост";
    public string PanelCenterCamera = "Центрировать камеру";
    public string ButtonCameras = "Камеры";
    public string InfoButton = "Информация";
    public string ButtonSettings = "Параметры";
    public string ButtonMenu = "Меню";
    public string PanelUndo = "Отменить (u)";
    public string ButtonSelect = "Выбрать ";
    public string BuildOptionsLabel = "Параметры строительства";
    public string AvailableMaterialsLabel = "Доступные материалы";
    public string next = "Следующий уровень";
    public string MovementStressOption = "Нагрузка от движения";
    public string LoadMovementDescription = "Нагрузка, зависящая от движения";
    public string StressJointsOption = "Нагрузка на стыках";
    public string JointLoadDescription = "Нагрузка, приходящаяся на стыки";
    public string AngularStressOption = "Угловая нагрузка";
    public string AngularLoadDescription = "Нагрузка от углового перемещения";
    public string TotalStressOption = "Общая нагрузка";
    public string TotalLoadDescription = "Показать общую нагрузку";
    public string NoStressOption = "Не показывать";
    public string NoLoadDescription = "Не показывать нагрузку";
    public string CarsTest = "Автомобили";
    /// <summary>
    /// Each of the test description strings ends with an open parenthesis. Anything joined after
    /// it, such as a count or a level, lands inside the parenthesis, and the closing one is not
    /// part of these fields.
    /// </summary>
    public string CarsTestDescription = "Испытание автомобилями (";
    /// <summary>
    /// The text names buses, in line with BusesTestDescription and the bus tests mensagem201 to
    /// mensagem209.
    /// </summary>
    public string TrucksTest = "Автобусы";
    public string BusesTestDescription = "Испытание автобусами (";
    public string TrainTest = "Поезд";
    public string TrainTestDescription = "Испытание поездом (";
    public string ShipTest = "Корабль";
    public string ShipTestDescription = "Испытание кораблем (";
    public string WindStormTest = "Ураган";
    public string WindTestDescription = "Испытание сильным ветром (";
    public string EarthquakeTest = "Землетрясение";
    public string EarthquakeTestDescription = "Испытание землетрясением (";
    /// <summary>
    /// RaiseBridgeLabel and LowerBridgeLabel are opposite commands, and the two titles after them
    /// name the tests for each bridge position.
    /// </summary>
    public string RaiseBridgeLabel = "Откройте свой мост";
    public string LowerBridgeLabel = "Закройте свой мост";
    public string RaisedBridgeTestTitle = "Испытания поднятого моста";
    public string LoweredBridgeTestTitle = "Испытания опущенного моста";
    public string TanksTest = "Танки";
    public string TanksTestDescription = "Испытание танками (";
    public string slower = "Медленнее";
    public string faster = "Быстрее";
    public string falhou = "Мост не выдержал";
    public string edit = "Изменить мост";
    public string JointsLabel = "Стыки: ";
    public string BrokenLabel = " Сломано: ";
    public string CenterCameraLabel = "Центрировать камеру";
    public string CamerasLabel = "Камеры";
    public string ShowLoadOption = "Показать нагрузку";
    public string AutoActionCameraOption = "Автоматическая камера ";
    public string RunOfficialTestsOption = "Провести официальные испытания ";
    public string SimulationSpeedOption = "Скорость симуляции";
    public string ManualTestsOption = "Ручные испытания";
    public string BridgeInfoTitle = "Информация о мосте";
    /// <summary>
    /// TotalCostLabel through BuildInfoTitle hold the same texts as ResultCostLabel through
    /// ResultBuildInfoTitle further down. The two sets are separate, so both need editing to keep
    /// them alike.
    /// </summary>
    public string TotalCostLabel = "Стоимость:";
    public string TotalWeightLabel = "Полный вес: ";
    public string WholeStructureLabel = "Все сооружение: ";
    public string RecordLabel = "Рекорд (самый дешевый мост)";
    public string NoRecordsLabel = "(Нет рекордов)";
    /// <summary>
    /// Starts with a space and gives the unit, metres, in parentheses.
    /// </summary>
    public string BridgeLengthLabel = " Длина моста (м)";
    public string BudgetLabel = "Бюджет ";
    public string BuildInfoTitle = "Информация о строительстве";
    public string JointsUsedLabel = "Стыков";
    public string FixedLabel = " Фиксировано";
    public string TotalLinksLabel = "Всего звеньев";
    public string BrokenCountLabel = "Сломано";
    /// <summary>
    /// Leading space, like KgUnit, so a number joined before it stays apart from the unit.
    /// </summary>
    public string metros = " м";
    public string MonochromeModeTitle = "Бесцветный режим";
    public string MonochromeModeDescription = "Сделать фон серым";
    public string AutoFocusTitle = "Автофокус";
    public string AutoFocusDescription = "Камера следит за курсором";
    public string PresentationTitle = "Презентация";
    public string PresentationDescription = "Камера показывает карту";
    public string VehicleCamera1Option = "Автомобильная 1";
    public string Car1Description = "Задняя камера в машине";
    public string VehicleCamera2Option = "Автомобильная 2";
    public string Car2Description = "Боковая камера";
    public string VehicleCamera3Option = "Автомобильная 3";
    public string Car3Description = "Передняя камера";
    public string ChangeCarOption = "Сменить автомобиль";
    public string SwitchCarDescription = "Перейти к другому автомобилю";
    public string NewRecordTitle = "Новый рекорд!";
    /// <summary>
    /// Three lines set by \n, ending in a colon that introduces a list of the cheapest bridges.
    /// </summary>
    public string NewRecordMessage = "Поздравляем! \nВы установили новый рекорд для этой карты.\nСамые дешевые мосты:";
    public string OldRecordLabel = "Прежний рекорд";
    public string YourBridgeCostLabel = "Стоимость вашего моста";
    public string TypeYourNameLabel = "Введите свое имя: ";
    public string FinishedLabel = "Закончено: ";
    public string NextLevelOption = "Следующий уровень";
    public string ContinueLevelOption = "Продолжить играть на этом уровне";
    public string ResultCostLabel = "Стоимость:";
    public string ResultTotalWeightLabel = "Полный вес: ";
    public string ResultWholeStructureLabel = "Все сооружение: ";
    public string ResultRecordLabel = "Рекорд (самый дешевый мост)";
    public string ResultNoRecordsLabel = "(Нет рекордов)";
    public string ResultBridgeLengthLabel = " Длина моста (м)";
    public string ResultBudgetLabel = "Бюджет ";
    public string ResultBuildInfoTitle = "Информация о строительстве";
    public string del = "Удалить";
    public string sair = "Выйти";
    public string pausa = "Пауза";
    /// <summary>
    /// The text states that open joints are for use with hydraulics. ConvertJointOption is the
    /// command that turns a joint back into a regular one.
    /// </summary>
    public string OpenJointOption = "Открытый стык (использовать с гидравликой)";
    public string ConvertJointOption = "Превратить стык в обычный";
    public string screenshot = "Скриншот";
    public string LeftBoundaryLabel = "Левая граница";
    public string RightBoundaryLabel = "Правая граница";
    public string TopView = "Вид сверху";
    public string CenterViewLabel = "Вид от центра";
    /// <summary>
    /// The \n puts the parenthesised hint on its own line. SelectionPrefix uses the same break and
    /// ends with an open parenthesis, so a value joined after it sits inside that parenthesis.
    /// </summary>
    public string MoveSelectionHint = "Перемещение выделения \n (щелкните, чтобы закончить)";
    public string SelectionPrefix = "Выделение \n (";
    public string SelectNothingOption = "Снять выделение";
    public string DeleteSelectedOption = "Удалить выбранное";
    public string DuplicateSelectedOption = "Дублировать выбранное";
    public string MoveSelectedOption = "Передвинуть выбранное";
    public string MapMenuOption = "Меню карт";
    public string MapMenuDescription = "Сыграть на другой карте";
    public string SaveMapOption = "Сохранить карту";
    public string SaveMapDescription = "Сохранить сооружение";
    public string LoadMapOption = "Загрузить карту";
    public string LoadMapDescription = "Загрузить сохраненный проект";
    public string RestartMapOption = "Перезапустить";
    public string RestartDescription = "Очистить карту и начать заново";
    public string DeckOption = "Полотно";
    public string RoadOptionDescription = "Автоматически прокладывать дорожное полотно";
    public string CrossbarsOption = "Крестовые раскосы";
    public string CrossBracingOptionDescription = "Автоматически ставить крестовые раскосы";
    public string MirrorBuildOption = "Симметричную часть";
    public string SymmetricPartOptionDescription = "Автоматически строить симметричную часть конструкции";
    public string ExpertModeOption = "Экспертный режим";
    /// <summary>
    /// The "(x)" matches the X key in HelpExpertKeys, which toggles between expert and normal mode,
    /// and NormalModeOptionDescription shows the same key.
    /// </summary>
    public string ExpertModeOptionDescription = "Перейти в экспертный режим (x)";
    public string NormalModeOption = "Обычный режим ";
    public string NormalModeOptionDescription = "Перейти в обычный режим (x)";
    public string SimpleStructureLabel = "Простая конструкция";
    /// <summary>
    /// The key names PgDn and PgUp are written into the text, so the keys shown here change only
    /// when these strings change.
    /// </summary>
    public string GridForwardOption = "Сетку вперед (PgDn)";
    public string GridBackwardOption = "Сетку назад (PgUp)";
    public string ConfirmButton = "Подтвердить";
    public string InfoLabel = "Информация";
    /// <summary>
    /// The \n\n leaves a blank line between the warning and the question, and LoadConfirmMessage
    /// uses the same layout.
    /// </summary>
    public string RestartConfirmMessage = "Перезапустив карту, вы потеряете возведенное сооружение. \n\nТочно перезапустить?";
    public string LoadConfirmMessage = "Загрузив сохраненную карту, вы потеряете возведенное сооружение. \n\nТочно загрузить?";
    public string ProfileNamePrompt = "Пожалуйста, введите имя своего профиля.";
    public string ProfileSlotsFullMessage = "Все ячейки профилей заполнены.\n\nЧтобы создать новый профиль, нужно удалить старый.";
    public string DeleteProfileConfirm = "Удаленные профили восстановить невозможно.\n\nВы уверены, что хотите удалить выбранный профиль?";
    public string ExitGameConfirm = "Вы хотите выйти из игры?";
    /// <summary>
    /// sim and cancel are the answer words yes and cancel.
    /// </summary>
    public string sim = "Да";
    public string cancel = "Отмена";
    public string exit = "Выйти из игры";
    public string DeleteProfileLabel = "Удалить профиль";
    public string LoadProfileLabel = "Загрузить профиль";
    /// <summary>
    /// st00 to st04, together with stq1 to stq3, cover play, resolution, three graphics quality
    /// levels, language and windowed mode.
    /// </summary>
    public string st00 = "Начать играть";
    public string st01 = "Выбрать разрешение";
    public string st02 = "Качество изображения";
    public string stq1 = "Быстро";
    public string stq2 = "Отлично";
    public string stq3 = "Потрясающе";
    public string st03 = "Язык";
    /// <summary>
    /// Language names are written in their own languages, so only id5 is in Russian. The eight are
    /// in the order English, Portuguese, German, Polish, Russian, French, Spanish, Italian.
    /// </summary>
    public string id1 = "English";
    public string id2 = "Português";
    public string id3 = "Deutsch";
    public string id4 = "Polski";
    public string id5 = "Русский";
    public string id6 = "Français";
    public string id7 = "Español";
    public string id8 = "Italiano";
    public string st04 = "Оконный режим";
    public string EditorTestMap = "Проверить карту";
    public string EditorExitMap = "Выйти из редактора карт";
    public string EditorRestartMap = "Перезапустить карту";
    public string SelectTextureLabel = "Выбрать текстуру";
    public string EditorPaintTexture = "Наложить текстуру";
    public string EditorEditHeights = "Изменить высоты";
    public string EditorPlaceTrees = "Разместить деревья";
    public string PlaceBuildingsLabel = "Разместить здания";
    public string EditorMaterialList = "Список материалов (для игры)";
    public string EditorTestsList = "Список испытаний (для игры)";
    public string EditorSkyAndSun = "Небо и солнце";
    public string EditorPlaceAnchors = "Установить фиксированные якоря";
    public string EditorSaveMap = "Сохранить карту";
    public string EditorLoadCustomMap = "Загрузить пользовательскую карту";
    public string NewMapConfigTitle = "Параметры новой карты";
    /// <summary>
    /// These new-map settings end with a colon and a space, ready for a value after them.
    /// </summary>
    public string RoadHeightLabel = "Высота земли: ";
    public string WaterHeightLabel = "Высота воды: ";
    public string RiverSizeLabel = "Ширина реки: ";
    public string BaseTextureLabel = "Базовая текстура ";
    public string SelectMaterialsHint = "Выбрать доступные материалы (для игры)";
    public string DefineTestsHint = "Определить испытания моста (для игры)";
    public string SkylineLabel = "Линия горизонта";
    public string FogDistanceLabel = "Расстояние до тумана";
    public string FogColorLabel = "Цвет тумана";
    public string AmbientColorLabel = "Общий цвет";
    public string SaveMapTitle = "Сохранить карту";
    public string FileNameLabel = "Имя файла:";
    public string LoadCustomMapTitle = "Загрузить сохраненную карту";
    public string SelectedFileLabel = "Выбранный файл: ";
    /// <summary>
    /// The doubled backslash is a C# escape, so the displayed text contains a single backslash
    /// before custom.
    /// </summary>
    public string CustomMapsFolderNote = "(Пользовательские карты должны храниться в папке \\custom)";
    public string CustomMapsTitle = "Пользовательские карты";
    public string CreateNewMapOption = "Создать новую карту";
    public string LoadSavedMapOption = "Загрузить сохраненную карту";
    public string custom = "Пользовательская карта";
    /// <summary>
    /// vento_nivel and terremoto_nivel hold the same prefix with a trailing space, one for the wind
    /// level and one for the earthquake level.
    /// </summary>
    public string vento_nivel = "Уровень ";
    public string terremoto_nivel = "Уровень ";
    public string unlocked = "Играть на открытых картах";
    public string mensagem94 = "Необходим минимальный размер";
    public string mensagem95 = "Обнаружено препятствие";
    public string mensagem96 = "Ничего не выбрано";
    public string ProfileInUseMessage = "Этот профиль используется. \nЧтобы удалить этот профиль, загрузите другой.";
    /// <summary>
    /// ed51 to ed73 hold map editor texts. ed56, ed59, ed61 and ed64 are mouse hints in
    /// parentheses, and ed68 to ed70 end with ": " for a value that follows.
    /// </summary>
    public string ed51 = "Изменить карту";
    public string ed52 = "Сохранение карты...";
    public string ed53 = "Пожалуйста, подождите...";
    public string ed54 = "Загрузка карты";
    public string ed55 = "Изменение высот";
    public string ed56 = "(Левая кнопка мыши - вверх, одновременно с Shift - вниз)";
    public string ed57 = "Раскраска ландшафта";
    public string ed58 = "Размещение деревьев";
    public string ed59 = "(Левая кнопка мыши - поставить, одновременно с Shift - убрать)";
    public string ed60 = "Изменение зданий";
    public string ed61 = "(Левая кнопка мыши - повернуть, правая - удалить)";
    public string ed62 = "Фиксированные высоты";
    public string ed63 = "Фиксированные якоря";
    public string ed64 = "(Левая кнопка мыши, чтобы убрать якорь)";
    public string ed65 = "Выбрать объект ";
    public string ed66 = "Выбрать дерево ";
    public string ed67 = "Выбрать материал ";
    public string ed68 = "Размер кисти: ";
    public string ed69 = "Сила: ";
    public string ed70 = "Фиксированные высоты: ";
    public string PlayCustomMapsOption = "Играть на пользовательских картах";
    public string WorldRecordsOption = "Мировые рекорды";
    public string LevelScoreLabel = "Счет на этом уровне";
    public string TotalScoreLabel = "Общий счет";
    public string WorldRecordsTitle = "Мировые рекорды";
    public string CheapestBridgesOption = "Самые дешевые мосты:";
    public string FewestPartsLabel = "Наименьшее число элементов";
    public string LightestBridgesOption = "Самые легкие мосты";
    /// <summary>
    /// pagina ends with a space so a page number can follow, and records starts with one so text
    /// joined before it stays apart.
    /// </summary>
    public string pagina = "Страница ";
    public string records = " Рекорды";
    public string ante_page = "Предыдущая страница";
    public string prox_page = "Следующая страница";
    public string lista_rank1 = "Мировой рейтинг: Стоимость";
    public string lista_rank2 = "Мировой рейтинг: Детали";
    public string lista_rank3 = "Мировой рейтинг: Вес";
    public string FinishedTitle = "Готово";
    public string CongratulationsLabel = "Поздравляем";
    public string GameCompletedMessage = "Вы завершили игру! ";
    public string FinalScoreLabel = "Итоговый результат: ";
    public string WorldRankingPositionLabel = "Позиция в мировом рейтинге: ";
    /// <summary>
    /// The currency symbol has its own field so that it can sit next to a cost number.
    /// </summary>
    public string moeda = "$";
    public string sem_recorde = "(Нет рекорда)";
    /// <summary>
    /// q08 to q10 share the confirm layout: a warning, a blank line from \n\n, then the question.
    /// </summary>
    public string q08 = "Выйдя из редактора, вы потеряете все несохраненные изменения. \n\nТочно выйти?";
    public string q09 = "Перезапустив карту, вы потеряете все несохраненные изменения. \n\nТочно перезапустить?";
    public string q10 = "Загрузив карту, вы потеряете все несохраненные изменения. \n\nТочно загрузить?";
    public string efeitos = "Эффекты камеры";
    public string sombra = "Прорисовывать тени";
    public string copy1 = "Повторная активация невозможна. Пожалуйста, обратитесь в службу поддержки. Error 42 ";
    public string copy2 = "Активация невозможна. Нет соединения с сервером.";
    /// <summary>
    /// mensagem97 to mensagem99 are build errors about deck placement and symmetry mode.
    /// </summary>
    public string mensagem97 = "Для строительства настила требуется симметричный режим";
    public string mensagem98 = "Настил нужно строить на 1 уровне сетки";
    public string mensagem99 = "Симметричный режим не найден";
    /// <summary>
    /// Same words as mensagem62 but with a trailing space, so that more text can be joined after
    /// it.
    /// </summary>
    public string mensagem100 = "Материал недоступен. ";
    public string ComplexStructureLabel = "Сложное сооружение";
    /// <summary>
    /// Asks before replacing an existing file, with the question on a second line.
    /// </summary>
    public string q11 = "Файл с таким именем уже существует. \nВы хотите заменить файл?";
    public string pausa2 = "Продолжить";
    public string LoadMapLabel = "Загрузить карту";
    public string ed72 = "Изменить высоту: постоянный нулевой уровень";
    public string ed73 = "Удалить файл";
    /// <summary>
    /// Ends with a newline, so a map name joined after it starts on its own line below the
    /// question.
    /// </summary>
    public string q12 = "Удаленные карты использовать невозможно. \nПодтвердите удаление пользовательской карты:\n";
    public string DuplicateProfileNameMessage = "Профиль с таким именем уже существует. \nПожалуйста, введите другое имя для своего профиля.";
    public string mapa_custom = "Карта";
    /// <summary>
    /// ColorModeTitle and ColorModeDescription are the normal-colour counterpart of
    /// MonochromeModeTitle and MonochromeModeDescription.
    /// </summary>
    public string ColorModeTitle = "Цветной режим";
    public string ColorModeDescription = "Используются обычные цвета";
    public string BridgeLabel = "Мост: ";
    public string BridgeBudgetLabel = "Бюджет: ";
    public string del_susp = "Удалить несущий трос";
    public string help_titulo_page5 = "Справка";
    public string hint_page5 = "Несущие тросы";
    /// <summary>
    /// Text for help page 5, which has its title in help_titulo_page5 and its name in hint_page5.
    /// It begins with a newline, and the \n\n\n leaves two empty lines before the instructions.
    /// </summary>
    public string help_page5 = "\nНесущий трос:\n\nНесущий трос должен всегда иметь форму параболы, только так он используется эффективно.\n\n\nВам нужно выбрать начальную и конечную точки крепления троса, а затем задать его натяжение, передвигая мышь, чтобы трос принял форму параболы.";
    public string obj_grupo1 = "Объекты / Сельская местность ";
    public string obj_grupo2 = "Объекты / Город ";
    public string obj_grupo3 = "Объекты / Принадлежности";
    /// <summary>
    /// demo01 is a full sentence, while demo02 is a fragment holding the same phrase, for joining
    /// into other text.
    /// </summary>
    public string demo01 = "Не работает в демо-режиме";
    /// <summary>
    /// Ends with a colon that introduces a list of languages, such as the names in id1 to id8.
    /// </summary>
    public string instala01 = "Включает версии на следующих языках:";
    public string demo02 = "демо-режиме";
    public string copy3 = "Internal Error 7394";
    /// <summary>
    /// This is the Mac counterpart of HelpMouseControls, with the same number of lines. It
    /// must keep lining up with HelpMouseControlsDetails, because only the fourth mouse row differs.
    /// </summary>
    public string HelpControlsMacMouse = "Управление при помощи мыши\n\nКнопка 1 \nКнопка 2\nКнопка 2 + перемещение\nКнопка 2 + ctrl \nКолесико мыши \n\nУправление при помощи клавиатуры\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nСтрелки \nСтрелки + Ctrl\nK - Z";
    /// <summary>
    /// This is the Mac counterpart of HelpFunctionKeys. Only the key names get the "FN+" prefix,
    /// and the line layout stays the same so that KeyShortcutsActions still lines up.
    /// </summary>
    public string HelpFunctionKeysMac = "Клавиши / сочетания\n\n FN+F1 \n FN+F2 \n FN+F3 \n FN+F4 \n\n FN+F5 \n FN+F6 \n FN+F7 \n FN+F8 \n\n FN+F9 \n FN+F10 \n FN+F11 \n FN+F12 ";
    /// <summary>
    /// This is the Mac counterpart of HelpExpertKeysExtra. It has four rows, which must match
    /// ViewKeysActions in count and order.
    /// </summary>
    public string m208c_mac = "Enter \n Пробел \n Y \n H ";
}
