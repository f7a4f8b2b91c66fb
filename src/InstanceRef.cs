namespace Pocket_AMC_Reader
{
    using System.Data.Common;
    using System.Windows.Forms;

    /// <summary>
    /// Provides a way to store references to the main form and other classes, so that they become an object called by the classes when needed
    /// </summary>
    public class InstanceRef
    {
        /// <summary>
        /// Reference to the FormMovies
        /// </summary>
        private FormMovies ref_FormMovies;

        /// <summary>
        /// Reference to FormMovieDetails
        /// </summary>
        private FormMovieDetails ref_FormMovieDetails;

        /// <summary>
        /// Reference to the Settings class
        /// </summary>
        private Settings ref_Settings;

        /// <summary>
        /// Reference to the DB connection
        /// </summary>
        private DbConnection ref_DB;

        /// <summary>
        /// Reference to the DB connection string
        /// </summary>
        private string ref_ConnectionString;

        /// <summary>
        /// Reference to the search timer
        /// </summary>
        private Timer ref_SearchTimer;

        /// <summary>
        /// Gets or sets a reference to FormMovies
        /// </summary>
        public FormMovies FormMovies 
        {
            // Every reference starts as null, and callers must assign it before another class
            // reads it through this object.
            get 
            {
                return this.ref_FormMovies;
            }

            set 
            {
                // Any value is stored as given, null included, and the form it replaces is not
                // closed or disposed.
                this.ref_FormMovies = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to FormMovieDetails
        /// </summary>
        public FormMovieDetails FormMovieDetails
        {
            get
            {
                return this.ref_FormMovieDetails;
            }

            set
            {
                this.ref_FormMovieDetails = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to Settings class
        /// </summary>
        public Settings Settings 
        {
            get 
            {
                return this.ref_Settings;
            }

            set 
            {
                this.ref_Settings = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to DB connection
        /// </summary>
        public DbConnection DB 
        {
            get 
            {
                // Returns null until a connection is assigned; this class never creates, opens or
                // closes one.
                return this.ref_DB;
            }

            set 
            {
                // Assigning a connection leaves ConnectionString unchanged, so the two stay
                // consistent only if callers set both.
                this.ref_DB = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to DB connection string
        /// </summary>
        public string ConnectionString 
        {
            get 
            {
                return this.ref_ConnectionString;
            }

            set 
            {
                // Changing the string does not touch any connection already held in DB.
                this.ref_ConnectionString = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the search timer
        /// </summary>
        public Timer SearchTimer 
        {
            get 
            {
                return this.ref_SearchTimer;
            }

            set 
            {
                // Replacing the timer neither stops nor disposes the previous one.
                this.ref_SearchTimer = value;
            }
        }
    }
}
