/*
 * Drives the movie details window through App. Each test starts the program on a fresh copy of the
 * sample catalog, opens a movie by setting the grid's current row and tapping the grid, then reads
 * the details form's private controls by field name. The tests cover the fields shown, how
 * settings change the rating and the starting tab, how picture taps cycle the cover images or
 * return to the first tab, the Next menu that walks the list, and Back. Because App reaches fields
 * through reflection, renaming a control on the form breaks these tests at run time, not at
 * compile time.
 */
namespace Pocket_AMC_Reader.Tests
{
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The movie details window: jobs J5, J6, J7 and J8
    /// </summary>
    public class MovieDetailsTests
    {
        /// <summary>
        /// Row 1 of the title-sorted list is Brazil, so every expected text below belongs to that
        /// movie of the sample catalog. Opening the details must hide the main window and start on
        /// tab 0.
        /// </summary>
        [Fact]
        public void FirstOpenShowsEveryFieldOfTheClickedMovie()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                FormMovieDetails details = app.Open(1);

                Assert.True(details.Visible);
                Assert.False(app.Movies.Visible);
                Assert.Equal("Brazil", details.Text);
                Assert.Equal(0, App.Get<TabControl>(details, "MovieDetailsTabs").SelectedIndex);
                // The rating reads 8 because App writes DecimalRatings=false by default, and the
                // length is expected with its " min." unit appended.
                string[] basic = { "Brazil", "Yes", "1985", "8", "142 min.", "United Kingdom", "Science Fiction", "Terry Gilliam", "Jonathan Pryce, Robert De Niro" };
                string[] technical = { "DVD-002", "DivX", "TV", "XviD", "MP3", "980 kbps", "128 kbps", "640x352", "25 FPS", "1400 MB", "2", "English" };
                Assert.Equal(basic, Texts(details, "valueFormattedTitle", "valueChecked", "valueYearLink", "valueRating", "valueLength", "valueCountry", "valueCategory", "valueDirector", "valueActors"));
                Assert.Equal(technical, Texts(details, "valueMediaLabelLink", "valueMediaTypeLink", "valueSource", "valueVideoFormatLink", "valueAudioFormat", "valueVideoBitrate", "valueAudioBitrate", "valueResolution", "valueFramerate", "valueSize", "valueDisks", "valueLanguages"));
                Assert.Equal("A clerk in a dystopian bureaucracy.", App.Get<Label>(details, "valueDescription").Text);
                // Each label that can hold long or wrapped text must be at least one line of its
                // font high. The two Top checks after the loop require the controls below a
                // wrapped label to start under its bottom edge, so they cannot overlap it.
                foreach (string label in new[] { "valueFormattedTitle", "valueCountry", "valueCategory", "valueDirector", "valueActors", "valueDescription", "valueLanguages" })
                {
                    Control value = App.Get<Control>(details, label);
                    Assert.True(value.Height >= value.Font.Height, label + " is " + value.Height + " px high");
                }

                Assert.True(App.Get<Control>(details, "panelBasicFilm").Top >= App.Get<Control>(details, "valueFormattedTitle").Bottom);
                Assert.True(App.Get<Control>(details, "valueCategory").Top >= App.Get<Control>(details, "valueCountry").Bottom);
            }
        }

        /// <summary>
        /// Movie 2 is opened first and its tab is moved to 4 before going back, so the second open
        /// of Brazil shows whether the tab was kept. Only RememberDetailsTab=true keeps index 4,
        /// and only DecimalRatings=true shows 7.8 instead of the whole-number 8.
        /// </summary>
        [Theory]
        [InlineData("DecimalRatings=false", "8", 0)]
        [InlineData("DecimalRatings=true", "7.8", 0)]
        [InlineData("RememberDetailsTab=true", "8", 4)]
        public void SettingsChangeTheRatingAndTheTabShown(string setting, string rating, int tab)
        {
            using (App app = new App(App.SampleCatalog(), setting))
            {
                App.Get<TabControl>(app.Open(2), "MovieDetailsTabs").SelectedIndex = 4;
                App.Menu(app.Details, "mainMenuMovieBack");
                FormMovieDetails details = app.Open(1);

                Assert.Equal(rating, App.Get<Label>(details, "valueRating").Text);
                Assert.Equal(tab, App.Get<TabControl>(details, "MovieDetailsTabs").SelectedIndex);
            }
        }

        /// <summary>
        /// Row 3 is the movie with three cover files. Its thumbnail on the first tab is 200 px
        /// wide, and tapping the thumbnail switches to tab 1.
        /// </summary>
        [Fact]
        public void PictureClicksCycleTheCoverCollection()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                FormMovieDetails details = app.Open(3);
                TabControl tabs = App.Get<TabControl>(details, "MovieDetailsTabs");
                Assert.Equal(200, App.Get<PictureBox>(details, "valuePictureThumb").Image.Width);

                App.Click(details, "valuePictureThumb");
                Assert.Equal(1, tabs.SelectedIndex);

                // Four taps with a three-image collection trace the counter 1 / 3, 2 / 3, 3 / 3
                // and back to 1 / 3 while staying on tab 1. Each image replaced by a tap must be
                // disposed, which AssertDisposed detects through the ArgumentException a disposed
                // Image throws on Width.
                string[] labels = new string[4];
                Image[] shown = new Image[4];
                for (int i = 0; i < labels.Length; i++)
                {
                    labels[i] = App.Get<Label>(details, "valuePictureCollection").Text;
                    shown[i] = App.Get<PictureBox>(details, "valuePicture").Image;
                    App.Click(details, "valuePicture");
                }

                Assert.Equal(new[] { "1 / 3", "2 / 3", "3 / 3", "1 / 3" }, labels);
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.All(shown, AssertDisposed);
            }
        }

        /// <summary>
        /// Copying one cover under the 23 letters D to Z gives the movie 3 + 23 = 26 cover files,
        /// and the counter must count all 26, so suffixes up to Z are taken.
        /// </summary>
        [Fact]
        public void CoverCollectionTakesEveryLetterUpToZ()
        {
            string catalog = App.SampleCatalog();
            foreach (char letter in "DEFGHIJKLMNOPQRSTUVWXYZ")
            {
                File.Copy(catalog.Replace("catalog.xml", "amelie_C.png"), catalog.Replace("catalog.xml", "amelie_" + letter + ".png"));
            }

            using (App app = new App(catalog))
            {
                Assert.Equal("1 / 26", App.Get<Label>(app.Open(3), "valuePictureCollection").Text);
            }
        }

        /// <summary>
        /// With MultipleCovers=true, row 0 has a single cover shown as 1 / 1. With it false, even
        /// the three-cover movie of row 3 shows no counter. In both cases a tap on the picture
        /// returns to tab 0 instead of cycling.
        /// </summary>
        [Theory]
        [InlineData("MultipleCovers=true", 0, "1 / 1")]
        [InlineData("MultipleCovers=false", 3, "")]
        public void PictureClickWithoutCollectionGoesBackToBasic(string setting, int row, string label)
        {
            using (App app = new App(App.SampleCatalog(), setting))
            {
                FormMovieDetails details = app.Open(row);
                TabControl tabs = App.Get<TabControl>(details, "MovieDetailsTabs");
                tabs.SelectedIndex = 1;

                Assert.Equal(label, App.Get<Label>(details, "valuePictureCollection").Text);
                App.Click(details, "valuePicture");
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        /// <summary>
        /// Brazil has no cover, so the picture is a 380 by 533 bitmap whose centre pixel, at half
        /// of each size, is fully transparent (alpha 0), and the counter label shows a notice
        /// instead.
        /// </summary>
        [Fact]
        public void MovieWithoutCoverShowsABlankPicture()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                FormMovieDetails details = app.Open(1);
                Bitmap picture = (Bitmap)App.Get<PictureBox>(details, "valuePicture").Image;

                Assert.Equal(new Size(380, 533), picture.Size);
                Assert.Equal(0, picture.GetPixel(190, 266).A);
                Assert.Equal("No image available", App.Get<Label>(details, "valuePictureCollection").Text);
            }
        }

        /// <summary>
        /// The year link first filters the list to the two 1985 movies, so from Brazil, Next goes
        /// to Back to the Future and then wraps to Brazil. The loop runs once per listed title, and
        /// the grid selection must end on the movie last shown, row 1.
        /// </summary>
        [Fact]
        public void NextMovieWalksTheListAndWrapsToTheFirst()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                App.Click(app.Open(1), "valueYearLink");
                FormMovieDetails details = app.Open(1);
                string[] titles = new string[app.Titles.Length];
                for (int i = 0; i < titles.Length; i++)
                {
                    App.Menu(details, "mainMenuMovieNext");
                    titles[i] = details.Text;
                }

                Assert.Equal(new[] { "Back to the Future", "Brazil" }, titles);
                Assert.Equal(new[] { false, true }, new[] { 0, 1 }.Select(app.Grid.IsSelected));
            }
        }

        /// <summary>
        /// After Back, no visible child control may remain over the centre of the grid's current
        /// cell. The two images are captured before reopening because the reopen replaces them, and
        /// each must then be disposed.
        /// </summary>
        [Fact]
        public void BackShowsTheListWhereTheSameMovieOpensAgain()
        {
            using (App app = new App(App.SampleCatalog()))
            {
                app.Open(1);
                App.Menu(app.Details, "mainMenuMovieBack");

                Assert.True(app.Movies.Visible);
                Assert.False(app.Details.Visible);
                Rectangle cell = app.Grid.GetCurrentCellBounds();
                Assert.Null(app.Grid.GetChildAtPoint(new Point(cell.X + (cell.Width / 2), cell.Y + (cell.Height / 2)), GetChildAtPointSkip.Invisible));
                Image[] pictures = { App.Get<PictureBox>(app.Details, "valuePicture").Image, App.Get<PictureBox>(app.Details, "valuePictureThumb").Image };
                Assert.Equal("Brazil", app.Open(1).Text);
                Assert.All(pictures, AssertDisposed);
            }
        }

        /// <summary>
        /// Checks that a picture's image memory was released.
        /// </summary>
        private static void AssertDisposed(Image picture)
        {
            Assert.Throws<System.ArgumentException>(() => picture.Width);
        }

        /// <summary>
        /// Reads the texts of labels of a form.
        /// </summary>
        private static string[] Texts(Form form, params string[] labels)
        {
            // Texts come back in the order of the names given, so each caller's expected array
            // lines up field by field.
            return System.Array.ConvertAll(labels, label => App.Get<Control>(form, label).Text);
        }
    }
}
