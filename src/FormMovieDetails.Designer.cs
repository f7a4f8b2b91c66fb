namespace Pocket_AMC_Reader
{
    partial class FormMovieDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenuMovieDetails;
        private System.Windows.Forms.MenuItem mainMenuMovieBack;
        private System.Windows.Forms.MenuItem mainMenuMovieNext;
        private Pocket_AMC_ReaderDataSetDetails pocket_AMC_ReaderDataSetDetails;
        private System.Windows.Forms.BindingSource moviesBindingSource;
        private Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetDetailsTableAdapters.MoviesTableAdapter moviesTableAdapter;
        private System.Windows.Forms.TabControl MovieDetailsTabs;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.TabPage tabPicture;
        private System.Windows.Forms.TabPage tabDescription;
        private System.Windows.Forms.TabPage tabComments;
        private System.Windows.Forms.TabPage tabTechnical;
        private System.Windows.Forms.Panel panelDescription;
        private System.Windows.Forms.Panel panelComments;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox valuePicture;
        private System.Windows.Forms.Panel panelTechnical;
        private System.Windows.Forms.Panel panelBasic;
        private System.Windows.Forms.Label valueFormattedTitle;
        private System.Windows.Forms.Label valueDescription;
        private System.Windows.Forms.Label valueComments;
        private System.Windows.Forms.Panel panelBasicFilm;
        private System.Windows.Forms.Label valueCategory;
        private System.Windows.Forms.Label valueCountry;
        private System.Windows.Forms.Label valueLength;
        private System.Windows.Forms.Label valueRating;
        private System.Windows.Forms.LinkLabel valueYearLink;
        private System.Windows.Forms.PictureBox valuePictureThumb;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.Panel panelBasicProducer;
        private System.Windows.Forms.Panel panelBasicDirector;
        private System.Windows.Forms.Label valueProducer;
        private System.Windows.Forms.Panel panelBasicActors;
        private System.Windows.Forms.Label valueActors;
        private System.Windows.Forms.Label valueDirector;
        private System.Windows.Forms.Panel panelTechnicalLanguages;
        private System.Windows.Forms.Panel panelTechnicalSubtitles;
        private System.Windows.Forms.Label valueSource;
        private System.Windows.Forms.Panel panelTechnicalBorrower;
        private System.Windows.Forms.LinkLabel valueBorrowerLink;
        private System.Windows.Forms.Label valueAudioFormat;
        private System.Windows.Forms.LinkLabel valueVideoFormatLink;
        private System.Windows.Forms.Label valueFramerate;
        private System.Windows.Forms.Label valueResolution;
        private System.Windows.Forms.Label valueDisks;
        private System.Windows.Forms.Label valueSize;
        private System.Windows.Forms.Label valueAudioBitrate;
        private System.Windows.Forms.Label valueVideoBitrate;
        private System.Windows.Forms.Label valueSubtitles;
        private System.Windows.Forms.Label valueLanguages;
        private System.Windows.Forms.LinkLabel valueMediaLabelLink;
        private System.Windows.Forms.LinkLabel valueMediaTypeLink;
        private System.Windows.Forms.LinkLabel valueChecked;
        private System.Windows.Forms.Label valuePictureCollection;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label labelLength;
            System.Windows.Forms.Label labelCountry;
            System.Windows.Forms.Label labelRating;
            System.Windows.Forms.Label labelYear;
            System.Windows.Forms.Label labelProducer;
            System.Windows.Forms.Label labelActors;
            System.Windows.Forms.Label labelDirector;
            System.Windows.Forms.Label labelMediaLabel;
            System.Windows.Forms.Label labelMediaType;
            System.Windows.Forms.Label labelSource;
            System.Windows.Forms.Label labelVideoFormat;
            System.Windows.Forms.Label labelAudioFormat;
            System.Windows.Forms.Label labelResolution;
            System.Windows.Forms.Label labelFramerate;
            System.Windows.Forms.Label labelSize;
            System.Windows.Forms.Label labelDisks;
            System.Windows.Forms.Label labelLanguages;
            System.Windows.Forms.Label labelSubtitles;
            System.Windows.Forms.Label labelBorrower;
            System.Windows.Forms.Label labelSeen;
            this.labelCategory = new System.Windows.Forms.Label();
            this.mainMenuMovieDetails = new System.Windows.Forms.MainMenu();
            this.mainMenuMovieBack = new System.Windows.Forms.MenuItem();
            this.mainMenuMovieNext = new System.Windows.Forms.MenuItem();
            this.MovieDetailsTabs = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.panelBasic = new System.Windows.Forms.Panel();
            this.panelBasicActors = new System.Windows.Forms.Panel();
            this.valueActors = new System.Windows.Forms.Label();
            this.moviesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pocket_AMC_ReaderDataSetDetails = new Pocket_AMC_ReaderDataSetDetails();
            this.panelBasicProducer = new System.Windows.Forms.Panel();
            this.valueProducer = new System.Windows.Forms.Label();
            this.panelBasicDirector = new System.Windows.Forms.Panel();
            this.valueDirector = new System.Windows.Forms.Label();
            this.panelBasicFilm = new System.Windows.Forms.Panel();
            this.valueChecked = new System.Windows.Forms.LinkLabel();
            this.valueCategory = new System.Windows.Forms.Label();
            this.valueCountry = new System.Windows.Forms.Label();
            this.valueLength = new System.Windows.Forms.Label();
            this.valueRating = new System.Windows.Forms.Label();
            this.valueYearLink = new System.Windows.Forms.LinkLabel();
            this.valuePictureThumb = new System.Windows.Forms.PictureBox();
            this.valueFormattedTitle = new System.Windows.Forms.Label();
            this.tabPicture = new System.Windows.Forms.TabPage();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.valuePictureCollection = new System.Windows.Forms.Label();
            this.valuePicture = new System.Windows.Forms.PictureBox();
            this.tabDescription = new System.Windows.Forms.TabPage();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.valueDescription = new System.Windows.Forms.Label();
            this.tabComments = new System.Windows.Forms.TabPage();
            this.panelComments = new System.Windows.Forms.Panel();
            this.valueComments = new System.Windows.Forms.Label();
            this.tabTechnical = new System.Windows.Forms.TabPage();
            this.panelTechnical = new System.Windows.Forms.Panel();
            this.valueMediaTypeLink = new System.Windows.Forms.LinkLabel();
            this.valueMediaLabelLink = new System.Windows.Forms.LinkLabel();
            this.valueAudioBitrate = new System.Windows.Forms.Label();
            this.valueVideoBitrate = new System.Windows.Forms.Label();
            this.valueDisks = new System.Windows.Forms.Label();
            this.valueSize = new System.Windows.Forms.Label();
            this.valueFramerate = new System.Windows.Forms.Label();
            this.valueResolution = new System.Windows.Forms.Label();
            this.valueAudioFormat = new System.Windows.Forms.Label();
            this.valueVideoFormatLink = new System.Windows.Forms.LinkLabel();
            this.panelTechnicalBorrower = new System.Windows.Forms.Panel();
            this.valueBorrowerLink = new System.Windows.Forms.LinkLabel();
            this.valueSource = new System.Windows.Forms.Label();
            this.panelTechnicalSubtitles = new System.Windows.Forms.Panel();
            this.valueSubtitles = new System.Windows.Forms.Label();
            this.panelTechnicalLanguages = new System.Windows.Forms.Panel();
            this.valueLanguages = new System.Windows.Forms.Label();
            this.moviesTableAdapter = new Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetDetailsTableAdapters.MoviesTableAdapter();
            labelLength = new System.Windows.Forms.Label();
            labelCountry = new System.Windows.Forms.Label();
            labelRating = new System.Windows.Forms.Label();
            labelYear = new System.Windows.Forms.Label();
            labelProducer = new System.Windows.Forms.Label();
            labelActors = new System.Windows.Forms.Label();
            labelDirector = new System.Windows.Forms.Label();
            labelMediaLabel = new System.Windows.Forms.Label();
            labelMediaType = new System.Windows.Forms.Label();
            labelSource = new System.Windows.Forms.Label();
            labelVideoFormat = new System.Windows.Forms.Label();
            labelAudioFormat = new System.Windows.Forms.Label();
            labelResolution = new System.Windows.Forms.Label();
            labelFramerate = new System.Windows.Forms.Label();
            labelSize = new System.Windows.Forms.Label();
            labelDisks = new System.Windows.Forms.Label();
            labelLanguages = new System.Windows.Forms.Label();
            labelSubtitles = new System.Windows.Forms.Label();
            labelBorrower = new System.Windows.Forms.Label();
            labelSeen = new System.Windows.Forms.Label();
            this.MovieDetailsTabs.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.panelBasic.SuspendLayout();
            this.panelBasicActors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moviesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocket_AMC_ReaderDataSetDetails)).BeginInit();
            this.panelBasicProducer.SuspendLayout();
            this.panelBasicDirector.SuspendLayout();
            this.panelBasicFilm.SuspendLayout();
            this.tabPicture.SuspendLayout();
            this.panelPicture.SuspendLayout();
            this.tabDescription.SuspendLayout();
            this.panelDescription.SuspendLayout();
            this.tabComments.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.tabTechnical.SuspendLayout();
            this.panelTechnical.SuspendLayout();
            this.panelTechnicalBorrower.SuspendLayout();
            this.panelTechnicalSubtitles.SuspendLayout();
            this.panelTechnicalLanguages.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLength
            // 
            labelLength.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelLength.Location = new System.Drawing.Point(206, 96);
            labelLength.Name = "labelLength";
            labelLength.Size = new System.Drawing.Size(105, 32);
            labelLength.Text = "Length:";
            // 
            // labelCountry
            // 
            labelCountry.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelCountry.Location = new System.Drawing.Point(206, 128);
            labelCountry.Name = "labelCountry";
            labelCountry.Size = new System.Drawing.Size(127, 32);
            labelCountry.Text = "Country:";
            // 
            // labelRating
            // 
            labelRating.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelRating.Location = new System.Drawing.Point(206, 64);
            labelRating.Name = "labelRating";
            labelRating.Size = new System.Drawing.Size(105, 32);
            labelRating.Text = "Rating:";
            // 
            // labelYear
            // 
            labelYear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelYear.Location = new System.Drawing.Point(206, 32);
            labelYear.Name = "labelYear";
            labelYear.Size = new System.Drawing.Size(105, 32);
            labelYear.Text = "Year:";
            // 
            // labelProducer
            // 
            labelProducer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelProducer.Location = new System.Drawing.Point(0, 0);
            labelProducer.Name = "labelProducer";
            labelProducer.Size = new System.Drawing.Size(129, 32);
            labelProducer.Text = "Producer:";
            // 
            // labelActors
            // 
            labelActors.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelActors.Location = new System.Drawing.Point(0, 0);
            labelActors.Name = "labelActors";
            labelActors.Size = new System.Drawing.Size(129, 32);
            labelActors.Text = "Actors:";
            // 
            // labelDirector
            // 
            labelDirector.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelDirector.Location = new System.Drawing.Point(0, 0);
            labelDirector.Name = "labelDirector";
            labelDirector.Size = new System.Drawing.Size(129, 32);
            labelDirector.Text = "Director:";
            // 
            // labelMediaLabel
            // 
            labelMediaLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelMediaLabel.Location = new System.Drawing.Point(7, 4);
            labelMediaLabel.Name = "labelMediaLabel";
            labelMediaLabel.Size = new System.Drawing.Size(188, 32);
            labelMediaLabel.Text = "Media Label:";
            // 
            // labelMediaType
            // 
            labelMediaType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelMediaType.Location = new System.Drawing.Point(7, 36);
            labelMediaType.Name = "labelMediaType";
            labelMediaType.Size = new System.Drawing.Size(188, 32);
            labelMediaType.Text = "Media Type:";
            // 
            // labelSource
            // 
            labelSource.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelSource.Location = new System.Drawing.Point(7, 68);
            labelSource.Name = "labelSource";
            labelSource.Size = new System.Drawing.Size(188, 32);
            labelSource.Text = "Source:";
            // 
            // labelVideoFormat
            // 
            labelVideoFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelVideoFormat.Location = new System.Drawing.Point(7, 100);
            labelVideoFormat.Name = "labelVideoFormat";
            labelVideoFormat.Size = new System.Drawing.Size(188, 32);
            labelVideoFormat.Text = "Video Format:";
            // 
            // labelAudioFormat
            // 
            labelAudioFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelAudioFormat.Location = new System.Drawing.Point(7, 164);
            labelAudioFormat.Name = "labelAudioFormat";
            labelAudioFormat.Size = new System.Drawing.Size(188, 32);
            labelAudioFormat.Text = "Audio Format:";
            // 
            // labelResolution
            // 
            labelResolution.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelResolution.Location = new System.Drawing.Point(7, 228);
            labelResolution.Name = "labelResolution";
            labelResolution.Size = new System.Drawing.Size(188, 32);
            labelResolution.Text = "Resolution:";
            // 
            // labelFramerate
            // 
            labelFramerate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelFramerate.Location = new System.Drawing.Point(7, 260);
            labelFramerate.Name = "labelFramerate";
            labelFramerate.Size = new System.Drawing.Size(188, 32);
            labelFramerate.Text = "Framerate:";
            // 
            // labelSize
            // 
            labelSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelSize.Location = new System.Drawing.Point(7, 292);
            labelSize.Name = "labelSize";
            labelSize.Size = new System.Drawing.Size(188, 32);
            labelSize.Text = "File Sizes:";
            // 
            // labelDisks
            // 
            labelDisks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelDisks.Location = new System.Drawing.Point(7, 324);
            labelDisks.Name = "labelDisks";
            labelDisks.Size = new System.Drawing.Size(188, 32);
            labelDisks.Text = "Disks:";
            // 
            // labelLanguages
            // 
            labelLanguages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelLanguages.Location = new System.Drawing.Point(0, 0);
            labelLanguages.Name = "labelLanguages";
            labelLanguages.Size = new System.Drawing.Size(188, 32);
            labelLanguages.Text = "Languages:";
            // 
            // labelSubtitles
            // 
            labelSubtitles.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelSubtitles.Location = new System.Drawing.Point(0, 0);
            labelSubtitles.Name = "labelSubtitles";
            labelSubtitles.Size = new System.Drawing.Size(188, 32);
            labelSubtitles.Text = "Subtitles:";
            // 
            // labelBorrower
            // 
            labelBorrower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelBorrower.Location = new System.Drawing.Point(0, 0);
            labelBorrower.Name = "labelBorrower";
            labelBorrower.Size = new System.Drawing.Size(188, 32);
            labelBorrower.Text = "Borrower:";
            // 
            // labelSeen
            // 
            labelSeen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labelSeen.Location = new System.Drawing.Point(206, 0);
            labelSeen.Name = "labelSeen";
            labelSeen.Size = new System.Drawing.Size(105, 32);
            labelSeen.Text = "Seen:";
            // 
            // labelCategory
            // 
            this.labelCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelCategory.Location = new System.Drawing.Point(206, 192);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(200, 32);
            this.labelCategory.Text = "Category:";
            // 
            // mainMenuMovieDetails
            // 
            this.mainMenuMovieDetails.MenuItems.Add(this.mainMenuMovieBack);
            this.mainMenuMovieDetails.MenuItems.Add(this.mainMenuMovieNext);
            // 
            // mainMenuMovieBack
            // 
            this.mainMenuMovieBack.Text = "Back";
            this.mainMenuMovieBack.Click += new System.EventHandler(this.mainMenuMovieBack_Click);
            // 
            // mainMenuMovieNext
            // 
            this.mainMenuMovieNext.Text = "Next Movie";
            this.mainMenuMovieNext.Click += new System.EventHandler(this.mainMenuMovieNext_Click);
            // 
            // MovieDetailsTabs
            // 
            this.MovieDetailsTabs.Controls.Add(this.tabBasic);
            this.MovieDetailsTabs.Controls.Add(this.tabPicture);
            this.MovieDetailsTabs.Controls.Add(this.tabDescription);
            this.MovieDetailsTabs.Controls.Add(this.tabComments);
            this.MovieDetailsTabs.Controls.Add(this.tabTechnical);
            this.MovieDetailsTabs.Dock = System.Windows.Forms.DockStyle.None;
            this.MovieDetailsTabs.Location = new System.Drawing.Point(0, 0);
            this.MovieDetailsTabs.Name = "MovieDetailsTabs";
            this.MovieDetailsTabs.SelectedIndex = 0;
            this.MovieDetailsTabs.Size = new System.Drawing.Size(480, 696);
            this.MovieDetailsTabs.TabIndex = 1;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.panelBasic);
            this.tabBasic.Location = new System.Drawing.Point(0, 0);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Size = new System.Drawing.Size(480, 652);
            this.tabBasic.Text = "Basic";
            // 
            // panelBasic
            // 
            this.panelBasic.AutoScroll = true;
            this.panelBasic.BackColor = System.Drawing.Color.White;
            this.panelBasic.Controls.Add(this.panelBasicActors);
            this.panelBasic.Controls.Add(this.panelBasicProducer);
            this.panelBasic.Controls.Add(this.panelBasicDirector);
            this.panelBasic.Controls.Add(this.panelBasicFilm);
            this.panelBasic.Controls.Add(this.valueFormattedTitle);
            this.panelBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasic.Location = new System.Drawing.Point(0, 0);
            this.panelBasic.Name = "panelBasic";
            this.panelBasic.Size = new System.Drawing.Size(480, 652);
            // 
            // panelBasicActors
            // 
            this.panelBasicActors.Controls.Add(this.valueActors);
            this.panelBasicActors.Controls.Add(labelActors);
            this.panelBasicActors.Location = new System.Drawing.Point(8, 408);
            this.panelBasicActors.Name = "panelBasicActors";
            this.panelBasicActors.Size = new System.Drawing.Size(442, 32);
            // 
            // valueActors
            // 
            this.valueActors.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Actors", true));
            this.valueActors.Location = new System.Drawing.Point(134, 0);
            this.valueActors.Name = "valueActors";
            this.valueActors.Size = new System.Drawing.Size(308, 32);
            // 
            // moviesBindingSource
            // 
            this.moviesBindingSource.DataMember = "Movies";
            this.moviesBindingSource.DataSource = this.pocket_AMC_ReaderDataSetDetails;
            // 
            // pocket_AMC_ReaderDataSetDetails
            // 
            this.pocket_AMC_ReaderDataSetDetails.DataSetName = "Pocket_AMC_ReaderDataSetDetails";
            this.pocket_AMC_ReaderDataSetDetails.Prefix = "";
            this.pocket_AMC_ReaderDataSetDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelBasicProducer
            // 
            this.panelBasicProducer.Controls.Add(this.valueProducer);
            this.panelBasicProducer.Controls.Add(labelProducer);
            this.panelBasicProducer.Location = new System.Drawing.Point(8, 369);
            this.panelBasicProducer.Name = "panelBasicProducer";
            this.panelBasicProducer.Size = new System.Drawing.Size(442, 32);
            // 
            // valueProducer
            // 
            this.valueProducer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Producer", true));
            this.valueProducer.Location = new System.Drawing.Point(134, 0);
            this.valueProducer.Name = "valueProducer";
            this.valueProducer.Size = new System.Drawing.Size(308, 32);
            // 
            // panelBasicDirector
            // 
            this.panelBasicDirector.Controls.Add(this.valueDirector);
            this.panelBasicDirector.Controls.Add(labelDirector);
            this.panelBasicDirector.Location = new System.Drawing.Point(8, 330);
            this.panelBasicDirector.Name = "panelBasicDirector";
            this.panelBasicDirector.Size = new System.Drawing.Size(442, 32);
            // 
            // valueDirector
            // 
            this.valueDirector.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Director", true));
            this.valueDirector.Location = new System.Drawing.Point(134, 0);
            this.valueDirector.Name = "valueDirector";
            this.valueDirector.Size = new System.Drawing.Size(308, 32);
            // 
            // panelBasicFilm
            // 
            this.panelBasicFilm.Controls.Add(this.valueChecked);
            this.panelBasicFilm.Controls.Add(this.valueCategory);
            this.panelBasicFilm.Controls.Add(labelSeen);
            this.panelBasicFilm.Controls.Add(this.labelCategory);
            this.panelBasicFilm.Controls.Add(this.valueCountry);
            this.panelBasicFilm.Controls.Add(this.valueLength);
            this.panelBasicFilm.Controls.Add(labelLength);
            this.panelBasicFilm.Controls.Add(labelCountry);
            this.panelBasicFilm.Controls.Add(this.valueRating);
            this.panelBasicFilm.Controls.Add(labelRating);
            this.panelBasicFilm.Controls.Add(this.valueYearLink);
            this.panelBasicFilm.Controls.Add(labelYear);
            this.panelBasicFilm.Controls.Add(this.valuePictureThumb);
            this.panelBasicFilm.Location = new System.Drawing.Point(7, 43);
            this.panelBasicFilm.Name = "panelBasicFilm";
            this.panelBasicFilm.Size = new System.Drawing.Size(443, 280);
            // 
            // valueChecked
            // 
            this.valueChecked.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Checked", true));
            this.valueChecked.Location = new System.Drawing.Point(317, 0);
            this.valueChecked.Name = "valueChecked";
            this.valueChecked.Size = new System.Drawing.Size(126, 32);
            this.valueChecked.TabIndex = 6;
            this.valueChecked.TabStop = false;
            this.valueChecked.Click += new System.EventHandler(this.valueChecked_Click);
            // 
            // valueCategory
            // 
            this.valueCategory.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Category", true));
            this.valueCategory.Location = new System.Drawing.Point(206, 224);
            this.valueCategory.Name = "valueCategory";
            this.valueCategory.Size = new System.Drawing.Size(237, 32);
            // 
            // valueCountry
            // 
            this.valueCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Country", true));
            this.valueCountry.Location = new System.Drawing.Point(206, 160);
            this.valueCountry.Name = "valueCountry";
            this.valueCountry.Size = new System.Drawing.Size(237, 32);
            // 
            // valueLength
            // 
            this.valueLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Length", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.valueLength.Location = new System.Drawing.Point(317, 96);
            this.valueLength.Name = "valueLength";
            this.valueLength.Size = new System.Drawing.Size(126, 32);
            // 
            // valueRating
            // 
            this.valueRating.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Rating", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N1"));
            this.valueRating.Location = new System.Drawing.Point(317, 64);
            this.valueRating.Name = "valueRating";
            this.valueRating.Size = new System.Drawing.Size(126, 32);
            // 
            // valueYearLink
            // 
            this.valueYearLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Year", true));
            this.valueYearLink.Location = new System.Drawing.Point(317, 32);
            this.valueYearLink.Name = "valueYearLink";
            this.valueYearLink.Size = new System.Drawing.Size(126, 32);
            this.valueYearLink.TabIndex = 8;
            this.valueYearLink.TabStop = false;
            this.valueYearLink.Click += new System.EventHandler(this.valueYearLink_Click);
            // 
            // valuePictureThumb
            // 
            this.valuePictureThumb.Location = new System.Drawing.Point(0, 0);
            this.valuePictureThumb.Name = "valuePictureThumb";
            this.valuePictureThumb.Size = new System.Drawing.Size(200, 280);
            this.valuePictureThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.valuePictureThumb.Click += new System.EventHandler(this.valuePictureThumb_Click);
            // 
            // valueFormattedTitle
            // 
            this.valueFormattedTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "FormattedTitle", true));
            this.valueFormattedTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.valueFormattedTitle.Location = new System.Drawing.Point(7, 4);
            this.valueFormattedTitle.Name = "valueFormattedTitle";
            this.valueFormattedTitle.Size = new System.Drawing.Size(443, 36);
            // 
            // tabPicture
            // 
            this.tabPicture.Controls.Add(this.panelPicture);
            this.tabPicture.Location = new System.Drawing.Point(0, 0);
            this.tabPicture.Name = "tabPicture";
            this.tabPicture.Size = new System.Drawing.Size(480, 652);
            this.tabPicture.Text = "Picture";
            // 
            // panelPicture
            // 
            this.panelPicture.AutoScroll = true;
            this.panelPicture.BackColor = System.Drawing.Color.White;
            this.panelPicture.Controls.Add(this.valuePictureCollection);
            this.panelPicture.Controls.Add(this.valuePicture);
            this.panelPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicture.Location = new System.Drawing.Point(0, 0);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(480, 652);
            // 
            // valuePictureCollection
            // 
            this.valuePictureCollection.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.valuePictureCollection.ForeColor = System.Drawing.SystemColors.GrayText;
            this.valuePictureCollection.Location = new System.Drawing.Point(7, 4);
            this.valuePictureCollection.Name = "valuePictureCollection";
            this.valuePictureCollection.Size = new System.Drawing.Size(466, 28);
            this.valuePictureCollection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // valuePicture
            // 
            this.valuePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valuePicture.Location = new System.Drawing.Point(0, 0);
            this.valuePicture.Name = "valuePicture";
            this.valuePicture.Size = new System.Drawing.Size(480, 652);
            this.valuePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.valuePicture.Click += new System.EventHandler(this.valuePicture_Click);
            // 
            // tabDescription
            // 
            this.tabDescription.Controls.Add(this.panelDescription);
            this.tabDescription.Location = new System.Drawing.Point(0, 0);
            this.tabDescription.Name = "tabDescription";
            this.tabDescription.Size = new System.Drawing.Size(472, 658);
            this.tabDescription.Text = "Description";
            // 
            // panelDescription
            // 
            this.panelDescription.AutoScroll = true;
            this.panelDescription.BackColor = System.Drawing.Color.White;
            this.panelDescription.Controls.Add(this.valueDescription);
            this.panelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDescription.Location = new System.Drawing.Point(0, 0);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Size = new System.Drawing.Size(472, 658);
            // 
            // valueDescription
            // 
            this.valueDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Description", true));
            this.valueDescription.Location = new System.Drawing.Point(7, 4);
            this.valueDescription.Name = "valueDescription";
            this.valueDescription.Size = new System.Drawing.Size(443, 648);
            // 
            // tabComments
            // 
            this.tabComments.Controls.Add(this.panelComments);
            this.tabComments.Location = new System.Drawing.Point(0, 0);
            this.tabComments.Name = "tabComments";
            this.tabComments.Size = new System.Drawing.Size(472, 658);
            this.tabComments.Text = "Comments";
            // 
            // panelComments
            // 
            this.panelComments.AutoScroll = true;
            this.panelComments.BackColor = System.Drawing.Color.White;
            this.panelComments.Controls.Add(this.valueComments);
            this.panelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComments.Location = new System.Drawing.Point(0, 0);
            this.panelComments.Name = "panelComments";
            this.panelComments.Size = new System.Drawing.Size(472, 658);
            // 
            // valueComments
            // 
            this.valueComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Comments", true));
            this.valueComments.Location = new System.Drawing.Point(7, 4);
            this.valueComments.Name = "valueComments";
            this.valueComments.Size = new System.Drawing.Size(443, 648);
            // 
            // tabTechnical
            // 
            this.tabTechnical.Controls.Add(this.panelTechnical);
            this.tabTechnical.Location = new System.Drawing.Point(0, 0);
            this.tabTechnical.Name = "tabTechnical";
            this.tabTechnical.Size = new System.Drawing.Size(472, 658);
            this.tabTechnical.Text = "Technical";
            // 
            // panelTechnical
            // 
            this.panelTechnical.AutoScroll = true;
            this.panelTechnical.BackColor = System.Drawing.Color.White;
            this.panelTechnical.Controls.Add(this.valueMediaTypeLink);
            this.panelTechnical.Controls.Add(this.valueMediaLabelLink);
            this.panelTechnical.Controls.Add(this.valueAudioBitrate);
            this.panelTechnical.Controls.Add(this.valueVideoBitrate);
            this.panelTechnical.Controls.Add(this.valueDisks);
            this.panelTechnical.Controls.Add(this.valueSize);
            this.panelTechnical.Controls.Add(this.valueFramerate);
            this.panelTechnical.Controls.Add(this.valueResolution);
            this.panelTechnical.Controls.Add(this.valueAudioFormat);
            this.panelTechnical.Controls.Add(this.valueVideoFormatLink);
            this.panelTechnical.Controls.Add(this.panelTechnicalBorrower);
            this.panelTechnical.Controls.Add(this.valueSource);
            this.panelTechnical.Controls.Add(this.panelTechnicalSubtitles);
            this.panelTechnical.Controls.Add(this.panelTechnicalLanguages);
            this.panelTechnical.Controls.Add(labelDisks);
            this.panelTechnical.Controls.Add(labelSize);
            this.panelTechnical.Controls.Add(labelFramerate);
            this.panelTechnical.Controls.Add(labelResolution);
            this.panelTechnical.Controls.Add(labelAudioFormat);
            this.panelTechnical.Controls.Add(labelVideoFormat);
            this.panelTechnical.Controls.Add(labelSource);
            this.panelTechnical.Controls.Add(labelMediaType);
            this.panelTechnical.Controls.Add(labelMediaLabel);
            this.panelTechnical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTechnical.Location = new System.Drawing.Point(0, 0);
            this.panelTechnical.Name = "panelTechnical";
            this.panelTechnical.Size = new System.Drawing.Size(472, 658);
            // 
            // valueMediaTypeLink
            // 
            this.valueMediaTypeLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "MediaType", true));
            this.valueMediaTypeLink.Location = new System.Drawing.Point(201, 36);
            this.valueMediaTypeLink.Name = "valueMediaTypeLink";
            this.valueMediaTypeLink.Size = new System.Drawing.Size(249, 32);
            this.valueMediaTypeLink.TabIndex = 70;
            this.valueMediaTypeLink.TabStop = false;
            this.valueMediaTypeLink.Click += new System.EventHandler(this.valueMediaTypeLink_Click);
            // 
            // valueMediaLabelLink
            // 
            this.valueMediaLabelLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "MediaLabel", true));
            this.valueMediaLabelLink.Location = new System.Drawing.Point(201, 4);
            this.valueMediaLabelLink.Name = "valueMediaLabelLink";
            this.valueMediaLabelLink.Size = new System.Drawing.Size(249, 32);
            this.valueMediaLabelLink.TabIndex = 47;
            this.valueMediaLabelLink.TabStop = false;
            this.valueMediaLabelLink.Click += new System.EventHandler(this.valueMediaLabelLink_Click);
            // 
            // valueAudioBitrate
            // 
            this.valueAudioBitrate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "AudioBitrate", true));
            this.valueAudioBitrate.Location = new System.Drawing.Point(201, 196);
            this.valueAudioBitrate.Name = "valueAudioBitrate";
            this.valueAudioBitrate.Size = new System.Drawing.Size(249, 32);
            // 
            // valueVideoBitrate
            // 
            this.valueVideoBitrate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "VideoBitrate", true));
            this.valueVideoBitrate.Location = new System.Drawing.Point(201, 132);
            this.valueVideoBitrate.Name = "valueVideoBitrate";
            this.valueVideoBitrate.Size = new System.Drawing.Size(249, 32);
            // 
            // valueDisks
            // 
            this.valueDisks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Disks", true));
            this.valueDisks.Location = new System.Drawing.Point(201, 324);
            this.valueDisks.Name = "valueDisks";
            this.valueDisks.Size = new System.Drawing.Size(249, 32);
            // 
            // valueSize
            // 
            this.valueSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Size", true));
            this.valueSize.Location = new System.Drawing.Point(201, 292);
            this.valueSize.Name = "valueSize";
            this.valueSize.Size = new System.Drawing.Size(249, 32);
            // 
            // valueFramerate
            // 
            this.valueFramerate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Framerate", true));
            this.valueFramerate.Location = new System.Drawing.Point(201, 260);
            this.valueFramerate.Name = "valueFramerate";
            this.valueFramerate.Size = new System.Drawing.Size(249, 32);
            // 
            // valueResolution
            // 
            this.valueResolution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Resolution", true));
            this.valueResolution.Location = new System.Drawing.Point(201, 228);
            this.valueResolution.Name = "valueResolution";
            this.valueResolution.Size = new System.Drawing.Size(249, 32);
            // 
            // valueAudioFormat
            // 
            this.valueAudioFormat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "AudioFormat", true));
            this.valueAudioFormat.Location = new System.Drawing.Point(201, 164);
            this.valueAudioFormat.Name = "valueAudioFormat";
            this.valueAudioFormat.Size = new System.Drawing.Size(249, 32);
            // 
            // valueVideoFormatLink
            // 
            this.valueVideoFormatLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "VideoFormat", true));
            this.valueVideoFormatLink.Location = new System.Drawing.Point(201, 100);
            this.valueVideoFormatLink.Name = "valueVideoFormatLink";
            this.valueVideoFormatLink.Size = new System.Drawing.Size(249, 32);
            this.valueVideoFormatLink.TabIndex = 78;
            this.valueVideoFormatLink.TabStop = false;
            this.valueVideoFormatLink.Click += new System.EventHandler(this.valueVideoFormatLink_Click);
            // 
            // panelTechnicalBorrower
            // 
            this.panelTechnicalBorrower.Controls.Add(this.valueBorrowerLink);
            this.panelTechnicalBorrower.Controls.Add(labelBorrower);
            this.panelTechnicalBorrower.Location = new System.Drawing.Point(7, 420);
            this.panelTechnicalBorrower.Name = "panelTechnicalBorrower";
            this.panelTechnicalBorrower.Size = new System.Drawing.Size(443, 32);
            // 
            // valueBorrowerLink
            // 
            this.valueBorrowerLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Borrower", true));
            this.valueBorrowerLink.Location = new System.Drawing.Point(194, 0);
            this.valueBorrowerLink.Name = "valueBorrowerLink";
            this.valueBorrowerLink.Size = new System.Drawing.Size(249, 32);
            this.valueBorrowerLink.TabIndex = 0;
            this.valueBorrowerLink.TabStop = false;
            this.valueBorrowerLink.Click += new System.EventHandler(this.valueBorrowerLink_Click);
            // 
            // valueSource
            // 
            this.valueSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Source", true));
            this.valueSource.Location = new System.Drawing.Point(201, 68);
            this.valueSource.Name = "valueSource";
            this.valueSource.Size = new System.Drawing.Size(249, 32);
            // 
            // panelTechnicalSubtitles
            // 
            this.panelTechnicalSubtitles.Controls.Add(this.valueSubtitles);
            this.panelTechnicalSubtitles.Controls.Add(labelSubtitles);
            this.panelTechnicalSubtitles.Location = new System.Drawing.Point(7, 388);
            this.panelTechnicalSubtitles.Name = "panelTechnicalSubtitles";
            this.panelTechnicalSubtitles.Size = new System.Drawing.Size(443, 32);
            // 
            // valueSubtitles
            // 
            this.valueSubtitles.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Subtitles", true));
            this.valueSubtitles.Location = new System.Drawing.Point(194, 0);
            this.valueSubtitles.Name = "valueSubtitles";
            this.valueSubtitles.Size = new System.Drawing.Size(249, 32);
            // 
            // panelTechnicalLanguages
            // 
            this.panelTechnicalLanguages.Controls.Add(this.valueLanguages);
            this.panelTechnicalLanguages.Controls.Add(labelLanguages);
            this.panelTechnicalLanguages.Location = new System.Drawing.Point(7, 356);
            this.panelTechnicalLanguages.Name = "panelTechnicalLanguages";
            this.panelTechnicalLanguages.Size = new System.Drawing.Size(443, 32);
            // 
            // valueLanguages
            // 
            this.valueLanguages.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moviesBindingSource, "Languages", true));
            this.valueLanguages.Location = new System.Drawing.Point(194, 0);
            this.valueLanguages.Name = "valueLanguages";
            this.valueLanguages.Size = new System.Drawing.Size(249, 32);
            // 
            // moviesTableAdapter
            // 
            this.moviesTableAdapter.ClearBeforeFill = true;
            // 
            // FormMovieDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.MovieDetailsTabs);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenuMovieDetails;
            this.Name = "FormMovieDetails";
            this.Text = "Details";
            this.MovieDetailsTabs.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.panelBasic.ResumeLayout(false);
            this.panelBasicActors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moviesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pocket_AMC_ReaderDataSetDetails)).EndInit();
            this.panelBasicProducer.ResumeLayout(false);
            this.panelBasicDirector.ResumeLayout(false);
            this.panelBasicFilm.ResumeLayout(false);
            this.tabPicture.ResumeLayout(false);
            this.panelPicture.ResumeLayout(false);
            this.tabDescription.ResumeLayout(false);
            this.panelDescription.ResumeLayout(false);
            this.tabComments.ResumeLayout(false);
            this.panelComments.ResumeLayout(false);
            this.tabTechnical.ResumeLayout(false);
            this.panelTechnical.ResumeLayout(false);
            this.panelTechnicalBorrower.ResumeLayout(false);
            this.panelTechnicalSubtitles.ResumeLayout(false);
            this.panelTechnicalLanguages.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
