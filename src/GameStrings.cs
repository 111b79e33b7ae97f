/*
 * Holds the game's Polish interface text in public string fields: menu labels, help pages, status
 * messages, test descriptions and map editor prompts, plus one TextAsset slot. The class has no
 * methods; its fields are read from outside. Many fields begin or end with a space, colon, "#" or
 * open parenthesis, so they read as fragments to be joined with a number or another field. Unity
 * serializes the public fields of a MonoBehaviour, so a value saved on a scene or prefab instance
 * of this component takes precedence over the initializer written here. The help pages come in
 * pairs of key and action texts whose lines must match one for one.
 */
using UnityEngine;
using System;

[System.Serializable]
public class GameStrings : MonoBehaviour {
	
	/// <summary>
	/// This is the only field with no initializer, so it stays null until a text file is assigned
	/// to it in the Inspector. Its content is reached through the TextAsset's text property.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Bridge Project (v.1.2)";
	
	public string nome_jogador = "Gracz";
	public string vazio = "";
	
	public string hint_back = "Wróć";
	/// <summary>
	/// The hint_page1 to hint_page4 captions follow the help pages titled by HelpWelcomeTitle,
	/// HelpControlsTitle, HelpControlsIITitle and HelpControlsIIITitle: welcome, navigation, key
	/// shortcuts and advanced keys. hint_page5 sits further down beside help_page5.
	/// </summary>
	public string hint_page1 = "Witaj";
	public string hint_page2 = "Nawigacja";
	public string hint_page3 = "Skróty klawiszowe";
	public string hint_page4 = "Klawisze zaawansowane";
	public string hint_play = "Rozpocznij";
	public string hint_load = "Wczytaj profil";
	public string hint_start = "Rozpocznij grę";
	public string hint_loadpro = "Wybierz profil";
	public string hint_continue = "Kontynuuj";
	
	
	public string hint_resetoptions = "Przywróć domyślne opcje";
	
	public string close = "Zamknij";
	public string som = "Dźwięk wł./wył.";
	
	public string NewGameLabel = "Nowa gra";
	public string MenuMoreOptions = "Więcej opcji";
	public string MenuFewerOptions = "Mniej opcji";
	/// <summary>
	/// Same text as hint_continue and pausa2. The fields are separate, so a wording change has to
	/// be made in each of them.
	/// </summary>
	public string ContinueLabel = "Kontynuuj";
	public string CreateMapsOption = "Twórz mapy";
	
	public string HelpWelcomeTitle = "Pomoc: Witaj";
	/// <summary>
	/// Only the "\n" escapes make line breaks; breaking the concatenation across source lines adds
	/// none. Each paragraph therefore ends with an explicit "\n", and a lone "\n" literal gives the
	/// blank line between paragraphs.
	/// </summary>
	public string WelcomeHelpText = "Witaj w Bridge Project! \n\n" +
"Twoim zadaniem jest zbudować mosty, korzystając z różnych materiałów." + "\n" +
"Konstrukcje będą testowane na kilka sposobów i muszą utrzymać ciężar pojazdów o różnej masie." + "\n" +
"\n" +
"Na każdym poziomie musisz wybrać odpowiednie materiały i zaprojektować most." + "\n" +
"Każdy etap to ogromna liczba rozwiązań." + "\n" +
"\n" +
"Miłej gry w Bridge Project!";

	/// <summary>
	/// Title for the page built from HelpMouseControls and HelpMouseControlsDetails, or from the
	/// Mac variant of the control column.
	/// </summary>
	public string HelpControlsTitle = "Pomoc: Sterowanie";
	/// <summary>
	/// The control and action texts are two columns drawn side by side, so line n here pairs with
	/// line n of HelpMouseControlsDetails. Both hold 16 lines: a title, a blank line, five mouse
	/// rows, a blank line, a keyboard title, a blank line and six keyboard rows. Adding or removing
	/// a line in only one of them shifts every later pairing.
	/// </summary>
	public string HelpMouseControls = "Nawigacja myszą\n\n" +
"Przycisk 1 \n" +
"Przycisk 2\n" +
"Przycisk 2 + ruch\n" +
"Przycisk 3 + ruch \n" +
"Kółko myszy \n" +
"\n" +
"Nawigacja klawiaturą\n" +
"\n" +
"W-a-s-d\n" +
"W-a-s-d + shift \n" +
"W-a-s-d + ctrl \n" +
"Klawisze strzałek \n" +
"Klawisze strzałek + ctrl\n" +
"K – z";

	/// <summary>
	/// The leading "\n\n" stands in for the title and blank line of HelpMouseControls. The
	/// three blank lines in the middle match that text's blank line, its keyboard title and the
	/// blank line after it. For example, line 11 "Przesuń kamerę" pairs with line 11 "W-a-s-d".
	/// </summary>
	public string HelpMouseControlsDetails = "\n\n" + 
"Buduj \n" +
"Wybierz obiekt \n" +
"Obróć kamerę \n" +
"Przesuń kamerę \n" +
"Przybliż / Oddal \n" + 
"\n" +
"\n" +
"\n" +
"Przesuń kamerę \n" +
"Obróć kamerę \n" +
"Przesuń szybciej kamerę \n" +
"Obróć kamerę \n" +
"Obróć szybciej kamerę \n" +
"Przybliż / Oddal";

	/// <summary>
	/// Title for the function-key page, whose key column is HelpFunctionKeys or
	/// HelpMacShortcutKeysText and whose action column is KeyShortcutsActions.
	/// </summary>
	public string HelpControlsIITitle = "Pomoc: Sterowanie II";
	/// <summary>
	/// This is the key column for KeyShortcutsActions, 16 lines each: a title, a blank line, then
	/// three groups of four keys separated by blank lines. Line 3 " f1 " pairs with line 3 " Kamera
	/// #1 – domyślna ".
	/// </summary>
	public string HelpFunctionKeys = 
"Sterowanie / Skróty klawiszowe\n" +
"\n" +
" f1 \n" +
" f2 \n" +
" f3 \n" +
" f4 \n" +
"\n" +
" f5 \n" +
" f6 \n" +
" f7 \n" +
" f8 \n" +
"\n" +
" f9 \n" +
" f10 \n" +
" f11 \n" +
" f12 ";
	/// <summary>
	/// The two leading "\n" fill the title and blank rows of HelpFunctionKeys. The blank lines
	/// between groups must stay where that text has them.
	/// </summary>
	public string KeyShortcutsActions = 
"\n" +
"\n" +
" Kamera #1 – domyślna \n" +
" Widok z góry \n" +
" Kamera z lewej strony \n" +
" Kamera z prawej strony \n" +
"\n" +
" Kamera z pojazdu #1 \n" +
" Kamera z pojazdu #2 \n" +
" Kamera z pojazdu #3 \n" +
" Kamera z pojazdu #4 \n" +
"\n" +
" Zapisz mapę \n" +
" Wczytaj mapę \n" +
" Menu opcji \n" +
" Zrzut ekranu";
	
	public string HelpMaterialKeys = 
"Materiały\n" +
"\n" +
" 1 \n" +
" 2 \n" +
" 3 \n" +
" 4 \n" +
" 5 \n" +
" 6 \n" +
" 7 \n" +
" 8";
	
	/// <summary>
	/// The material order here is wood, iron, steel, cables, pistons, suspension cables, concrete,
	/// deck. That is not the order of hint_mat1 to hint_mat8, so a row's position decides which
	/// material this page names beside each key, independent of those fields.
	/// </summary>
	public string HelpMaterialActions = "\n" +
"\n" +
" Zastosuj drewno \n" +
" Zastosuj żelazo \n" +
" Zastosuj stal \n" +
" Zastosuj cięgna \n" +
" Zastosuj tłoki \n" +
" Liny nośne \n" +
" Betonowe podstawy \n" +
" Zastosuj jezdnię";
	
	/// <summary>
	/// Title for the advanced-keys page, whose main columns are HelpExpertKeys and
	/// HelpExpertActions.
	/// </summary>
	public string HelpControlsIIITitle = "Pomoc: Sterowanie III";
	/// <summary>
	/// This is the key column for HelpExpertActions, 15 lines: a title, seven keys, a blank line
	/// and six keys. Here the title carries no blank line after it, unlike the other help pages.
	/// </summary>
	public string HelpExpertKeys = 
"Tryb zaawansowany \n" +
" x \n" +
" l \n" +
" b \n" +
" n \n" +
" m \n" +
" r \n" +
" f \n" +
"\n" +
" u \n" +
" o \n" +
" + \n" +
" - \n" +
" t \n" +
" p";
	
	/// <summary>
	/// The single leading "\n" matches the one title line of HelpExpertKeys. For example, line 2
	/// " x " pairs with " Tryb zaawansowany/normalny ".
	/// </summary>
	public string HelpExpertActions = 
"\n" +
" Tryb zaawansowany/normalny \n" +
" Struktura podstawowa \n" +
" Buduj poprzeczki \n" +
" Pokrywanie jezdnią  \n" +
" Buduj odbicie \n" +
" Poziom wyżej \n" +
" Poziom niżej \n" +
"\n" +
" Cofnij \n" +
" Powtórz \n" +
" Późniejsza pora dnia \n" +
" Wcześniejsza pora dnia \n" +
" Rozpocznij / Zatrzymaj symulację \n" +
" Wstrzymaj symulację";
	
	/// <summary>
	/// This is a four-line key column set beside ViewKeysActions. The first row "Wróć" sits
	/// opposite "Zacznij od nowa", so both texts must keep the same line count.
	/// </summary>
	public string HelpExpertKeysExtra = 
"Wróć \n" +
" Spacja \n" +
" Insert \n" +
" Home ";
	
	/// <summary>
	/// This is the action column for HelpExpertKeysExtra, and also for m208c_mac, which has the same
	/// four-line shape.
	/// </summary>
	public string ViewKeysActions = 
"Zacznij od nowa \n" +
" Tryb wybierania \n" +
" Informacje o moście \n" +
" Wyśrodkuj kamerę";
	
	/// <summary>
	/// Heading over the four map groups. grupo1 to grupo4 give rural, urban, canyon and varied, the
	/// same order as RuralMapPrefix to VariedMapPrefix further down.
	/// </summary>
	public string ChooseMapGroupTitle = "Wybierz rodzaj map";
	public string grupo1 = "Wiejskie";
	public string grupo2 = "Miejskie";
	public string grupo3 = "Kaniony";
	public string grupo4 = "Zróżnicowane";
	
	public string ChooseLevelTitle = "Wybierz poziom";
	/// <summary>
	/// Ends in a space so a value can follow directly, for example "Mapa: " + "3" gives "Mapa: 3".
	/// </summary>
	public string MapLabel = "Mapa: ";
	
	public string tests = "Testy";
	
	public string materiais = "Materiały:";
	/// <summary>
	/// MaterialWood to MaterialSuspension run wood, steel, cables, deck, piston, iron, concrete,
	/// suspension cable. hint_mat1 to hint_mat8 and mensagem81 to mensagem88 use the same order, so
	/// the Nth entry of each list names the same material.
	/// </summary>
	public string MaterialWood = "Drewno";
	public string MaterialSteel = "Stal";
	public string MaterialCables = "Cięgna";
	public string MaterialDeck = "Jezdnia";
	public string MaterialPiston = "Tłok";
	public string MaterialIron = "Żelazo";
	public string MaterialConcrete = "Beton";
	public string MaterialSuspension = "Lina nośna";
	
	public string MarkerAnchor = "Złączenie";
	public string AnchorOpenLabel = "Otwórz złączenie";
	/// <summary>
	/// Three deck labels share one identical text. Each is its own field, so a change has to be
	/// made in all three.
	/// </summary>
	public string WoodDeckLabel = "Jezdnia";
	public string SteelDeckLabel = "Jezdnia";
	public string IronDeckLabel = "Jezdnia";
	
	public string hint_mat1 = "Zastosuj drewno";
	public string hint_mat2 = "Zastosuj stal";
	public string hint_mat3 = "Zastosuj cięgna";
	public string hint_mat4 = "Zastosuj jezdnię";
	public string hint_mat5 = "Zastosuj tłok";
	public string hint_mat6 = "Zastosuj żelazo";
	public string hint_mat7 = "Zastosuj beton";
	public string hint_mat8 = "Zastosuj liny nośne";
	/// <summary>
	/// Same texts as MarkerAnchor and AnchorOpenLabel, held in separate fields.
	/// </summary>
	public string t_anchor = "Złączenie";
	public string t_anchor2 = "Otwórz złączenie";

	public string MapLetter = "M";
	public string NewGameTitle = "Nowa gra";
	public string EnterNameTitle = "Wpisz swoje imię";
	
	public string OptionsTitle = "Opcje";
	/// <summary>
	/// The option labels from here to GridTransparencyLabel start with a space, while
	/// CameraShakeLabel and the labels after it do not. The space is part of the drawn text.
	/// </summary>
	public string GraphicsQualityLabel = " Jakość grafiki";
	/// <summary>
	/// Two end labels share one string. The run of spaces between "Szybka" and "Najlepsza" sets how
	/// far apart they appear, so renaming either word means adjusting the spaces by hand.
	/// </summary>
	public string GraphicsQualityLevels = "Szybka                   Najlepsza";
	public string VegetationLabel = " Roślinność";
	/// <summary>
	/// The padding here works the same way as GraphicsQualityLevels. It was sized by hand for these two
	/// words.
	/// </summary>
	public string VegetationRange = "Brak                       Najlepsza";
	public string MusicVolumeLabel = " Głośność muzyki";
	public string MasterVolumeLabel = " Głośność ogólna";
	public string GridTransparencyLabel = " Przezroczystość siatki";
	public string CameraShakeLabel = "Potrząśnij kamerą";
	public string AutoCamerasLabel = "Automatyczne kamery";
	public string HighlightBrokenLabel = "Podświetl uszkodzone elementy";
	public string DayTimeSimLabel = "Symulacja pory dnia";
	
	public string horas = "Godz.";
	
	public string ProfilesTitle = "Profile";
	
	public string NextMapPrompt = "Wybierz następną mapę";
	/// <summary>
	/// Each prefix ends in "#", so an appended number reads like "Wiejska #3". The prefixes follow
	/// the order of grupo1 to grupo4.
	/// </summary>
	public string RuralMapPrefix = "Wiejska #";
	public string UrbanMapPrefix = "Miejska #";
	public string CanyonMapPrefix = "Kanionem #";
	public string VariedMapPrefix = "Zróżnicowana #";
	
	public string help = "Pomoc";
	public string options = "Opcje";
	public string finished = "Zakończono";
	
	/// <summary>
	/// In these cable hints and the editor hints ed56 to ed64, LPM and PPM are the Polish short
	/// forms for the left and right mouse buttons.
	/// </summary>
	public string CableInstallTitle = "Instalacja lin nośnych";
	public string CableTensionHint = "Przesuń mysz, aby ustawić naprężenie";
	public string CableFinishHint = "Kliknij LPM, aby zakończyć (PPM anuluje)";
	/// <summary>
	/// vento1 and vento2 surround a wind speed. If joined as vento1, the number, then vento2, a
	/// speed of 80 reads "Wiatr: 80km/h ", with no space before the unit unless the number carries
	/// one.
	/// </summary>
	public string vento1 = "Wiatr: ";
	public string vento2 = "km/h ";
	public string quake01 = "Trzęsienie ziemi: ";
	public string vindo = "Nadciąga:";
	public string grid1 = "Poziom siatki ";
	
	/// <summary>
	/// Same text as falhou further down; the two fields are independent.
	/// </summary>
	public string mensagem01 = "Most zawiódł";
	/// <summary>
	/// mensagem02, mensagem02b and mensagem02c are three pieces that surround two numbers. For
	/// example, "Test " + 2 + " z " + 5 + " zakończony" gives "Test 2 z 5 zakończony", meaning test
	/// 2 of 5 finished. The spaces at the ends of the pieces supply all the spacing.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = " z ";
	public string mensagem02c = " zakończony";
	public string mensagem03 = "Gratulacje, poziom ukończony";
	public string mensagem04 = "Zapisywanie mapy...";
	public string mensagem05 = "Zapisano.";
	public string mensagem06 = "Błąd zapisu.";
	public string mensagem07 = "Wczytywanie mapy...";
	public string mensagem08 = "Wczytano.";
	public string mensagem09 = "Błąd wczytywania...";
	/// <summary>
	/// mensagem10 to mensagem13, mensagem16 and mensagem17 come in on/off pairs marked "wł." and
	/// "wył.". The order varies: the camera tracking pair lists off first, while the deck and
	/// mirror pairs list on first.
	/// </summary>
	public string mensagem10 = "Automatyczne śledzenie kamerą: wył.";
	public string mensagem11 = "Automatyczne śledzenie kamerą: wł.";
	public string mensagem12 = "Automatyczne pokrywanie jezdnią: wł.";
	public string mensagem13 = "Automatyczne pokrywanie jezdnią: wył.";
	public string mensagem14 = "Korzystanie z poprzeczek";
	public string mensagem15 = "Poprzeczki: Wył.";
	public string mensagem16 = "Odbicie lustrzane: wł.";
	public string mensagem17 = "Odbicie lustrzane: wył.";
	
	public string mensagem50 = "Gra wstrzymana";
	public string mensagem51 = "Testowanie";
	public string mensagem52 = "Edycja";
	public string mensagem53 = "Rozpoczęcie od nowa";
	/// <summary>
	/// A prefix ending in ": ". One of mensagem54a to mensagem54d completes it, for example "Pokaż
	/// naprężenia: Suma". mensagem55 is a whole message for the off state, not a suffix.
	/// </summary>
	public string mensagem54 = "Pokaż naprężenia: ";
	public string mensagem54a = "Ruch";
	public string mensagem54b = "Złączenia";
	public string mensagem54c = "Kątowe";
	public string mensagem54d = "Suma";
	public string mensagem55 = "Pokaż naprężenia: wył.";
	public string mensagem56 = "Zapisano zrzut ekranu";
	public string mensagem57 = "Cofnij";
	/// <summary>
	/// Ends with ": " so a speed value can follow it.
	/// </summary>
	public string mensagem58 = "Tryb prędkości: ";
	public string mensagem59 = "Tryb wybierania";
	public string mensagem60 = "Tryb zaawansowany";
	public string mensagem61 = "Tryb normalny";
	public string mensagem62 = "Materiał niedostępny";
	public string mensagem63 = "Brak środków";
	public string mensagem64 = "Nie znaleziono pliku";
	public string mensagem65 = "Mapa pusta";
	public string mensagem67 = "Zakończono autotest";
	public string mensagem68 = "Powtórz";
	
	public string mensagem81 = "Wybrano drewno";
	public string mensagem82 = "Wybrano stal";
	public string mensagem83 = "Wybrano cięgna";
	public string mensagem84 = "Wybrano jezdnię";
	public string mensagem85 = "Wybrano tłok";
	public string mensagem86 = "Wybrano żelazo";
	public string mensagem87 = "Wybrano beton";
	public string mensagem88 = "Wybrano liny nośne";
	
	public string mensagem91 = "Ustaw naprężenie cięgien (kliknij, aby zakończyć)";
	public string mensagem92 = "Połączone zakotwienia";
	public string mensagem93 = "Brak aktywnych pojazdów";
	
	/// <summary>
	/// Car tests. The last digit of the field name is the number of cars, at 1 t per car, so
	/// mensagem105 reads 5 cars, 5 t. Each count has its own full string because the Polish noun
	/// changes form: "samochód" for 1, "samochody" for 2 to 4, "samochodów" for 5 to 9.
	/// </summary>
	public string mensagem101 = "Bieżący test: 1 samochód (1 t)";
	public string mensagem102 = "Bieżący test: 2 samochody (2 t)";
	public string mensagem103 = "Bieżący test: 3 samochody (3 t)";
	public string mensagem104 = "Bieżący test: 4 samochody (4 t)";
	public string mensagem105 = "Bieżący test: 5 samochodów (5 t)";
	public string mensagem106 = "Bieżący test: 6 samochodów (6 t)";
	public string mensagem107 = "Bieżący test: 7 samochodów (7 t)";
	public string mensagem108 = "Bieżący test: 8 samochodów (8 t)";
	public string mensagem109 = "Bieżący test: 9 samochodów (9 t)";
	
	/// <summary>
	/// Bus tests at 3 t per bus: mensagem20N gives N buses and 3N tonnes, so mensagem204 is 4
	/// buses, 12 t. The noun forms follow the same 1, 2–4, 5–9 split as the car messages.
	/// </summary>
	public string mensagem201 = "Bieżący test: 1 autobus (3 t)";
	public string mensagem202 = "Bieżący test: 2 autobusy (6 t)";
	public string mensagem203 = "Bieżący test: 3 autobusy (9 t)";
	public string mensagem204 = "Bieżący test: 4 autobusy (12 t)";
	public string mensagem205 = "Bieżący test: 5 autobusów (15 t)";
	public string mensagem206 = "Bieżący test: 6 autobusów (18 t)";
	public string mensagem207 = "Bieżący test: 7 autobusów (21 t)";
	public string mensagem208 = "Bieżący test: 8 autobusów (24 t)";
	public string mensagem209 = "Bieżący test: 9 autobusów (27 t)";
	/// <summary>
	/// Train tests use one train each and step the mass by 100 t, so mensagem30N gives N × 100 t,
	/// up to 500 t for mensagem305. mensagem401 gives a ship size in metres instead of a mass.
	/// </summary>
	public string mensagem301 = "Bieżący test: pociąg (100 t)";
	public string mensagem302 = "Bieżący test: pociąg (200 t)";
	public string mensagem303 = "Bieżący test: pociąg (300 t)";
	public string mensagem304 = "Bieżący test: pociąg (400 t)";
	public string mensagem305 = "Bieżący test: pociąg (500 t)";
	public string mensagem401 = "Bieżący test: statek (8 m)";
	
	/// <summary>
	/// Tank tests at 30 t per tank: mensagem50N gives N tanks and 30N tonnes, so mensagem507 is 7
	/// tanks, 210 t. The plural forms split as for cars: czołg, czołgi, czołgów.
	/// </summary>
	public string mensagem501 = "Bieżący test: 1 czołg (30 t)";
	public string mensagem502 = "Bieżący test: 2 czołgi (60 t)";
	public string mensagem503 = "Bieżący test: 3 czołgi (90 t)";
	public string mensagem504 = "Bieżący test: 4 czołgi (120 t)";
	public string mensagem505 = "Bieżący test: 5 czołgów (150 t)";
	public string mensagem506 = "Bieżący test: 6 czołgów (180 t)";
	public string mensagem507 = "Bieżący test: 7 czołgów (210 t)";
	public string mensagem508 = "Bieżący test: 8 czołgów (240 t)";
	public string mensagem509 = "Bieżący test: 9 czołgów (270 t)";
	
	/// <summary>
	/// The unit suffixes start with a space so they can follow a number directly, for example 250 +
	/// " kg" gives "250 kg". pecas also ends with two spaces, which push whatever follows away from
	/// the count.
	/// </summary>
	public string pecas = " elem.  ";
	public string TonUnit = " t";
	public string KgUnit = " kg";
	
	public string total = "Suma";
	public string ToolTestBridge = "Przetestuj most";
	public string PanelCenterCamera = "Wyśrodkuj kamerę";
	public string ToolCamerasMenu = "Kamery";
	public string InfoButton = "Informacje";
	public string ToolOptionsMenu = "Opcje";
	public string ToolMenu = "Menu";
	public string PanelUndo = "Cofnij (u)";
	public string ToolSelectPrefix = "Wybierz ";
	public string ToolBuildOptionsTitle = "Opcje budowania";
	public string ToolAvailableMaterialsTitle = "Dostępne materiały";
	
	public string next = "Następny poziom";
	public string MovementStressOption = "Naprężenia ruchu";
	public string StressMovementDesc = "Naprężenia wywołane ruchem";
	
	public string StressJointsOption = "Naprężenia złączeń";
	public string StressJointsDesc = "Naprężenia na złączeniach";
	
	public string AngularStressOption = "Naprężenia kątowe";
	public string StressAngularDesc = "Naprężenia wywołane ruchem kątowym";
	
	public string TotalStressOption = "Suma naprężeń";
	public string StressTotalDesc = "Pokaż sumę naprężeń";
	
	public string NoStressOption = "Nie pokazuj";
	public string StressNoneDesc = "Nie pokazuj naprężeń";
	
	public string CarsTest = "Samochody";
	/// <summary>
	/// Each test description from here down to TanksTestDescription ends with an open "(", so the
	/// text added after it has to supply the closing ")".
	/// </summary>
	public string CarsTestDescription = "Testuj z samochodami (";
	
	public string TrucksTest = "Autobusy";
	public string BusesTestDescription = "Testuj z autobusami (";
	
	public string TrainTest = "Pociąg";
	public string TrainTestDescription = "Testuj z pociągiem (";
	
	public string ShipTest = "Okręt";
	public string ShipTestDescription = "Testuj z okrętem (";
	
	public string WindStormTest = "Nawałnica";
	public string WindTestDescription = "Testuj przy silnym wietrze  (";
	
	public string EarthquakeTest = "Trzęsienie";
	public string EarthquakeTestDescription = "Testuj podczas trzęsienia ziemi (";
	
	public string OpenBridgeOption = "Otwórz most";
	public string CloseBridgeOption = "Zamknij most";
	
	public string RaiseBridgeOption = "Podnieś most";
	public string LowerBridgeOption = "Opuść most";
	
	public string TanksTest = "Czołgi";
	public string TanksTestDescription = "Testuj z czołgami (";
	public string slower = "Wolniej";
	public string faster = "Szybciej";
	
	public string falhou = "Most zawiódł";
	public string edit = "Edytuj most";
	
	/// <summary>
	/// JointsLabel and DamagedLabel are consecutive pieces. For example, "Złączenia: " + 40 + "
	/// Uszkodzone: " + 3 gives "Złączenia: 40 Uszkodzone: 3"; the leading space of DamagedLabel
	/// keeps it apart from the first number.
	/// </summary>
	public string JointsLabel = "Złączenia: ";
	public string DamagedLabel = " Uszkodzone: ";
	public string SettingCenterCamera = "Wyśrodkuj kamerę";
	public string SettingCameras = "Kamery";
	public string SettingShowStress = "Pokaż naprężenia";
	/// <summary>
	/// Both options end with a space so a state word or value can follow without a gap.
	/// </summary>
	public string AutoActionCameraOption = "Automatyczna kamera ";
	public string RunOfficialTestsOption = "Przeprowadź test oficjalny ";
	public string SimulationSpeedOption = "Prędkość symulacji";
	public string ManualTestsOption = "Testy ręczne";
	/// <summary>
	/// The texts from here to StructureInfoTitle repeat those of the Finish fields below: cost,
	/// mass, structure, record, length, budget and the info title. "Koszt:" has no trailing space
	/// while "Masa: " has one, and each copy must be edited on its own.
	/// </summary>
	public string BridgeInfoTitle = "Informacje o moście";
	public string TotalCostLabel = "Koszt:";
	public string TotalWeightLabel = "Masa: ";
	public string StructureLabel = "Struktura: ";
	public string RecordLabel = "Rekord (najtańszy most)";
	public string NoRecordLabel = "(brak rekordu)";
	public string BridgeLengthLabel = " Długość mostu (m)";
	public string BudgetLabel = "Budżet ";
	public string StructureInfoTitle = "Informacje o budowli";
	public string JointsUsedLabel = "Złączenia";
	public string FixedLabel = " Stałe";
	public string JointsTotalLabel = "Suma połączeń";
	public string DamagedCountLabel = "Uszkodzone";
	
	public string metros = " m";
	
	public string RxModeOption = "Tryb Rx";
	public string RxModeDesc = "Zmień szarość tła";
	public string CameraTrackingOption = "Śledzenie kamery";
	public string CameraTrackingDesc = "Kamera śledząca kursor";
	public string PresentationOption = "Prezentacja";
	public string PresentationDesc = "Ścieżka kamery pokazująca mapę";
	public string VehicleCamera1Option = "Samochodu #1";
	public string CarOneCameraDesc = "Kamera z tyłu";
	public string VehicleCamera2Option = "Samochodu #2";
	public string CarTwoCameraDesc = "Kamera z boku";
	public string VehicleCamera3Option = "Samochodu #3";
	public string CarThreeCameraDesc = "Kamera z przodu";
	public string ChangeCarOption = "Zmień samochód";
	public string ChangeCarDesc = "Śledź inny samochód";
	
	public string NewRecordTitle = "Nowy rekord";
	/// <summary>
	/// Ends with the heading "Najtańsze mosty:" and no trailing newline, so anything listed under
	/// it needs its own line break first.
	/// </summary>
	public string RecordCongratsMessage = "Gratulacje! \n" +
"Osiągnięto na tej mapie nowy rekordowy wynik." + "\n" +
"Najtańsze mosty:";
	public string OldRecordLabel = "Stary rekord";
	public string YourBridgeCostLabel = "Koszt twojego mostu";
	public string TypeYourNameLabel = "Wpisz swoje imię: ";
	
	public string CompletedLabel = "Ukończono: ";
	public string NextLevelOption = "Następny poziom";
	public string ContinueLevelOption = "Kontynuuj grę na tym poziomie";
	public string FinishCostLabel = "Koszt:";
	public string FinishMassLabel = "Masa: ";
	public string FinishStructureLabel = "Struktura: ";
	public string FinishRecordLabel = "Rekord (najtańszy most)";
	public string FinishNoRecordLabel = "(brak rekordu)";
	public string FinishLengthLabel = " Długość mostu (m)";
	public string FinishBudgetLabel = "Budżet ";
	public string FinishInfoTitle = "Informacje o budowli";
	public string del = "Usuń";
	public string sair = "Wyjdź";
	public string pausa = "Wstrzymaj";
	public string OpenJointHint = "Otwórz złączenie (użyj z tłokiem)";
	public string NormalJointHint = "Ustaw zwykłe złączenie";
	public string screenshot = "Zrzut ekranu";
	public string AnchorLeftSide = "Lewa strona";
	public string AnchorRightSide = "Prawa strona";
	public string TopView = "Z góry";
	public string AnchorCenter = "Środek";
	public string MoveSelectionHint = "Przenoszenie wybranych elementów \n (kliknij, aby zakończyć)";
	/// <summary>
	/// Ends in "\n (", so the second line opens a parenthesis. Appending 4 and ")" would complete
	/// it as " (4)" on the line below the first.
	/// </summary>
	public string SelectionPrefix = "Wybrane elementy \n (";
	public string SelectNothingOption = "Nie wybieraj";
	public string DeleteSelectedOption = "Usuń wybrane";
	public string DuplicateSelectedOption = "Powiel wybrane";
	public string MoveSelectedOption = "Przenieś wybrane";
	public string MapMenuOption = "Menu map";
	public string MapMenuDesc = "Zagraj na innej mapie";
	public string SaveMapOption = "Zapisz mapę";
	public string SaveMapDesc = "Zapisz konstrukcję";
	public string LoadMapOption = "Wczytaj mapę";
	public string LoadMapDesc = "Wczytaj zapisany projekt";
	public string RestartMapOption = "Rozpocznij od nowa";
	public string RestartDesc = "Wyczyść mapę i rozpocznij od nowa";

	public string DeckOption = "Pokrywanie jezdnią";
	public string DeckDesc = "Automatyczne budowanie jezdni";
	public string CrossbarsOption = "Poprzeczki";
	public string CrossbarsDesc = "Automatyczne budowanie poprzeczek";
	public string MirrorBuildOption = "Buduj odbicie";
	public string MirrorDesc = "Automatyczne budowanie struktury będącej lustrzanym odbiciem";
	public string ExpertModeOption = "Tryb zaawansowany";
	/// <summary>
	/// The "(x)" in these two descriptions names the key listed first in HelpExpertKeys. Change
	/// them together if that binding text changes.
	/// </summary>
	public string AdvancedModeDesc = "Włącz tryb zaawansowany (x)";
	public string NormalModeOption = "Tryb normalny ";
	public string NormalModeDesc = "Włącz tryb normalny (x)";

	public string NormalStructureOption = "Zwykła struktura";
	/// <summary>
	/// The key names in parentheses are written into the text itself. Nothing ties them to the key
	/// columns of the help pages, where the level rows use r and f.
	/// </summary>
	public string GridForwardOption = "Poziom naprzód (pgdn)";
	public string GridBackwardOption = "Poziom wstecz (pgup)";
	public string ConfirmButton = "Potwierdź";
	public string InfoTitle = "Informacje";
	/// <summary>
	/// This message and the confirm texts below put "\n\n" between the warning and the question, so
	/// the question stands as a paragraph of its own.
	/// </summary>
	public string RestartConfirmMessage = "Ponowne rozpoczęcie mapy spowoduje utratę obecnej konstrukcji. \n\n"+
"Czy chcesz rozpocząć od nowa?";
	public string LoadConfirmMessage = "Wczytanie zapisanej mapy spowoduje utratę obecnej konstrukcji. \n\n"+
"Czy chcesz wczytać mapę?";
	public string ProfileNamePrompt = "Wprowadź nazwę profilu.";
	public string ProfileSlotsFullMessage = "Wykorzystano wszystkie dostępne miejsca na profile."+ "\n\n"+
"Przed utworzeniem nowego profilu należy skasować jeden ze starych.";
	
	public string DeleteProfileConfirm = "Usuniętych profili nie można odzyskać.\n\n"+
"Czy chcesz usunąć wybrany profil?";
	
	public string ExitGameConfirm = "Czy chcesz wyjść z gry?";
	public string sim = "Tak";
	public string cancel = "Anuluj";
	public string exit = "Wyjdź z gry";
	
	public string DeleteProfileOption = "Usuń profil";
	public string LoadProfileOption = "Wczytaj profil";
	
	/// <summary>
	/// st00 to st04, stq1 to stq3 and id1 to id8 hold the start-up settings texts: start,
	/// resolution, quality, language and windowed mode.
	/// </summary>
	public string st00 = "Rozpocznij";
	public string st01 = "Wybierz rozdzielczość";
	
	
	public string st02 = "Jakość grafiki";
	public string stq1 = "Najszybsza";
	public string stq2 = "Dobra";
	public string stq3 = "Świetna";
	
	public string st03 = "Język";
	/// <summary>
	/// Each language name is written in its own language, not in Polish; only id4 is Polish. The
	/// order is English, Portuguese, German, Polish, Russian, French, Spanish, Italian.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string st04 = "Wyświetlanie w oknie";
	
	/// <summary>
	/// The entries marked "(rozgrywka)", meaning gameplay, choose the materials and tests a player
	/// gets on the map, unlike the terrain and sky tools listed around them.
	/// </summary>
	public string EditorTestMap = "Przetestuj swoją mapę";
	public string EditorExitMap = "Zamknij edytor map";
	public string EditorRestartMap = "Rozpocznij od nowa";
	public string EditorPickTextureOption = "Wybierz teksturę";
	public string EditorPaintTexture = "Maluj teksturę";
	public string EditorEditHeights = "Edytuj wzniesienia";
	public string EditorPlaceTrees = "Umieść drzewa";
	public string EditorPlaceBuildingsOption = "Umieść budynki";
	public string EditorMaterialList = "Lista materiałów (rozgrywka)";
	public string EditorTestsList = "Lista testów (rozgrywka)";
	public string EditorSkyAndSun = "Niebo i słońce";
	public string EditorPlaceAnchors = "Umieść stałe zakotwienia";
	public string EditorSaveMap = "Zapisz swoją mapę";
	public string EditorLoadCustomMap = "Wczytaj własną mapę";
	
	public string NewMapConfigTitle = "Nowa konfiguracja mapy";
	/// <summary>
	/// These labels end in ": " to take a value right after them, while BaseTextureLabel ends in a
	/// plain space instead.
	/// </summary>
	public string RoadHeightLabel = "Poziom gruntu: ";
	public string WaterHeightLabel = "Poziom wody: ";
	public string RiverSizeLabel = "Szerokość rzeki: ";
	public string BaseTextureLabel = "Tekstura podstawowa ";
	
	public string SelectMaterialsHint = "Wybierz dostępne materiały (rozgrywka)";
	public string DefineTestsHint = "Dobierz testy mostu (rozgrywka)";
	
	public string SkylineLabel = "Niebo";
	public string FogDistanceLabel = "Mgła w oddali";
	public string FogColorLabel = "Kolor mgły";
	public string AmbientColorLabel = "Kolor tła";
	
	public string SaveMapTitle = "Zapisz mapę";
	public string FileNameLabel = "Nazwa pliku:";
	
	public string LoadCustomMapTitle = "Wczytaj własną mapę";
	public string SelectedFileLabel = "Wybrany plik: ";
	/// <summary>
	/// The doubled backslash is the C# escape for one backslash in a regular string literal, so the
	/// displayed text reads "\custom folder".
	/// </summary>
	public string CustomFolderNote = "(Własne mapy należy zapisywać w folderze \\custom folder)";
	
	public string CustomMapsTitle = "Własne mapy";
	public string CreateNewMapOption = "Utwórz nową mapę";
	public string LoadSavedMapOption = "Wczytaj zapisaną mapę";
	
	public string custom = "Własna mapa";
	
	/// <summary>
	/// vento_nivel and terremoto_nivel share the text "Poziom " and end in a space for a level
	/// number, giving for example "Poziom 3".
	/// </summary>
	public string vento_nivel = "Poziom ";
	public string terremoto_nivel = "Poziom ";
	public string unlocked = "Zagraj na odblokowanych mapach";
	public string mensagem94 = "Minimalny rozmiar";
	public string mensagem95 = "Wykryte przeszkody";
	public string mensagem96 = "Brak wybranych";
	public string ProfileInUseMessage = "Ten profil jest w użyciu. \n" +
"Aby usunąć ten profil, należy najpierw wczytać inny.";
	
	public string ed51 = "Edytuj mapę";
	public string ed52 = "Zapisywanie";
	public string ed53 = "Proszę czekać...";
	public string ed54 = "Wczytywanie mapy";
	public string ed55 = "Edycja wzniesień";
	public string ed56 = "(LPM – w górę, LPM + shift – w dół)";
	public string ed57 = "Malowanie terenu";
	public string ed58 = "Umieszczanie drzew";
	public string ed59 = "(LPM – aby umieścić, LPM + shift – aby usunąć)";
	public string ed60 = "Edycja budynków";
	public string ed61 = "(LPM – aby obrócić, PPM – aby usunąć)";
	/// <summary>
	/// ed62 and ed70 carry the same words; ed70 adds ": " so a height value can follow.
	/// </summary>
	public string ed62 = "Stała wysokość";
	public string ed63 = "Stałe zakotwienie";
	public string ed64 = "(LPM – aby usunąć zakotwienie)";
	public string ed65 = "Wybierz obiekt ";
	public string ed66 = "Wybierz drzewo ";
	public string ed67 = "Wybierz materiał ";
	/// <summary>
	/// ed68 and ed69 end with ": " for a thickness value and a strength value.
	/// </summary>
	public string ed68 = "Grubość: ";
	public string ed69 = "Siła: ";
	public string ed70 = "Stała wysokość: ";
	public string PlayCustomMapsOption = "Zagraj na własnych mapach";
	public string WorldRecordsOption = "Rekordy świata";
	public string LevelScoreLabel = "Wynik poziomu";
	public string TotalScoreLabel = "Łączny wynik";
	public string WorldRecordsTitle = "Rekordy świata";
	public string CheapestBridgesOption = "Najtańsze mosty";
	public string FewestPartsLabel = "Najmniej elementów";
	public string LightestBridgesOption = "Najlżejsze mosty";
	/// <summary>
	/// pagina and records can wrap a page number, for example "Strona " + 2 + " Rekordy" gives
	/// "Strona 2 Rekordy".
	/// </summary>
	public string pagina = "Strona ";
	public string records = " Rekordy";
	public string ante_page = "Poprzednia strona";
	public string prox_page = "Następna strona";
	/// <summary>
	/// The three ranking titles follow the order of CheapestBridgesOption, FewestPartsLabel and
	/// LightestBridgesOption: cost, parts, mass.
	/// </summary>
	public string lista_rank1 = "Światowy ranking: Koszt";
	public string lista_rank2 = "Światowy ranking: Elementy";
	public string lista_rank3 = "Światowy ranking: Masa";
	public string FinalCompletedTitle = "Ukończono";
	public string FinalCongratsTitle = "Gratulacje!";
	public string GameCompletedMessage = "Udało ci się ukończyć grę! ";
	public string FinalScoreLabel = "Twój wynik końcowy: ";
	public string WorldRankingPositionLabel = "Pozycja w światowym rankingu: ";
	/// <summary>
	/// A currency sign with no surrounding space, so any gap between it and an amount must come
	/// from the text it is joined with.
	/// </summary>
	public string moeda = "£";
	/// <summary>
	/// Same text as NoRecordLabel and FinishNoRecordLabel, held in a separate field.
	/// </summary>
	public string sem_recorde = "(brak rekordu)";
	/// <summary>
	/// q08, q09 and q10 share one shape: a warning about lost unsaved changes, a blank line, then
	/// the yes/no question.
	/// </summary>
	public string q08 = "Zamknięcie edytora spowoduje utratę niezapisanych zmian. \n\n"+
"Czy chcesz zamknąć?";
	
	public string q09 = "Ponowne rozpoczęcie mapy spowoduje utratę niezapisanych zmian. \n\n"+
"Czy chcesz rozpocząć od nowa?";
	
	public string q10 = "Wczytanie mapy spowoduje utratę niezapisanych zmian. \n\n"+
"Czy chcesz wczytać mapę?";
	
	public string efeitos = "Efekty kamery";
	public string sombra = "Rysowanie cieni";
	public string copy1 = "Nie można dokonać ponownej aktywacji. Proszę skontaktować się z działem pomocy technicznej. Error 42 ";
	public string copy2 = "Nie można dokonać aktywacji. Brak połączenia z serwerem.";
	public string mensagem97 = "Aby zbudować pokład, należy włączyć tryb lustrzany";
	public string mensagem98 = "Jezdnię należy budować na poziomie 1";
	public string mensagem99 = "Nie znaleziono lustrzanego zakotwienia";
	/// <summary>
	/// Same words as mensagem62 plus a period and a trailing space, so more text can follow.
	/// </summary>
	public string mensagem100 = "Materiał niedostępny. ";
	public string ComplexStructureOption = "Struktura złożona";
	/// <summary>
	/// Uses a single "\n", so the question starts on the next line with no blank line, unlike the
	/// "\n\n" confirm texts.
	/// </summary>
	public string q11 = "Istnieje już plik o tej nazwie. \n"+
"Czy zastąpić ten plik?";
	public string pausa2 = "Kontynuuj";
	
	public string LoadMapTitle = "Wczytaj mapę";
	public string ed72 = "Edytuj wysokość: stała wysokość od poziomu morza";
	public string ed73 = "Usuń plik";
	
	/// <summary>
	/// Ends with "\n" after the colon, so text joined after it starts on its own line.
	/// </summary>
	public string q12 = "Nie można korzystać z usuniętych map. \n"+
"Potwierdź usunięcie map:\n";
	public string DuplicateProfileNameMessage = "Istnieje już profil o tej nazwie. \n"+
"Wprowadź inną nazwę profilu.";
	
	public string mapa_custom = "Mapa";
	public string ColorModeOption = "Tryb kolorów";
	public string NormalColorsOption = "Normalne kolory";
	public string BridgePrefix = "Most: ";
	public string BudgetPrefix = "Budżet: ";
	/// <summary>
	/// The parentheses around the literal change nothing; the value is the plain string.
	/// </summary>
	public string del_susp = ("Usuń linę nośną");
	
	/// <summary>
	/// help_titulo_page5, hint_page5 and help_page5 are the fifth help page's title, caption and
	/// body. That page is one text, not a pair of key and action columns.
	/// </summary>
	public string help_titulo_page5 = "Pomoc";
	public string hint_page5 = "Liny nośne";
	/// <summary>
	/// The leading "\n" moves the heading down one line, and "\n" plus a lone "\n" leave a blank
	/// line under it. Three breaks in a row after the first paragraph leave two blank lines before
	/// the second.
	/// </summary>
	public string help_page5 = "\nLina nośna:\n" + "\n" +
"Wisząca lina zawsze powinna mieć kształt paraboli, aby osiągać najlepszy efekt.\n" +
"\n" +
"\n" +
"Dlatego też należy wybrać dla liny nośnej punkt początkowy i punkt końcowy, a następnie przesunąć mysz w dół, aby ustawić naprężenie, co spowoduje zmianę jej kształtu.";
	/// <summary>
	/// The object group captions run village, city, accessories; obj_grupo2 alone ends with a
	/// space.
	/// </summary>
	public string obj_grupo1 = "Obiekty / Wieś";
	public string obj_grupo2 = "Obiekty / Miasto ";
	public string obj_grupo3 = "Obiekty / Akcesoria";
	
	public string demo01 = "Niedostępne w wersji demonstracyjnej";
	/// <summary>
	/// Ends with a colon; the languages it introduces are not part of this string.
	/// </summary>
	public string instala01 = "Dostępne w poniższych wersjach językowych:";
	public string demo02 = "Demonstracyjnej";
	public string copy3 = "Internal Error 7394";
	
	/// <summary>
	/// This is a Mac variant of HelpMouseControls with the same 16-line layout. Only the
	/// fourth row differs, "Przycisk 2 + ctrl", so it lines up with an actions column of the same
	/// shape.
	/// </summary>
	public string HelpMacMouseKeyboardText = "Nawigacja myszą\n\n" +
"Przycisk 1 \n" +
"Przycisk 2\n" +
"Przycisk 2 + ruch\n" +
"Przycisk 2 + ctrl \n" +
"Kółko myszy \n" +
"\n" +
"Nawigacja klawiaturą\n" +
"\n" +
"W-a-s-d\n" +
"W-a-s-d + shift \n" +
"W-a-s-d + ctrl \n" +
"Klawisze strzałek \n" +
"Klawisze strzałek + ctrl\n" +
"K – z";

	/// <summary>
	/// This is a Mac variant of HelpFunctionKeys in which every function key is written with an
	/// "fn+" prefix. Its 16-line layout is unchanged, so it still pairs row by row with
	/// KeyShortcutsActions.
	/// </summary>
	public string HelpMacShortcutKeysText = 
"Sterowanie / Skróty klawiszowe\n" +
"\n" +
" fn+f1 \n" +
" fn+f2 \n" +
" fn+f3 \n" +
" fn+f4 \n" +
"\n" +
" fn+f5 \n" +
" fn+f6 \n" +
" fn+f7 \n" +
" fn+f8 \n" +
"\n" +
" fn+f9 \n" +
" fn+f10 \n" +
" fn+f11 \n" +
" fn+f12 ";

	
	/// <summary>
	/// This is a Mac variant of HelpExpertKeysExtra. It has four lines, with Y and H in place of Insert
	/// and Home, so it still lines up with ViewKeysActions.
	/// </summary>
	public string m208c_mac = 
"Wróć \n" +
" Spacja \n" +
" Y \n" +
" H ";
}
