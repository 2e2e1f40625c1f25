/*
 * Checks that picking a flag switches the menu texts, that the choice is still in place after a
 * new start on the same prefs file, and that each of eight language files fills every public txt
 * field.
 */
using System.Reflection;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void ChoosingAFlagChangesTheMenusTextsAndANewStartKeepsThem()
    {
        globals game = Play.Start();
        // Clicking the current flag opens the languages message box instead of changing the
        // language.
        Play.ClickOn("englishFlag");
        Assert.Equal("languages", game.messageBoxType);
        Play.ClickOn("frenchFlag");
        Assert.False(game.showMessageBox);
        Assert.True(Play.Shows("Jouer") && Play.Shows("Meilleurs scores") && Play.Shows("frenchFlag"));
        Assert.False(Play.Shows("Start"));

        game = Play.Start(fresh: false);
        Assert.True(Play.Shows("Jouer"));
        Assert.Equal("frenchFlag", game.currentFlag.name);
    }

    [Fact]
    public void EveryLanguageFileHasEveryString()
    {
        globals game = Play.Start();
        foreach (string language in new[] { "english", "french", "german", "spanish", "italian", "swedish", "chinese", "japanese" })
        {
            game.loadLanguage(language);
            // Every public field whose name starts with "txt" must be non-empty after loading.
            foreach (FieldInfo text in typeof(globals).GetFields())
            {
                if (text.Name.StartsWith("txt")) Assert.False(string.IsNullOrEmpty((string)text.GetValue(game)), language + " " + text.Name);
            }
            Assert.Equal(7, game.gameDifficultyString.Length);
            Assert.Equal(language + "Flag", game.currentFlag.name);
        }
    }
}
