namespace Pocket_AMC_Reader
{
    /// <summary>
    /// Typed dataset of the movie details: the same Movies table as the movie list, filled with one movie
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Pocket_AMC_ReaderDataSetDetails : Pocket_AMC_ReaderDataSet
    {
    }
}
