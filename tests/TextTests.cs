/*
 * Checks the game's texts against its code. A regex collects each literal name passed to
 * LocalizedString or Texto, or read with GetProperty on strings, from the src folder. Every
 * language table on 1_Textos must answer each of those names. A second test steps through eight
 * launcher languages and looks for empty labels.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityScript.Lang;
using Xunit;

public class TextTests
{
    // Every text name the game's code reads by a literal, from src/.
    static string[] NamesRead()
    {
        var dir = new DirectoryInfo(System.AppContext.BaseDirectory);
        while (!File.Exists(System.IO.Path.Combine(dir.FullName, "src/Game.csproj"))) dir = dir.Parent;
        var code = string.Concat(Directory.GetFiles(System.IO.Path.Combine(dir.FullName, "src"), "*.cs").Select(File.ReadAllText));
        return Regex.Matches(code, @"(?:LocalizedString|Texto)\(""(\w+)""\)|GetProperty\(\(?\w*\)?\s*strings, ""(\w+)""")
            .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).Distinct().OrderBy(n => n).ToArray();
    }

    [Fact]
    public void EveryNameTheCodeReadsHasATextInEachLanguage()
    {
        using var g = new Game();
        var names = NamesRead();
        Assert.True(names.Length > 150, "names " + names.Length);
        foreach (var table in Scenes.Tables)
        {
            var strings = GameObject.Find("1_Textos").GetComponent(table);
            // creditos_txt is left out of the check, and a null from GetProperty counts as a
            // missing text.
            var missing = names.Where(n => n != "creditos_txt" && UnityRuntimeServices.GetProperty(strings, n) == null).ToArray();
            Assert.True(missing.Length == 0, table + " lacks " + string.Join(", ", missing));
        }
    }

    [Fact]
    public void TheLauncherDrawsNoBlankLabelInAnyLanguage()
    {
        using var g = new Game();
        g.Run("wait 2");
        for (int row = 0; row < 8; row++)
        {
            // The language rows sit 30 pixels apart, starting at 600 minus 185 = 415. So row 0 is
            // at y 415 and row 7 at 205, and row n selects idioma n + 1.
            g.Run("lclick 580 235", "lclick 580 " + (600 - 185 - 30 * row), "wait 1");
            Assert.Equal(row + 1, g.Find<BSet>("Menu-start").idioma);
            var blank = GUI.controls.Where(c => c.kind == "label" && c.text == "" && c.rect.width < 300).ToArray();
            Assert.True(blank.Length == 0, "language " + (row + 1) + ": blank " + string.Join("; ", blank.Select(c => c.kind + " " + c.rect)));
        }
    }
}
