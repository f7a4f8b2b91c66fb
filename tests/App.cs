[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Pocket_AMC_Reader.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Starts the program's main window as Program.Main does, on a copy of the sample catalog and with the given settings,
    /// and reaches into the controls of its forms.
    /// </summary>
    internal sealed class App : IDisposable
    {
        /// <summary>
        /// Directory of the program, where its settings file and database are
        /// </summary>
        public static readonly string ExecutableDirectory = Path.GetDirectoryName(typeof(FormMovies).Assembly.Location);

        /// <summary>
        /// Initializes a new instance of the App class: writes the settings, then opens the main window.
        /// </summary>
        /// <param name="catalog">Catalog to import</param>
        /// <param name="settings">Settings that differ from the shipped ones, as "Name=value"</param>
        public App(string catalog, params string[] settings)
        {
            // The settings go first because the Settings class reads them from the file next to
            // the executable when it is created.
            WriteSettings(catalog, settings);
            this.Movies = new FormMovies();
            this.Movies.Show();
            // Lets the new window handle its load and paint events before a test reads its
            // controls.
            Pump(100);
        }

        /// <summary>
        /// Gets the main window
        /// </summary>
        public FormMovies Movies { get; private set; }

        /// <summary>
        /// Gets the movie details window
        /// </summary>
        public FormMovieDetails Details
        {
            get { return this.Reference.FormMovieDetails; }
        }

        /// <summary>
        /// Gets the movie list
        /// </summary>
        public DataGrid Grid
        {
            get { return Get<DataGrid>(this.Movies, "gridMovies"); }
        }

        /// <summary>
        /// Gets the information line of the list
        /// </summary>
        public string Info
        {
            get { return Get<Control>(this.Movies, "infoBox").Text; }
        }

        /// <summary>
        /// Gets the titles the list shows, as the grid's title column shows them
        /// </summary>
        public string[] Titles
        {
            // The row count comes from the binding source. The grid's column 2 is taken to be the
            // title.
            get { return Enumerable.Range(0, Get<BindingSource>(this.Movies, "moviesBindingSource").Count).Select(row => (string)this.Grid[row, 2]).ToArray(); }
        }

        /// <summary>
        /// Gets the references the program shares between its classes
        /// </summary>
        public InstanceRef Reference
        {
            get { return Get<InstanceRef>(this.Movies, "InstanceRef"); }
        }

        /// <summary>
        /// Writes the program's settings file.
        /// </summary>
        /// <param name="catalog">Catalog to import</param>
        /// <param name="settings">Settings that differ from the shipped ones, as "Name=value"</param>
        public static void WriteSettings(string catalog, params string[] settings)
        {
            // These defaults stand for the shipped settings. Entries passed in override them by
            // name.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "DefaultCatalog", catalog }, { "MinimalSearchLength", "2" }, { "AutoSearch", "false" }, { "MultipleCovers", "true" },
                { "DecimalRatings", "false" }, { "RememberDetailsTab", "false" }, { "SearchDelay", "100" }
            };
            foreach (string setting in settings)
            {
                // Each entry needs an "=" or indexing throws. A value keeps only the text up to a
                // second "=", so "A=b=c" gives "b".
                values[setting.Split('=')[0]] = setting.Split('=')[1];
            }

            // Values are written without escaping, so they must not contain quotes, "<" or "&".
            File.WriteAllText(
                Path.Combine(ExecutableDirectory, "Pocket AMC Reader.Settings.xml"),
                "<settings>" + string.Concat(values.Select(v => "<setting name=\"" + v.Key + "\" value=\"" + v.Value + "\" />")) + "</settings>");
        }

        /// <summary>
        /// Copies the sample catalog of stubs/ with its covers to a new directory.
        /// </summary>
        /// <returns>The copy of the catalog</returns>
        public static string SampleCatalog()
        {
            string stubs = ExecutableDirectory;
            // Walks up from the executable until a directory holding "stubs" is found. At the
            // root, GetDirectoryName returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }

            // Each call gets its own temporary directory, so a test may add files to its copy
            // without affecting others. Only top-level files are copied.
            string copy = Path.Combine(Path.GetTempPath(), "amc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(copy);
            foreach (string file in Directory.GetFiles(Path.Combine(stubs, "stubs", "catalog")))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }

            return Path.Combine(copy, "catalog.xml");
        }

        /// <summary>
        /// Runs one SQL statement on the program's database.
        /// </summary>
        /// <param name="sql">Statement to run</param>
        /// <returns>The first value it returns</returns>
        public static object Sql(string sql)
        {
            // Opens a separate connection to the program's database on each call. ExecuteScalar
            // gives the first column of the first row, or null if there are no rows.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(ExecutableDirectory, "Pocket AMC Reader.db3")))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Reads a private field of a form.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            // The field must be declared by the object's runtime type, since private fields of
            // base classes are not found. A wrong name makes GetField return null, which then
            // throws here.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks a control of a form, as a tap on it does.
        /// </summary>
        public static void Click(object form, string control)
        {
            // OnClick is protected, so it is called by reflection. This raises Click on any
            // control, not only on those with PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
            Pump(50);
        }

        /// <summary>
        /// Clicks a menu item of a form.
        /// </summary>
        public static void Menu(object form, string item)
        {
            Get<MenuItem>(form, item).PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Runs an action that shows a message box, closes the box and returns its text.
        /// </summary>
        public static string MessageOf(Action action)
        {
            // The timer fires on the UI thread while the message box runs its own modal loop. If
            // no box appears, the text stays null.
            string text = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Works on a copy because closing a form changes Application.OpenForms during the
                // loop.
                foreach (Form box in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        timer.Stop();
                        text = Get<string>(box, "msgbox_text");
                        box.Close();
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        /// <summary>
        /// Lets the program handle its pending events for a while.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            // Runs DoEvents at least once even for 0 ms. The sleeps let timers come due between
            // passes.
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Taps a movie of the list, and returns the details window it opens.
        /// </summary>
        public FormMovieDetails Open(int row)
        {
            // The current row must be set before the click, since the click opens the movie at
            // that row.
            this.Grid.CurrentRowIndex = row;
            Click(this.Movies, "gridMovies");
            return this.Details;
        }

        /// <summary>
        /// Types a text into the search box and presses Go.
        /// </summary>
        public void Search(string text)
        {
            Get<TextBox>(this.Movies, "searchBox").Text = text;
            Get<Button>(this.Movies, "buttonSearch").PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Closes the windows and the database connection of the program.
        /// </summary>
        public void Dispose()
        {
            // Closes the connection shared through InstanceRef before disposing the forms.
            this.Reference.DB.Close();
            this.Details.Dispose();
            this.Movies.Dispose();
        }
    }
}
