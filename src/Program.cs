namespace Pocket_AMC_Reader
{
    using System.Data.SQLite;
    using System.Windows.Forms;

    /// <summary>
    /// Provides the program's initial pathway.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The program's starting point.
        /// </summary>
        private static void Main()
        {
            // Blocks in the message loop until FormMovies closes; the program ends once Main
            // returns.
            Application.Run(new FormMovies());
        }
    }
}
