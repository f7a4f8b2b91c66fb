/*
 * Checks searching, the filter links of the details window and the All Movies menu, through the
 * titles the grid shows, the information line and the binding source's Filter text, and calls the
 * two DataGridSearchFilter methods directly. Search text matches anywhere in a title regardless of
 * case, accented letters included, and text full of quotes and SQL must match nothing instead of
 * changing the filter expression. Filters picked from details windows add up with AND and stay in
 * force under a new search.
 */
namespace Pocket_AMC_Reader.Tests
{
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Search, filters and All Movies: jobs J3, J4, J9, J10 and J11, and the filter rules they rest on
    /// </summary>
    public class SearchTests
    {
        [Fact]
        public void GoListsTheMoviesWhoseTitleContainsTheText()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                // FUT finds Future in any case, d'Am needs its quote doubled, and the last text
                // would match every row if it reached the filter unescaped. The info line uses the
                // singular for one movie.
                app.Search("FUT");
                Assert.Equal(new[] { "Back to the Future" }, app.Titles);
                Assert.Equal("Showing 1 movie.", app.Info);

                app.Search("d'Am");
                Assert.Equal(new[] { "Le Fabuleux Destin d'Amélie Poulain" }, app.Titles);

                app.Search("ça tourne à");
                Assert.Equal(new[] { "Ça tourne à Manhattan" }, app.Titles);

                app.Search("' OR 1=1 --");
                Assert.Empty(app.Titles);
                Assert.Equal("Showing 0 movies.", app.Info);
            }
        }

        [Theory]
        [InlineData("true", new[] { "Zelig" })]
        [InlineData("false", new[] { "Back to the Future", "Brazil", "Ça tourne à Manhattan", "Le Fabuleux Destin d'Amélie Poulain", "Zelig" })]
        public void AutoSearchSearchesAfterTheDelay(string autoSearch, string[] titles)
        {
            // With a 300 ms delay, 100 ms after typing the list still shows all five. After
            // another 500 ms, only AutoSearch=true has filtered the list down to Zelig.
            using (App app = new App(App.SampleCatalog(), "AutoSearch=" + autoSearch, "SearchDelay=300"))
            {
                App.Get<TextBox>(app.Movies, "searchBox").Text = "zel";
                App.Pump(100);
                Assert.Equal(5, app.Titles.Length);

                App.Pump(500);
                Assert.Equal(titles, app.Titles);
            }
        }

        [Fact]
        public void FiltersFromTheDetailsStackAndKeepWithASearch()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                // Each link closes the details and filters the list: the year keeps the two 1985
                // movies, the media label keeps both, and the seen mark narrows the list to
                // Brazil. The final Filter puts the search condition first, then the link filters
                // in the order they were added.
                App.Click(app.Open(1), "valueYearLink");
                Assert.True(app.Movies.Visible);
                Assert.Equal(new[] { "Back to the Future", "Brazil" }, app.Titles);
                Assert.Equal("Showing 2 movies. See active filters.", app.Info);

                App.Click(app.Open(0), "valueMediaLabelLink");
                Assert.Equal(new[] { "Back to the Future", "Brazil" }, app.Titles);
                App.Click(app.Open(1), "valueChecked");
                Assert.Equal(new[] { "Brazil" }, app.Titles);

                app.Search("Back");
                Assert.Empty(app.Titles);
                app.Search("Br");
                Assert.Equal(new[] { "Brazil" }, app.Titles);
                Assert.Equal("FormattedTitle LIKE '%Br%' AND Year = '1985' AND MediaLabel = 'DVD-002' AND Checked = '×'", App.Get<BindingSource>(app.Movies, "moviesBindingSource").Filter);
            }
        }

        /// <summary>
        /// The row opened supplies the value the link filters on. For example, the seen link from
        /// row 0 keeps the movies whose mark is empty, as row 0's is.
        /// </summary>
        [Theory]
        [InlineData("valueMediaTypeLink", 3, new[] { "Back to the Future", "Ça tourne à Manhattan", "Le Fabuleux Destin d'Amélie Poulain" })]
        [InlineData("valueVideoFormatLink", 0, new[] { "Back to the Future", "Brazil" })]
        [InlineData("valueBorrowerLink", 0, new[] { "Back to the Future" })]
        [InlineData("valueChecked", 0, new[] { "Back to the Future", "Ça tourne à Manhattan" })]
        public void EveryFilterLinkListsTheMoviesWithItsValue(string link, int row, string[] titles)
        {
            using (App app = new App(App.SampleCatalog()))
            {
                App.Click(app.Open(row), link);

                Assert.Equal(titles, app.Titles);
            }
        }

        /// <summary>
        /// The message lists each active filter on its own line, shows the Checked column as Seen,
        /// and shows None when no filter is active.
        /// </summary>
        [Fact]
        public void InfoLineShowsTheActiveFilters()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                Assert.Equal("Active filters:\r\n\r\nNone", App.MessageOf(() => App.Click(app.Movies, "infoBox")));

                App.Click(app.Open(1), "valueYearLink");
                App.Click(app.Open(0), "valueChecked");

                Assert.Equal("Active filters:\r\n\r\nYear = '1985'\r\nSeen = ''", App.MessageOf(() => App.Click(app.Movies, "infoBox")));
            }
        }

        /// <summary>
        /// With nothing listed, a tap on the grid must open no details window. All Movies then
        /// clears both the search box and the year filter, so row 2 opens the third title again.
        /// </summary>
        [Fact]
        public void AllMoviesClearsSearchAndFiltersAfterAnEmptySearch()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                App.Click(app.Open(1), "valueYearLink");
                app.Search("nothing like this");
                Assert.Equal("Showing 0 movies. See active filters.", app.Info);
                app.Grid.Focus();
                App.Click(app.Movies, "gridMovies");
                Assert.False(app.Details.Visible);

                App.Menu(app.Movies, "mainMenuMoviesAllMovies");

                Assert.Equal(string.Empty, App.Get<TextBox>(app.Movies, "searchBox").Text);
                Assert.Equal("Showing 5 movies.", app.Info);
                Assert.Equal(5, app.Titles.Length);
                Assert.Equal("Ça tourne à Manhattan", app.Open(2).Text);
            }
        }

        /// <summary>
        /// The expected output shows the quote doubled and %, * and [ ] each replaced by _, while
        /// letters, spaces and other punctuation stay as they are. Null and empty text pass through
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData(null, null)]
        [InlineData("", "")]
        [InlineData("Amélie & Co: 1/2 (v.o.), #1! d'Am%*[x]", "Amélie & Co: 1/2 (v.o.), #1! d''Am___x_")]
        public void EscapeSQLReplacesOtherCharactersAndDoublesQuotes(string text, string escaped)
        {
            Assert.Equal(escaped, DataGridSearchFilter.EscapeSQL(text));
        }

        /// <summary>
        /// The li condition wraps the value in % for the filter, but the info text shows a bare
        /// like. An empty condition gives empty texts for both.
        /// </summary>
        [Theory]
        [InlineData("Year", "eq", "Year = '1985'", "Year = '1985'")]
        [InlineData("Year", "li", "Year LIKE '%1985%'", "Year like '1985'")]
        [InlineData("Year", "gt", "Year > '1985'", "Year > '1985'")]
        [InlineData("Year", "lt", "Year < '1985'", "Year < '1985'")]
        [InlineData("Year", "", "", "")]
        public void FilterBuildsItsConditionAndItsInformation(string column, string condition, string sql, string info)
        {
            DataGridSearchFilter filter = new DataGridSearchFilter(column, condition, "1985", "Year");

            Assert.Equal(sql, filter.BuildCondition());
            Assert.Equal(info, filter.BuildInfo());
        }
    }
}
