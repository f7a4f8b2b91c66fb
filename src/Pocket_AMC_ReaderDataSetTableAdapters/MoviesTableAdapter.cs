namespace Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetTableAdapters
{
    using System.Data.SQLite;

    /// <summary>
    /// Represents the movie list data: the movie details adapter, filled with every movie
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MoviesTableAdapter : Pocket_AMC_Reader.Pocket_AMC_ReaderDataSetDetailsTableAdapters.MoviesTableAdapter
    {
        /// <summary>
        /// Fills the table with every movie of the database.
        /// </summary>
        /// <param name="dataTable">Table to fill</param>
        /// <returns>Number of movies</returns>
        public virtual int Fill(Pocket_AMC_ReaderDataSet.MoviesDataTable dataTable)
        {
            // A new unfiltered command replaces the shared select command on each call. The base
            // Fill and GetData set their own command back, so the two may be called in any order.
            this.Adapter.SelectCommand = new SQLiteCommand("SELECT * FROM Movies", this.Connection);
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }

            return this.Adapter.Fill(dataTable);
        }
    }
}
