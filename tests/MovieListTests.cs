/*
 * Checks the catalog import at start-up and the main window, working on the program's real
 * settings file and database through App. The import tests reset or read the LastImportSize and
 * LastImportDate rows of the Settings table directly with SQL, since the stored size decides
 * whether a start imports again. Because tests run one at a time on that shared database, each
 * test sets the state it needs instead of relying on order. Other tests read the grid cells, the
 * information line, message box texts and the keyboard panel's Enabled state.
 */
namespace Pocket_AMC_Reader.Tests
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using Xunit;

    /// <summary>
    /// The import of the catalog and the main window: jobs J1, J1e, J2, J12, J13 and J14
    /// </summary>
    public class MovieListTests
    {
        [Fact]
        public void StartImportsEveryMovieOfTheCatalog()
        {
            // Zeroing the stored size and clearing the date forces the next start to import,
            // whatever an earlier test left in the database.
            App.Sql("UPDATE Settings SET ValueBigint = 0, ValueDatetime = NULL WHERE KeyName IN ('LastImportSize', 'LastImportDate')");
            string catalog = App.SampleCatalog();

            using (new App(catalog))
            {
                // The catalog holds five movies. The seen flag is stored as × or an empty string,
                // multi-line fields keep CRLF line breaks, and the stored size must equal the
                // catalog file's byte length.
                Assert.Equal(5L, App.Sql("SELECT COUNT(*) FROM Movies"));
                Assert.Equal("×", App.Sql("SELECT Checked FROM Movies WHERE Number = 1"));
                Assert.Equal(string.Empty, App.Sql("SELECT Checked FROM Movies WHERE Number = 2"));
                Assert.Equal(8.5, App.Sql("SELECT Rating FROM Movies WHERE Number = 1"));
                Assert.Equal("23.976", App.Sql("SELECT Framerate FROM Movies WHERE Number = 2"));
                Assert.Equal("Lent to Pedro.\r\nAsk him back.", App.Sql("SELECT Comments FROM Movies WHERE Number = 2"));
                Assert.Contains("Montmartre,\r\ndecides", (string)App.Sql("SELECT Description FROM Movies WHERE Number = 1"));
                Assert.Equal("Le Fabuleux Destin d'Amélie Poulain", App.Sql("SELECT FormattedTitle FROM Movies WHERE Number = 1"));
                Assert.Equal(new FileInfo(catalog).Length, App.Sql("SELECT ValueBigint FROM Settings WHERE KeyName = 'LastImportSize'"));
                Assert.IsType<DateTime>(App.Sql("SELECT ValueDatetime FROM Settings WHERE KeyName = 'LastImportDate'"));
            }
        }

        /// <summary>
        /// The first start imports. An edit made directly in the database must survive a second
        /// start with the same file, because its size is unchanged. Appending two bytes changes the
        /// size, so the third start imports again: Zelig returns, there are still five rows, and
        /// the new size is stored.
        /// </summary>
        [Fact]
        public void StartImportsAgainOnlyACatalogWhoseSizeChanged()
        {
            string catalog = App.SampleCatalog();
            new App(catalog).Dispose();
            App.Sql("UPDATE Movies SET FormattedTitle = 'Changed' WHERE Number = 5");

            using (App app = new App(catalog))
            {
                Assert.Contains("Changed", app.Titles);
            }

            File.AppendAllText(catalog, "\r\n");
            using (App app = new App(catalog))
            {
                Assert.Equal(5L, App.Sql("SELECT COUNT(*) FROM Movies"));
                Assert.Contains("Zelig", app.Titles);
                Assert.Equal(new FileInfo(catalog).Length, App.Sql("SELECT ValueBigint FROM Settings WHERE KeyName = 'LastImportSize'"));
            }
        }

        /// <summary>
        /// The settings and the form are created inside the action so that the MessageOf timer is
        /// already running when the error box opens. The form must be disposed once the box is
        /// closed.
        /// </summary>
        [Fact]
        public void MissingCatalogShowsTheErrorAndEndsTheProgram()
        {
            FormMovies movies = null;
            string message = App.MessageOf(() =>
            {
                App.WriteSettings(Path.Combine(Path.GetTempPath(), "missing.xml"));
                movies = new FormMovies();
                movies.Show();
            });

            Assert.Equal("Error opening AMC database. Check your settings and restart application.", message);
            Assert.True(movies.IsDisposed);
        }

        /// <summary>
        /// Column 0 holds the number, 1 the seen mark and 2 the title. The width check requires the
        /// fourth, longest title to end within the grid's client area.
        /// </summary>
        [Fact]
        public void ListShowsNumSeenAndTitleSortedByTitle()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                Assert.Equal(new[] { "Back to the Future", "Brazil", "Ça tourne à Manhattan", "Le Fabuleux Destin d'Amélie Poulain", "Zelig" }, app.Titles);
                Assert.Equal(2L, app.Grid[0, 0]);
                Assert.Equal(string.Empty, app.Grid[0, 1]);
                Assert.Equal("×", app.Grid[1, 1]);
                Assert.True(app.Grid.GetCellBounds(3, 2).X + TextRenderer.MeasureText(app.Titles[3], app.Grid.Font).Width <= app.Grid.ClientSize.Width);
                Assert.Equal("Showing 5 movies.", app.Info);
            }
        }

        [Fact]
        public void AboutShowsNameVersionMakerAndLicence()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                string about = App.MessageOf(() => App.Menu(app.Movies, "mainMenuMoviesAbout"));

                Assert.StartsWith("Pocket AMC Reader\r\nversion 1.0.0.0\r\n\r\nDeveloped by Selvotix\r\nCopyright © Selvotix", about);
                Assert.Contains("GNU General Public License", about);
            }
        }

        [Fact]
        public void QuitEndsTheProgram()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                App.Menu(app.Movies, "mainMenuMoviesQuit");

                Assert.True(app.Movies.IsDisposed);
            }
        }

        /// <summary>
        /// Focus changes reach the program through events, hence the pump after each. The panel
        /// must be disabled while the grid has focus and enabled once the search box has it.
        /// </summary>
        [Fact]
        public void SoftKeyboardFollowsTheFocusOfTheSearchBox()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                InputPanel keyboard = App.Get<InputPanel>(app.Movies, "inputPanel");

                app.Grid.Focus();
                App.Pump(50);
                Assert.False(keyboard.Enabled);

                App.Get<TextBox>(app.Movies, "searchBox").Focus();
                App.Pump(50);
                Assert.True(keyboard.Enabled);
            }
        }
    }
}
