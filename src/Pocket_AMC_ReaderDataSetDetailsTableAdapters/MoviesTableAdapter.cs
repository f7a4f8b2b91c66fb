/*
 * Loads one movie's details, picked by its ID, from the SQLite Movies table into a typed details
 * table. The connection, the data adapter and the one-command array are each built on first
 * access. The select command takes its connection from the Connection property when it is created,
 * and setting Connection later repoints every command already built. Fill and GetData both install
 * that command as the adapter's select command and bind the ID before reading, so neither depends
 * on an earlier call.
 */
namespace Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetDetailsTableAdapters 
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;

    /// <summary>
    /// Represents the movie details data
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class MoviesTableAdapter : Component 
    {
        /// <summary>
        /// Created by InitAdapter the first time Adapter is read; it holds the table mapping but
        /// has no select command until Fill or GetData sets one.
        /// </summary>
        private SQLiteDataAdapter _adapter;
        /// <summary>
        /// Null until it is assigned through Connection or the getter builds a default one with
        /// InitConnection.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// Holds one entry: index 0 is the select-by-ID query that Fill and GetData run.
        /// </summary>
        private SQLiteCommand[] _commandCollection;
        /// <summary>
        /// When true, Fill empties the target table before reading; the constructor sets it to
        /// true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Initializes a new instance of the <see cref="MoviesTableAdapter" /> class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MoviesTableAdapter() 
        {
            this.ClearBeforeFill = true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SQLiteDataAdapter Adapter 
        {
            get 
            {
                if ((this._adapter == null)) 
                {
                    this.InitAdapter();
                }

                return this._adapter;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SQLiteConnection Connection 
        {
            get 
            {
                if ((this._connection == null)) 
                {
                    this.InitConnection();
                }

                return this._connection;
            }
            set 
            {
                // The field is assigned before the adapter and commands are touched: the first
                // read of CommandCollection runs InitCommandCollection, which reads Connection and
                // would otherwise build the default connection instead of taking value.
                this._connection = value;
                // This class never assigns insert, delete or update commands, so they stay null
                // unless they are set from outside.
                if ((this.Adapter.InsertCommand != null)) 
                {
                    this.Adapter.InsertCommand.Connection = value;
                }

                if ((this.Adapter.DeleteCommand != null)) 
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }

                if ((this.Adapter.UpdateCommand != null)) 
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }

                // Reading CommandCollection here may build the select command for the first time,
                // and that command then gets value at once.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) 
                {
                    if ((this.CommandCollection[i] != null)) 
                    {
                        ((SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SQLiteCommand[] CommandCollection
        {
            get 
            {
                if ((this._commandCollection == null)) 
                {
                    this.InitCommandCollection();
                }

                return this._commandCollection;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the result table should be cleared before filling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill 
        {
            get 
            {
                return this._clearBeforeFill;
            }

            set 
            {
                this._clearBeforeFill = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() 
        {
            this._adapter = new SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name the data adapter gives the first result set, so mapping it to
            // "Movies" makes Fill write into the typed table of that name; every column maps to
            // the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Movies";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Number", "Number");
            tableMapping.ColumnMappings.Add("FormattedTitle", "FormattedTitle");
            tableMapping.ColumnMappings.Add("MediaLabel", "MediaLabel");
            tableMapping.ColumnMappings.Add("MediaType", "MediaType");
            tableMapping.ColumnMappings.Add("Source", "Source");
            tableMapping.ColumnMappings.Add("Borrower", "Borrower");
            tableMapping.ColumnMappings.Add("Rating", "Rating");
            tableMapping.ColumnMappings.Add("OriginalTitle", "OriginalTitle");
            tableMapping.ColumnMappings.Add("Director", "Director");
            tableMapping.ColumnMappings.Add("Producer", "Producer");
            tableMapping.ColumnMappings.Add("Country", "Country");
            tableMapping.ColumnMappings.Add("Category", "Category");
            tableMapping.ColumnMappings.Add("Year", "Year");
            tableMapping.ColumnMappings.Add("Length", "Length");
            tableMapping.ColumnMappings.Add("Actors", "Actors");
            tableMapping.ColumnMappings.Add("URL", "URL");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("Comments", "Comments");
            tableMapping.ColumnMappings.Add("VideoFormat", "VideoFormat");
            tableMapping.ColumnMappings.Add("VideoBitrate", "VideoBitrate");
            tableMapping.ColumnMappings.Add("AudioFormat", "AudioFormat");
            tableMapping.ColumnMappings.Add("AudioBitrate", "AudioBitrate");
            tableMapping.ColumnMappings.Add("Resolution", "Resolution");
            tableMapping.ColumnMappings.Add("Framerate", "Framerate");
            tableMapping.ColumnMappings.Add("Languages", "Languages");
            tableMapping.ColumnMappings.Add("Subtitles", "Subtitles");
            tableMapping.ColumnMappings.Add("Size", "Size");
            tableMapping.ColumnMappings.Add("Disks", "Disks");
            tableMapping.ColumnMappings.Add("Picture", "Picture");
            tableMapping.ColumnMappings.Add("Checked", "Checked");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() 
        {
            // This fixed default is used only when no connection was assigned before the first
            // read of Connection, so callers that need another database must set Connection first.
            this._connection = new SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = "data source=\"D:\\Documents\\Visual Studio 2008\\Projects\\Pocket AMC Reader\\Pocket AMC " +
                "Reader\\Pocket AMC Reader.db3\"";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() 
        {
            // The query reads every listed column of the Movies rows whose ID equals @ID; an ID
            // that no row has gives an empty result.
            this._commandCollection = new SQLiteCommand[1];
            this._commandCollection[0] = new SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT        ID, Number, Checked, FormattedTitle, MediaLabel, MediaType, Source, Bo" +
                "rrower, Rating, OriginalTitle, Director, Producer, Country, Category, Year, Leng" +
                "th, Actors, \r\n                         URL, Description, Comments, VideoForm" +
                "at, VideoBitrate, AudioFormat, AudioBitrate, Resolution, Framerate, Languages, S" +
                "ubtitles, Size, Disks, Picture\r\nFROM            Movies\r\nWHERE        (ID = @ID" +
                ")";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            // @ID is bound as a 64-bit integer, matching the long that Fill and GetData write into
            // Parameters[0] before each query.
            SQLiteParameter param = new SQLiteParameter();
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.SourceColumn = "ID";
            ((SQLiteParameterCollection)(this._commandCollection[0].Parameters)).Add(param);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(Pocket_AMC_ReaderDataSetDetails.MoviesDataTable dataTable, long ID) 
        {
            // This is reassigned on every call so the adapter runs the by-ID query even if its
            // SelectCommand was changed in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(ID));
            // Clearing first makes the table hold only the requested movie: Fill(table, 5)
            // followed by Fill(table, 7) leaves just the rows read for ID 7.
            if ((this.ClearBeforeFill == true)) 
            {
                dataTable.Clear();
            }

            // The adapter's count of rows is passed back, which is 0 when no movie has that ID.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual Pocket_AMC_ReaderDataSetDetails.MoviesDataTable GetData(long ID) 
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(ID));
            // The table is new on each call, so ClearBeforeFill is not consulted, and the row
            // count from Fill is discarded.
            Pocket_AMC_ReaderDataSetDetails.MoviesDataTable dataTable = new Pocket_AMC_ReaderDataSetDetails.MoviesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
