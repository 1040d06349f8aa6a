/*
 * Drives the settings dialog and the engine options window through their named controls. It checks
 * what reaches the in-memory Settings.Default, the user.config on disk, and Program's static lang
 * and engine_path. The constructor copies every stored setting. Dispose writes them all back,
 * saves them, and resets Program.lang, the engine link and Program.engine_path, so each test
 * starts from the same state. Each form is shown and the message loop pumped, so its load and
 * change handlers run before any control is read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using chessgame_analyzer;
using chessgame_analyzer.Properties;
using Xunit;

namespace Chess.Tests
{
    /// <summary>
    /// The settings dialog, driven through its own controls. The stored settings are put back
    /// after each test.
    /// </summary>
    public class UserSettingsTests : IDisposable
    {
        /// <summary>
        /// Snapshot of every setting by name, taken before a test changes anything.
        /// </summary>
        readonly Dictionary<string, object> stored = new Dictionary<string, object>();
        /// <summary>
        /// Engine link in the program folder that AutoDetect looks for. One test creates it, and
        /// Dispose deletes it after every test.
        /// </summary>
        readonly string engine_link = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stockfish");

        public UserSettingsTests()
        {
            foreach (SettingsProperty property in Settings.Default.Properties)
                stored[property.Name] = Settings.Default[property.Name];
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> setting in stored)
                Settings.Default[setting.Key] = setting.Value;
            Settings.Default.Save();
            Program.lang = Settings.Default.lang;
            File.Delete(engine_link);
            Program.engine_path = "";
        }

        static UserSettings Open()
        {
            UserSettings form = new UserSettings();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The value in the user.config written last: Mono reads that file only once a process.
        /// </summary>
        static string OnDisk(string name)
        {
            // Searches every folder under local application data and takes the user.config with
            // the latest write time. It then reads the named setting's value element, trimmed,
            // from the XML.
            FileInfo file = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last();
            return XDocument.Load(file.FullName).Descendants("setting")
                .Single(s => (string)s.Attribute("name") == name).Element("value").Value.Trim();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls; Single fails if the name is missing or appears
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string tab, string button)
        {
            // The tab is selected first because PerformClick raises Click only when the button can
            // be selected, which a button on a hidden tab page cannot be.
            Find<TabControl>(form, "tabControlTabs").SelectedTab = Find<TabPage>(form, tab);
            Application.DoEvents();
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void OpensWithTheStoredSettings()
        {
            // These values are set in memory before the dialog opens, so the controls must show
            // them rather than the saved ones.
            Settings.Default.depth = 30;
            Settings.Default.eco_file = "eco.pgn";
            Settings.Default.insert_chessbase_evals = TriState.False;
            using (UserSettings form = Open())
            {
                Assert.Equal(30, Find<NumericUpDown>(form, "numericUpDownDepth").Value);
                Assert.Equal("eco.pgn", Find<TextBox>(form, "textBoxEcoFile").Text);
                Assert.Equal(TriState.False, Find<ComboBox>(form, "comboBoxChessbaseEvals").SelectedItem);
                Assert.Equal("1", Find<ComboBox>(form, "comboBoxMaxDBfiles").SelectedItem);
                Assert.Equal("Settings", form.Text);
            }
        }

        [Fact]
        public void OkWritesToDiskAndCancelDoesNot()
        {
            using (UserSettings form = Open())
            {
                Find<NumericUpDown>(form, "numericUpDownMaxBestMoves").Value = 33;
                Find<NumericUpDown>(form, "numericUpDownMaxBestMovesOnline").Value = 9;
                Find<NumericUpDown>(form, "numericUpDownQuickMoveTime").Value = 7;
                Find<TextBox>(form, "textBoxDBFile3").Text = "games.db";
                // a file count typed, not chosen from the list
                Find<ComboBox>(form, "comboBoxMaxDBfiles").Text = "3";
                // each control writes its setting as it changes
                Assert.Equal(33, Settings.Default.best_moves_number);
                Assert.Equal(9, Settings.Default.best_moves_number_online);
                Assert.Equal(7, Settings.Default.quick_movetime);
                // OK saves to disk, and the checks that follow read the newest user.config.
                Click(form, "tabPageGeneral", "buttonGeneralOK");
            }
            Assert.Equal("33", OnDisk("best_moves_number"));
            Assert.Equal("games.db", OnDisk("db_file3"));
            // The typed count is stored under compiler_db_files.
            Assert.Equal("3", OnDisk("compiler_db_files"));
            using (UserSettings form = Open())
            {
                Assert.Equal(33, Find<NumericUpDown>(form, "numericUpDownMaxBestMoves").Value);
                Assert.Equal("3", Find<ComboBox>(form, "comboBoxMaxDBfiles").Text);
                Find<NumericUpDown>(form, "numericUpDownMaxBestMoves").Value = 44;
                Find<ComboBox>(form, "comboBoxLanguage").SelectedIndex = 1;
                // Cancel after changing the count and the language must leave the file exactly as
                // OK left it.
                Click(form, "tabPageGeneral", "buttonGeneralCancel");
            }
            Assert.Equal("33", OnDisk("best_moves_number"));
            // Cancel also takes back what the controls wrote in memory
            Assert.Equal(33, Settings.Default.best_moves_number);
            // Index 1 of the language list is Russian, as the last test shows, and Cancel keeps
            // both lang and Program.lang at en.
            Assert.Equal("en", Settings.Default.lang);
            Assert.Equal("en", Program.lang);
        }

        [Fact]
        public void DefaultResetsThePages()
        {
            // With no link in the program folder, the engine box after Default must match
            // Program.engine_path.
            File.Delete(engine_link);
            using (UserSettings form = Open())
            {
                Find<NumericUpDown>(form, "numericUpDownDepth").Value = 3;
                Find<TextBox>(form, "textBoxDeepDBFile").Text = "other.db";
                Find<NumericUpDown>(form, "numericUpDownPuzzleTime").Value = 7;
                // Default resets controls on every page, not only the selected one, and writes
                // them to Settings at once, as the depth check shows.
                Click(form, "tabPageGeneral", "buttonGeneralDefault");
                Assert.Equal(24, Find<NumericUpDown>(form, "numericUpDownDepth").Value);
                Assert.Equal("deep.db", Find<TextBox>(form, "textBoxDeepDBFile").Text);
                Assert.Equal(60, Find<NumericUpDown>(form, "numericUpDownPuzzleTime").Value);
                // Only a range is checked for the hash default, 16 to 1024.
                Assert.InRange(Find<NumericUpDown>(form, "numericUpDownHashSize").Value, 16, 1024);
                Assert.Equal(Program.engine_path, Find<TextBox>(form, "textBoxEngine").Text);
                Assert.Equal(24, Settings.Default.depth);
            }
        }

        [Fact]
        public void AutoDetectFindsTheEngineInTheProgramFolder()
        {
            using (UserSettings form = Open())
            {
                File.Delete(engine_link);
                Click(form, "tabPageEngine", "buttonAutoDetect");
                // With no engine in the program folder, detection leaves the box empty.
                Assert.Equal("", Find<TextBox>(form, "textBoxEngine").Text);
                // Links the installed engine into the program folder so the second detection has
                // something to find.
                System.Diagnostics.Process.Start("ln", "-s /usr/games/stockfish " + engine_link).WaitForExit();
                Click(form, "tabPageEngine", "buttonAutoDetect");
                Assert.EndsWith("stockfish", Settings.Default.chess_engine);
                Assert.True(File.Exists(Settings.Default.chess_engine));
            }
        }

        [Fact]
        public void EngineOptionsListed()
        {
            Settings.Default.chess_engine = "/usr/games/stockfish";
            using (ChessEngineOptions options = new ChessEngineOptions())
            {
                // Each row is one engine option: the second column gives its type and the fourth
                // its minimum, 1 for Hash.
                ListView list = (ListView)options.Controls.Find("listViewOptions", true).Single();
                ListViewItem hash = list.Items.Cast<ListViewItem>().Single(item => item.Text == "Hash");
                Assert.Equal("spin", hash.SubItems[1].Text);
                Assert.Equal("1", hash.SubItems[3].Text);
            }
            Settings.Default.chess_engine = "/no/such/engine";
            using (ChessEngineOptions options = new ChessEngineOptions())
            {
                ListView list = (ListView)options.Controls.Find("listViewOptions", true).Single();
                // An engine that cannot start puts the error text in the first row, and the column
                // and the list are sized to show that text in full.
                Assert.Contains("could not be started", list.Items[0].Text);
                Assert.True(list.Columns[0].Width >= TextRenderer.MeasureText(list.Items[0].Text, list.Font).Width);
                Assert.True(list.ClientSize.Width >= list.Columns[0].Width);
            }
        }

        [Fact]
        public void RussianChosenShowsTheDialogInRussian()
        {
            using (UserSettings form = Open())
            {
                Find<ComboBox>(form, "comboBoxLanguage").SelectedIndex = 1;
                Click(form, "tabPageGeneral", "buttonGeneralOK");
            }
            Assert.Equal("ru", OnDisk("lang"));
            using (UserSettings form = Open())
            {
                Assert.Equal("Настройки", form.Text);
                Assert.Equal("Отмена", Find<Button>(form, "buttonGeneralCancel").Text);
                Assert.Equal(1, Find<ComboBox>(form, "comboBoxLanguage").SelectedIndex);
                // The inaccuracy value must still read as 0.3 under the Russian interface.
                Assert.Equal(0.3m, Find<NumericUpDown>(form, "numericUpDownInaccuracy").Value);
            }
            // Both thread cultures are reset so that later tests in this process do not run under
            // a culture the Russian dialog may have set.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        }
    }
}
