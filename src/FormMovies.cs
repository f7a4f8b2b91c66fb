namespace Pocket_AMC_Reader
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Main interface of the program
    /// </summary>
    public class FormMovies : Form
    {
        /// <summary>
        /// Container of the form's controls
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenuMovies;
        private System.Windows.Forms.MenuItem mainMenuMoviesAllMovies;
        private System.Windows.Forms.TextBox searchBox;
        private System.Windows.Forms.DataGrid gridMovies;
        private Pocket_AMC_ReaderDataSet pocket_AMC_ReaderDataSet;
        private System.Windows.Forms.BindingSource moviesBindingSource;
        private Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetTableAdapters.MoviesTableAdapter moviesTableAdapter;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyleMovies;
        private System.Windows.Forms.DataGridTextBoxColumn valueNumber;
        private System.Windows.Forms.DataGridTextBoxColumn valueChecked;
        private System.Windows.Forms.DataGridTextBoxColumn valueFormattedTitle;
        private System.Windows.Forms.Button buttonSearch;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private System.Windows.Forms.LinkLabel infoBox;
        private System.Windows.Forms.MenuItem mainMenuMoviesMenu;
        private System.Windows.Forms.MenuItem mainMenuMoviesQuit;
        private System.Windows.Forms.MenuItem mainMenuMoviesAbout;

        /// <summary>
        /// Reference to the FormMovies class, to be passed to the other classes so that we can call their methods
        /// </summary>
        private InstanceRef InstanceRef = new InstanceRef();

        /// <summary>
        /// Filters that have been applied to the main list
        /// </summary>
        private ArrayList ListFilters = new ArrayList();

        /// <summary>
        /// List of applied filters in a readable format
        /// </summary>
        private string FilterInfo = "";

        /// <summary>
        /// Initializes a new instance of the FormMovies class.
        /// </summary>
        public FormMovies()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();

            // Map the table style to the list name that the binding source reports ("DataRowView" under Mono)
            this.dataGridTableStyleMovies.MappingName = ((ITypedList)this.moviesBindingSource).GetListName(null);

            // Mono's DataGrid covers the current cell with its editing text box: the list has no cell editor, so it is hidden at once
            foreach (DataGridTextBoxColumn column in this.dataGridTableStyleMovies.GridColumnStyles)
            {
                // This handler also runs when the box turns hidden; assigning false then changes
                // nothing, so it raises no further event and does not loop.
                column.TextBox.VisibleChanged += (sender, e) => ((Control)sender).Visible = false;
            }

            this.InstanceRef.FormMovies = this;
            this.InstanceRef.Settings = new Pocket_AMC_Reader.Settings();

            this.InstanceRef.ConnectionString = "Data Source=" + System.IO.Path.Combine(this.InstanceRef.Settings.ExecutableDirectory, "Pocket AMC Reader.db3");

            // The table adapter reads the same database file as InstanceRef.DB, which sits next to
            // the executable.
            this.moviesTableAdapter.Connection.ConnectionString = this.InstanceRef.ConnectionString;

            // This one connection is opened here and kept open for the form's lifetime. The import
            // in Movies uses it and expects it open.
            this.InstanceRef.DB = new SQLiteConnection(this.InstanceRef.ConnectionString);
            this.InstanceRef.DB.Open();

            // Created only after Settings, ConnectionString and DB are set on the InstanceRef it
            // receives.
            this.InstanceRef.FormMovieDetails = new FormMovieDetails(this.InstanceRef);

            // Initialize the search timer
            this.InstanceRef.SearchTimer = new Timer();
            this.InstanceRef.SearchTimer.Tick += new System.EventHandler(this.SearchTimer_Tick);
        }

        /// <summary>
        /// Loads the movies datasets from the database and populates the datagrid.
        /// </summary>
        private void FormMovies_Load(object sender, EventArgs e)
        {
            // The import must run before Fill so the grid shows the freshly imported rows. On
            // failure the import calls Application.Exit and returns, and Load carries on to this
            // Fill.
            Movies movies = new Pocket_AMC_Reader.Movies(this.InstanceRef);
            movies.LoadFromXML();

            this.moviesTableAdapter.Fill(this.pocket_AMC_ReaderDataSet.Movies);

            this.moviesBindingSource.Sort = "FormattedTitle ASC";

            // Put focus to the search box
            this.searchBox.Focus();
        }

        /// <summary>
        /// Searches in the main movie list
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // The search text is escaped before going inside the quoted LIKE pattern. For example,
            // "ab" becomes FormattedTitle LIKE '%ab%', and an empty box gives '%%'.
            this.moviesBindingSource.Filter = this.BuildCompleteFilter("FormattedTitle LIKE '%" + DataGridSearchFilter.EscapeSQL(this.searchBox.Text) + "%'");
        }

        /// <summary>
        /// Triggers a search after text is changed on the search field, but only when a few miliseconds have passed since the last keystroke
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e)
        {
            if (this.InstanceRef.Settings.AutoSearch)
            {
                // Stopping and restarting the timer resets its countdown, so the search runs only
                // once SearchDelay milliseconds pass without a keystroke. The interval is read
                // again each time, so a changed setting applies to the next keystroke.
                this.InstanceRef.SearchTimer.Enabled = false;
                this.InstanceRef.SearchTimer.Interval = this.InstanceRef.Settings.SearchDelay;
                this.InstanceRef.SearchTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Fires the search.
        /// </summary>
        private void SearchTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so that each pause fires one search, not one per interval.
            this.InstanceRef.SearchTimer.Enabled = false;
            this.moviesBindingSource.Filter = this.BuildCompleteFilter("FormattedTitle LIKE '%" + DataGridSearchFilter.EscapeSQL(this.searchBox.Text) + "%'");
        }

        /// <summary>
        /// Ensures the selected row is always selected when we are navigating the datagrid.
        /// </summary>
        private void moviesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 while the grid has no list, so nothing is selected then.
            if (this.gridMovies.CurrentRowIndex >= 0)
            {
                // The binding source's position: under Mono the grid moves its current row only after this event
                this.gridMovies.Select(this.moviesBindingSource.Position);
            }
        }

        /// <summary>
        /// Keeps track of user information when the movie list is changed (search, filters, sort, etc.)
        /// </summary>
        private void moviesBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Show the list only while it has movies: Mono's DataGrid jams when the empty list it shows fills up,
            // and edits its current cell when a tap enters it without a list
            this.gridMovies.DataSource = this.moviesBindingSource.Count > 0 ? this.moviesBindingSource : null;
            this.gridMovies.Enabled = this.moviesBindingSource.Count > 0;

            // For example, 1 gives "Showing 1 movie." and 0 gives "Showing 0 movies.".
            this.infoBox.Text = "Showing " + this.moviesBindingSource.List.Count + " movie" +
                (this.moviesBindingSource.List.Count == 1 ? "." : "s.");

            // Only filters added through AddFilterValue count here; the search text is never part
            // of FilterInfo.
            if (this.FilterInfo != "")
            {
                this.infoBox.Text += " See active filters.";
            }
        }

        /// <summary>
        /// Shows a window containing active filters if the user clicks on the list's information line.
        /// </summary>
        private void infoBox_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Active filters:\r\n\r\n" + (this.FilterInfo != "" ? this.FilterInfo : "None"));
        }

        /// <summary>
        /// Switches to the movie details form when the user clicks on a movie.
        /// </summary>
        private void gridMovies_Click(object sender, EventArgs e)
        {
            DataRowView rowView = (DataRowView)this.moviesBindingSource.Current;

            // No movie to open when the list is empty
            if (rowView == null)
            {
                return;
            }

            // ID is read as a long, and Field<long> throws if the value is DBNull.
            this.InstanceRef.FormMovieDetails.LoadData(rowView.Row.Field<long>("ID"));
            this.InstanceRef.FormMovieDetails.Show();
            // The list form is hidden, not closed, so its filter, search and position survive
            // until it is shown again.
            this.Hide();
        }

        /// <summary>
        /// Selects the next item in the list and loads it into the details form
        /// </summary>
        public void selectNextMovie()
        {
            // The old row is unselected before moving, or both rows would stay highlighted.
            this.gridMovies.UnSelect(this.gridMovies.CurrentRowIndex);

            // Wraps around, so the last row moves to the first. The grid's row index is compared
            // with the binding source's count, so both must describe the same list.
            if (this.gridMovies.CurrentRowIndex == this.moviesBindingSource.Count - 1)
            {
                this.moviesBindingSource.MoveFirst();
            }
            else
            {
                this.moviesBindingSource.MoveNext();
            }
            
            this.gridMovies.Select(this.gridMovies.CurrentRowIndex);

            DataRowView rowView = (DataRowView)this.moviesBindingSource.Current;
            this.InstanceRef.FormMovieDetails.LoadData(rowView.Row.Field<long>("ID"));
        }

        /// <summary>
        /// Enables the input panel when the search field gets focus
        /// </summary>
        private void searchBox_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel.Enabled = true;
        }

        /// <summary>
        /// Disables the input panel
        /// </summary>
        private void searchBox_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel.Enabled = false;
        }

        /// <summary>
        /// Adds a filter, so that only movies with a certain value (for example, aspect ratio greater than 1.50) appear.
        /// </summary>
        public void AddFilterValue(string Field, string Compare, string Value, string Name)
        {
            // Value may be empty but not null, while Field and Compare must be non-empty;
            // otherwise the call does nothing.
            if (Field != null && Field != "" && Compare != null && Compare != "" && Value != null)
            {
                this.searchBox.Focus();
                // Clearing the text raises TextChanged, which may start the search timer as well.
                this.searchBox.Text = "";

                this.ListFilters.Add(new DataGridSearchFilter(Field, Compare, Value, Name));
                this.moviesBindingSource.Filter = this.BuildFilter();
            }
        }

        /// <summary>
        /// Builds the final SQL filter, taking into account clearing the search text box.
        /// </summary>
        /// <param name="searchText">Text from the search box</param>
        /// <returns>completefilter</returns>
        private string BuildCompleteFilter(string searchText)
        {
            string builtFilter = this.BuildFilter();

            if (builtFilter != "")
            {
                // The search condition comes first, then the filters, joined by AND, for example
                // "FormattedTitle LIKE '%ab%' AND <filters>".
                return searchText + " AND " + builtFilter;
            }

            return searchText;
        }

        /// <summary>
        /// Build the applied filters
        /// </summary>
        /// <returns>filters</returns>
        private string BuildFilter()
        {
            DataGridSearchFilter[] myFilters = (DataGridSearchFilter[])this.ListFilters.ToArray(typeof(DataGridSearchFilter));

            string theFilter = "";
            // FilterInfo is rebuilt on every call, so it always describes the filter built last.
            // ListChanged reads it, and it is ready there because the filter string is built
            // before Filter is assigned.
            this.FilterInfo = "";

            for (int i = 0; i < myFilters.Length; i++)
            {
                string theCondition = myFilters[i].BuildCondition();
                string theInfo = myFilters[i].BuildInfo();

                // A filter whose condition is empty is skipped entirely, and its text is left out
                // of FilterInfo too.
                if (theCondition != "")
                {
                    if (theFilter != "")
                    {
                        theFilter += " AND ";
                    }

                    theFilter += theCondition;

                    if (this.FilterInfo != "")
                    {
                        this.FilterInfo += "\r\n";
                    }

                    this.FilterInfo += theInfo;
                }
            }

            return theFilter;
        }

        /// <summary>
        /// Clears the search filter and goes back to the entire movie list.
        /// </summary>
        private void mainMenuMoviesAllMovies_Click(object sender, EventArgs e)
        {
            this.searchBox.Focus();
            this.searchBox.Text = "";
            // The timer is stopped only after the text is cleared, because clearing it raises
            // TextChanged, which restarts the timer when AutoSearch is on.
            this.InstanceRef.SearchTimer.Enabled = false;
            this.ListFilters.Clear();
            // With no filters this returns "", so all rows show and FilterInfo is emptied.
            this.moviesBindingSource.Filter = this.BuildFilter();
        }

        /// <summary>
        /// Displays an about box and license.
        /// </summary>
        private void mainMenuMoviesAbout_Click(object sender, EventArgs e)
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();

            // Get Copyright attribute.
            object[] copyrights = currentAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

            MessageBox.Show(
                currentAssembly.GetName().Name +
                "\r\nversion " +
                currentAssembly.GetName().Version.ToString() +
                "\r\n\r\nDeveloped by Selvotix\r\n" +
                ((AssemblyCopyrightAttribute)copyrights[0]).Copyright + "\r\n\r\nThis program is free software; " +
                "you can redistribute it and/or modify it under the terms of the GNU General " +
                "Public License as published by the Free Software Foundation; either version 2 " +
                "of the License, or (at your option) any later version.");
        }

        /// <summary>
        /// Quits the program without any questions asked.
        /// </summary>
        private void mainMenuMoviesQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Creates the form, unless an import error has already ended the program: Mono loads the form while it
        /// creates its window, and would go on creating the disposed form after Application.Exit()
        /// </summary>
        protected override void OnCreateControl()
        {
            if (!this.IsDisposed)
            {
                base.OnCreateControl();
            }
        }

        /// <summary>
        /// Disposes of the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialization of the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuMovies = new System.Windows.Forms.MainMenu();
            this.mainMenuMoviesAllMovies = new System.Windows.Forms.MenuItem();
            this.mainMenuMoviesMenu = new System.Windows.Forms.MenuItem();
            this.mainMenuMoviesAbout = new System.Windows.Forms.MenuItem();
            this.mainMenuMoviesQuit = new System.Windows.Forms.MenuItem();
            this.searchBox = new System.Windows.Forms.TextBox();
            this.moviesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pocket_AMC_ReaderDataSet = new Pocket_AMC_Reader.Pocket_AMC_ReaderDataSet();
            this.gridMovies = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyleMovies = new System.Windows.Forms.DataGridTableStyle();
            this.valueNumber = new System.Windows.Forms.DataGridTextBoxColumn();
            this.valueChecked = new System.Windows.Forms.DataGridTextBoxColumn();
            this.valueFormattedTitle = new System.Windows.Forms.DataGridTextBoxColumn();
            this.moviesTableAdapter = new Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetTableAdapters.MoviesTableAdapter();
            this.buttonSearch = new System.Windows.Forms.Button();
            System.Windows.Forms.Label labelSearch = new System.Windows.Forms.Label();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.infoBox = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.moviesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocket_AMC_ReaderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSearch
            // 
            labelSearch.Location = new System.Drawing.Point(3, 8);
            labelSearch.Name = "labelSearch";
            labelSearch.Size = new System.Drawing.Size(93, 40);
            labelSearch.Text = "Search:";
            // 
            // mainMenuMovies
            // 
            this.mainMenuMovies.MenuItems.Add(this.mainMenuMoviesAllMovies);
            this.mainMenuMovies.MenuItems.Add(this.mainMenuMoviesMenu);
            // 
            // mainMenuMoviesAllMovies
            // 
            this.mainMenuMoviesAllMovies.Text = "All Movies";
            this.mainMenuMoviesAllMovies.Click += new System.EventHandler(this.mainMenuMoviesAllMovies_Click);
            // 
            // mainMenuMoviesMenu
            // 
            this.mainMenuMoviesMenu.MenuItems.Add(this.mainMenuMoviesAbout);
            this.mainMenuMoviesMenu.MenuItems.Add(this.mainMenuMoviesQuit);
            this.mainMenuMoviesMenu.Text = "Menu";
            // 
            // mainMenuMoviesAbout
            // 
            this.mainMenuMoviesAbout.Text = "About";
            this.mainMenuMoviesAbout.Click += new System.EventHandler(this.mainMenuMoviesAbout_Click);
            // 
            // mainMenuMoviesQuit
            // 
            this.mainMenuMoviesQuit.Text = "Quit";
            this.mainMenuMoviesQuit.Click += new System.EventHandler(this.mainMenuMoviesQuit_Click);
            // 
            // searchBox
            // 
            this.searchBox.Location = new System.Drawing.Point(102, 4);
            this.searchBox.MaxLength = 64;
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(314, 41);
            this.searchBox.TabIndex = 1;
            this.searchBox.TextChanged += new System.EventHandler(this.searchBox_TextChanged);
            this.searchBox.GotFocus += new System.EventHandler(this.searchBox_GotFocus);
            this.searchBox.LostFocus += new System.EventHandler(this.searchBox_LostFocus);
            // 
            // moviesBindingSource
            // 
            this.moviesBindingSource.AllowNew = false;
            this.moviesBindingSource.DataMember = "Movies";
            this.moviesBindingSource.DataSource = this.pocket_AMC_ReaderDataSet;
            this.moviesBindingSource.CurrentChanged += new System.EventHandler(this.moviesBindingSource_CurrentChanged);
            this.moviesBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.moviesBindingSource_ListChanged);
            // 
            // pocket_AMC_ReaderDataSet
            // 
            this.pocket_AMC_ReaderDataSet.DataSetName = "Pocket_AMC_ReaderDataSet";
            this.pocket_AMC_ReaderDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.pocket_AMC_ReaderDataSet.Prefix = "";
            this.pocket_AMC_ReaderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridMovies
            // 
            this.gridMovies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.gridMovies.BackgroundColor = System.Drawing.Color.White;
            this.gridMovies.DataSource = this.moviesBindingSource;
            this.gridMovies.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.gridMovies.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.gridMovies.Location = new System.Drawing.Point(3, 75);
            this.gridMovies.Name = "gridMovies";
            this.gridMovies.PreferredRowHeight = 20;
            this.gridMovies.RowHeadersVisible = false;
            this.gridMovies.Size = new System.Drawing.Size(474, 618);
            this.gridMovies.TabIndex = 3;
            this.gridMovies.TableStyles.Add(this.dataGridTableStyleMovies);
            this.gridMovies.Click += new System.EventHandler(this.gridMovies_Click);
            // 
            // dataGridTableStyleMovies
            // 
            this.dataGridTableStyleMovies.GridColumnStyles.Add(this.valueNumber);
            this.dataGridTableStyleMovies.GridColumnStyles.Add(this.valueChecked);
            this.dataGridTableStyleMovies.GridColumnStyles.Add(this.valueFormattedTitle);
            this.dataGridTableStyleMovies.MappingName = "Movies";
            // 
            // valueNumber
            // 
            this.valueNumber.Format = "";
            this.valueNumber.FormatInfo = null;
            this.valueNumber.HeaderText = "Num";
            this.valueNumber.MappingName = "Number";
            this.valueNumber.Width = 66;
            // 
            // valueChecked
            // 
            this.valueChecked.Format = "";
            this.valueChecked.FormatInfo = null;
            this.valueChecked.MappingName = "Checked";
            this.valueChecked.Width = 26;
            // 
            // valueFormattedTitle
            // 
            this.valueFormattedTitle.Format = "";
            this.valueFormattedTitle.FormatInfo = null;
            this.valueFormattedTitle.HeaderText = "Title";
            this.valueFormattedTitle.MappingName = "FormattedTitle";
            this.valueFormattedTitle.Width = 346;
            // 
            // moviesTableAdapter
            // 
            this.moviesTableAdapter.ClearBeforeFill = true;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(422, 4);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(55, 40);
            this.buttonSearch.TabIndex = 5;
            this.buttonSearch.Text = "Go";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // infoBox
            // 
            this.infoBox.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Underline);
            this.infoBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.infoBox.Location = new System.Drawing.Point(102, 48);
            this.infoBox.Name = "infoBox";
            this.infoBox.Size = new System.Drawing.Size(375, 24);
            this.infoBox.TabIndex = 0;
            this.infoBox.TabStop = false;
            this.infoBox.Click += new System.EventHandler(this.infoBox_Click);
            // 
            // FormMovies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.infoBox);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.gridMovies);
            this.Controls.Add(this.searchBox);
            this.Controls.Add(labelSearch);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenuMovies;
            this.Name = "FormMovies";
            this.Text = "Pocket AMC Reader";
            this.Load += new System.EventHandler(this.FormMovies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.moviesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocket_AMC_ReaderDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
