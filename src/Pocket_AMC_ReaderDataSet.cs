namespace Pocket_AMC_Reader
{
    using System.Data;

    /// <summary>
    /// Typed dataset of the movie list
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Pocket_AMC_ReaderDataSet : DataSet
    {
        /// <summary>
        /// The Movies table
        /// </summary>
        private MoviesDataTable tableMovies;

        /// <summary>
        /// Initializes a new instance of the Pocket_AMC_ReaderDataSet class.
        /// </summary>
        public Pocket_AMC_ReaderDataSet()
        {
            // The DataSet owns this single instance. Movies returns the same one, so rows filled
            // through either reference are the same rows.
            this.tableMovies = new MoviesDataTable();
            this.Tables.Add(this.tableMovies);
        }

        /// <summary>
        /// Gets the Movies table
        /// </summary>
        public MoviesDataTable Movies
        {
            get
            {
                return this.tableMovies;
            }
        }

        /// <summary>
        /// The Movies table, with the columns of table Movies in the database
        /// </summary>
        public class MoviesDataTable : DataTable
        {
            /// <summary>
            /// Initializes a new instance of the MoviesDataTable class.
            /// </summary>
            public MoviesDataTable() : base("Movies")
            {
                // These names must match the columns the adapters select and map. Otherwise Fill
                // adds extra columns instead of filling these. Order does not matter, as Fill
                // matches columns by name.
                this.Columns.Add("ID", typeof(long));
                this.Columns.Add("Number", typeof(long));
                this.Columns.Add("Rating", typeof(double));
                this.Columns.Add("Year", typeof(long));
                this.Columns.Add("Length", typeof(long));

                // Every column that is not numeric is typed as text, including ones such as
                // Checked, Size and Disks.
                string[] textColumns = 
                {
                    "Checked", "FormattedTitle", "MediaLabel", "MediaType", "Source", "Borrower", "OriginalTitle", "Director",
                    "Producer", "Country", "Category", "Actors", "URL", "Description", "Comments", "VideoFormat", "VideoBitrate",
                    "AudioFormat", "AudioBitrate", "Resolution", "Framerate", "Languages", "Subtitles", "Size", "Disks", "Picture"
                };

                foreach (string column in textColumns)
                {
                    this.Columns.Add(column, typeof(string));
                }
            }
        }
    }
}
