/*
 * Shows one movie's record on a tabbed details screen and turns a tap on some values into a filter
 * for the movie list. The constructor forces every control to exist and connects the table adapter
 * to the shared connection string from InstanceRef. LoadData must then run for each movie: it
 * fills the dataset, lets the bindings write raw values into the labels, and then rewrites some of
 * those labels. It also loads the cover images and sizes and stacks the multiline fields. The
 * click handlers read that state, either cycling covers or passing a value to the movie list form
 * and hiding this form.
 */
#define _POCKETPC
#undef _PALMOS
#undef _WIN32
#undef _DESKTOP
#undef _UNITTEST

#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.IO;
using Microsoft.WindowsCE.Forms;
using System.Collections;

#endregion

namespace Pocket_AMC_Reader
{
	public partial class FormMovieDetails : Form
	{

        #region Declaration

        /// <summary>
        /// Suffix letters tried in order for extra covers: "cover.jpg" is followed by
        /// "cover_B.jpg", "cover_C.jpg" and so on, so a movie can have at most 26 pictures.
        /// </summary>
        const string ImageSuffix = "BCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Supplies the connection string, the settings read on every load, and the movie list form
        /// that menu and filter actions go back to.
        /// </summary>
        private InstanceRef InstanceRef;
        /// <summary>
        /// Rebuilt on every LoadData and then copied into PicturesCollection, the array the picture
        /// click handler cycles through.
        /// </summary>
        private ArrayList ListPictures = new ArrayList();
        private string[] PicturesCollection;
        private Int32 DisplayedPictureIndex;

        #endregion

        #region Constructor

        public FormMovieDetails(InstanceRef ir)
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();

            // Bind and create the controls of every tab now: Mono binds them only when the form is first shown
            // and fills each one again when it is created, over what LoadData shows
            BindingContext = new BindingContext();
            // The list grows while it is walked, so each control's children are appended and
            // visited in turn, covering every nesting level of tabs and panels.
            ArrayList controls = new ArrayList(Controls);
            for (int i = 0; i < controls.Count; i++)
            {
                // Reading Handle is what forces the native control to be created; the value itself
                // is not needed.
                IntPtr handle = ((Control)controls[i]).Handle;
                controls.AddRange(((Control)controls[i]).Controls);
            }

            // Keep InstanceRef reference
            InstanceRef = ir;

            // Open DB from InstanceRef settings
            this.moviesTableAdapter.Connection.ConnectionString = InstanceRef.ConnectionString;
        }

        #endregion

        #region Loading

        /// <summary>
        /// Fills the dataset with the movie whose key is ID; the adapter clears the table before
        /// filling, so the binding source's current row is this movie. The label edits below run
        /// after the fill, because the bindings write raw values first.
        /// </summary>
        public void LoadData(Int64 ID)
        {
            // Fill resultset
            moviesTableAdapter.Fill(pocket_AMC_ReaderDataSetDetails.Movies, ID);

            // Retrieve data row
            DataRowView MovieRow = (DataRowView)moviesBindingSource.Current;

            // Form title
            this.Text = MovieRow.Row.Field<String>("FormattedTitle").ToString();

            // Select first tab
            if (!InstanceRef.Settings.RememberDetailsTab)
            {
                // When the setting is on, the tab shown for the previous movie stays selected.
                MovieDetailsTabs.SelectedIndex = 0;
            }

            // Scroll panels to top
            panelBasic.AutoScrollPosition = new Point(0, 0);
            panelPicture.AutoScrollPosition = new Point(0, 0);
            panelDescription.AutoScrollPosition = new Point(0, 0);
            panelComments.AutoScrollPosition = new Point(0, 0);
            panelTechnical.AutoScrollPosition = new Point(0, 0);

            // Seen
            valueChecked.Text = ((valueChecked.Text == "") ? "No" : "Yes");

            // Rating
            if (!InstanceRef.Settings.DecimalRatings && valueRating.Text != "")
            {
                // The bound text uses format N1 (7.5 shows "7.5"); here the raw value is rounded
                // with Math.Round's default to-even rule, so 7.5 becomes "8" and 6.5 becomes "6".
                valueRating.Text = Math.Round(MovieRow.Row.Field<Double>("Rating")).ToString();
            }

            // Add measurement units
            if (valueLength.Text != "")
            {
                // Units are added only to non-empty values, so a missing length stays blank
                // instead of showing " min.".
                valueLength.Text += " min.";
            }
            if (valueVideoBitrate.Text != "")
            {
                valueVideoBitrate.Text += " kbps";
            }
            if (valueAudioBitrate.Text != "")
            {
                valueAudioBitrate.Text += " kbps";
            }
            if (valueFramerate.Text != "")
            {
                valueFramerate.Text += " FPS";
            }
            if (valueSize.Text != "")
            {
                valueSize.Text += " MB";
            }

            // Picture
            ListPictures.Clear();
            // Starting from an empty array means a movie without a cover file ends up with length
            // 0 and the label reads "No image available".
            PicturesCollection = (string[])ListPictures.ToArray(typeof(string));
            DisplayedPictureIndex = 0;

            // Previous movie's pictures, released once replaced
            Image previousPicture = valuePicture.Image, previousThumb = valuePictureThumb.Image;

            string filename;
            try
            {
                // A null Picture field makes ToString throw, and Path.Combine may throw on a bad
                // name; either way the catch substitutes a fixed name, and File.Exists then
                // decides what is shown.
                filename = Path.Combine(InstanceRef.Settings.WorkingDirectory, MovieRow.Row.Field<String>("Picture").ToString());
            }
            catch
            {
                filename = Path.Combine(InstanceRef.Settings.WorkingDirectory, "___null");
            }
            if (File.Exists(filename))
            {
                // Add original thumbnail to collection
                ListPictures.Add(filename);

                // Check if collection exists
                if (InstanceRef.Settings.MultipleCovers)
                {
                    string path = Path.GetDirectoryName(filename);
                    string file = Path.GetFileNameWithoutExtension(filename);
                    string ext = Path.GetExtension(filename);

                    // Stops at the first missing suffix, so with cover_B and cover_D but no
                    // cover_C only cover and cover_B are collected.
                    foreach (char c in ImageSuffix)
                    {
                        string thumb = Path.Combine(path, file + "_" + c.ToString() + ext);
                        if (!File.Exists(thumb)){
                            break;
                        }
                        ListPictures.Add(thumb);
                    }
                }

                // Convert list to array
                PicturesCollection = (string[])ListPictures.ToArray(typeof(string));

                // Add to main picture on details page
                valuePicture.Image = new Bitmap(PicturesCollection[0]);

                // Add to thumnail on main page
                valuePictureThumb.Image = new Bitmap(PicturesCollection[0]);

                // Resize dynamically
                valuePictureThumb.Height = (Int32)Math.Floor((Double)valuePictureThumb.Image.Height / valuePictureThumb.Image.Width * valuePictureThumb.Width);
            }
            else
            {
                // Fallback thumbnail/picture
                valuePicture.Image = new Bitmap(380, 533);
                valuePictureThumb.Image = new Bitmap(200, 280);
            }
            // Both images are set together in every load, so after the first load neither is null.
            // They are released only after the new ones are assigned, so the boxes never point at
            // a disposed image.
            if (previousPicture != null)
            {
                previousPicture.Dispose();
                previousThumb.Dispose();
            }

            // Update collection info/navigation label
            if (InstanceRef.Settings.MultipleCovers)
            {
                // Without multiple covers the counter label is never written and keeps the empty
                // text set in InitializeComponent.
                updateImageCollectionInfo();
            }

            // Resize height of multiline controls according to text height, for accurate positioning of surrounding controls

            // Full title
            valueFormattedTitle.Height = CFMeasureString.MeasureString(valueFormattedTitle, valueFormattedTitle.Text, valueFormattedTitle.ClientRectangle).Height;

            // Score, Country, Year
            valueCountry.Height = CFMeasureString.MeasureString(valueCountry, valueCountry.Text, valueCountry.ClientRectangle).Height;

            // Category
            AdjustPosition.PutBelow(valueCountry, labelCategory);
            // Controls are sized and moved top to bottom, each PutBelow anchored on one already
            // sized, so a taller country or category pushes everything after it down.
            valueCategory.Height = CFMeasureString.MeasureString(valueCategory, valueCategory.Text, valueCategory.ClientRectangle).Height;
            AdjustPosition.PutBelow(labelCategory, valueCategory, 0);

            // Resize film panel
            panelBasicFilm.Height = 200 + CFMeasureString.MeasureString(valueCountry, valueCountry.Text, valueCountry.ClientRectangle).Height + CFMeasureString.MeasureString(valueCategory, valueCategory.Text, valueCategory.ClientRectangle).Height;
            if (valuePictureThumb.Height > panelBasicFilm.Height)
            {
                panelBasicFilm.Height = valuePictureThumb.Height + 4;
            }

            // Back to positioning
            AdjustPosition.PutBelow(valueFormattedTitle, panelBasicFilm);

            // Heights, gouping panels with their labels
            valueDirector.Height = CFMeasureString.MeasureString(valueDirector, valueDirector.Text, valueDirector.ClientRectangle).Height;
            // Each row panel takes the height of its value label, so a long cast list makes its
            // panel taller and the next PutBelow starts lower.
            panelBasicDirector.Height = CFMeasureString.MeasureString(valueDirector, valueDirector.Text, valueDirector.ClientRectangle).Height;
            AdjustPosition.PutBelow(panelBasicFilm, panelBasicDirector);
            valueProducer.Height = CFMeasureString.MeasureString(valueProducer, valueProducer.Text, valueProducer.ClientRectangle).Height;
            panelBasicProducer.Height = CFMeasureString.MeasureString(valueProducer, valueProducer.Text, valueProducer.ClientRectangle).Height;
            AdjustPosition.PutBelow(panelBasicDirector, panelBasicProducer);
            valueActors.Height = CFMeasureString.MeasureString(valueActors, valueActors.Text, valueActors.ClientRectangle).Height;
            panelBasicActors.Height = CFMeasureString.MeasureString(valueActors, valueActors.Text, valueActors.ClientRectangle).Height;
            AdjustPosition.PutBelow(panelBasicProducer, panelBasicActors);

            // Description
            valueDescription.Height = CFMeasureString.MeasureString(valueDescription, valueDescription.Text, valueDescription.ClientRectangle).Height;

            // Comments
            valueComments.Height = CFMeasureString.MeasureString(valueComments, valueComments.Text, valueComments.ClientRectangle).Height;

            // Resize panel, subpanels and headers
            valueLanguages.Height = CFMeasureString.MeasureString(valueLanguages, valueLanguages.Text, valueLanguages.ClientRectangle).Height;
            // The languages panel keeps its position from InitializeComponent; only subtitles and
            // borrower are restacked below it, 3 pixels apart.
            panelTechnicalLanguages.Height = CFMeasureString.MeasureString(valueLanguages, valueLanguages.Text, valueLanguages.ClientRectangle).Height;
            valueSubtitles.Height = CFMeasureString.MeasureString(valueSubtitles, valueSubtitles.Text, valueSubtitles.ClientRectangle).Height;
            panelTechnicalSubtitles.Height = CFMeasureString.MeasureString(valueSubtitles, valueSubtitles.Text, valueSubtitles.ClientRectangle).Height;
            AdjustPosition.PutBelow(panelTechnicalLanguages, panelTechnicalSubtitles, 3);
            valueBorrowerLink.Height = CFMeasureString.MeasureString(valueBorrowerLink, valueBorrowerLink.Text, valueBorrowerLink.ClientRectangle).Height;
            panelTechnicalBorrower.Height = CFMeasureString.MeasureString(valueBorrowerLink, valueBorrowerLink.Text, valueBorrowerLink.ClientRectangle).Height;
            AdjustPosition.PutBelow(panelTechnicalSubtitles, panelTechnicalBorrower, 3);

        }

        #endregion

        #region Main menu

        private void mainMenuMovieBack_Click(object sender, EventArgs e)
        {
            returnToMoviesList();
        }

        private void mainMenuMovieNext_Click(object sender, EventArgs e)
        {
            // Choosing the next movie is left to the list form.
            InstanceRef.FormMovies.selectNextMovie();
        }

        #endregion

        #region Interactions

        /// <summary>
        /// With multiple covers and more than one picture, a tap advances through the covers and
        /// wraps: with 3 pictures, index 2 goes back to 0. Otherwise it returns to the Basic tab.
        /// </summary>
        private void valuePicture_Click(object sender, EventArgs e)
        {
            if (InstanceRef.Settings.MultipleCovers)
            {
                if (PicturesCollection.Length > 1)
                {
                    // Take next picture
                    if (DisplayedPictureIndex + 1 < PicturesCollection.Length)
                    {
                        DisplayedPictureIndex++;
                    }
                    else
                    {
                        DisplayedPictureIndex = 0;
                    }

                    // Display next picture, releasing the previous one
                    Image previousPicture = valuePicture.Image;
                    valuePicture.Image = new Bitmap(PicturesCollection[DisplayedPictureIndex]);
                    // Released only after the replacement is assigned, as in LoadData.
                    previousPicture.Dispose();

                    // Update collection info/navigation label
                    updateImageCollectionInfo();
                }
                else
                {
                    // Close picture (only 1 cover)
                    MovieDetailsTabs.SelectedIndex = 0;
                }
            }
            else
            {
                // Close/dismiss big picture
                MovieDetailsTabs.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Tab index 1 is the Picture tab, the second one added to MovieDetailsTabs.
        /// </summary>
        private void valuePictureThumb_Click(object sender, EventArgs e)
        {
            // Open big picture
            MovieDetailsTabs.SelectedIndex = 1;
        }
        #endregion

        #region Filtering

        private void valueChecked_Click(object sender, EventArgs e)
        {
            // Unknown = "" saved "×", No = "" saved "", Yes = "×" unsaved
            string NewValue = (valueChecked.Text == "Yes" ? "×" : "");
            // The stored value, not the displayed "Yes" or "No", becomes the filter value, with
            // "Seen" as the caption.
            InstanceRef.FormMovies.AddFilterValue("Checked", "eq", NewValue, "Seen");
            returnToMoviesList();
        }

        private void valueMediaLabelLink_Click(object sender, EventArgs e)
        {
            // Each link handler follows the same pattern: column name, equality operator, the
            // label's current text and a caption go to the list form, and then this form hides.
            InstanceRef.FormMovies.AddFilterValue("MediaLabel", "eq", valueMediaLabelLink.Text, "Media Label");
            returnToMoviesList();
        }

        private void valueMediaTypeLink_Click(object sender, EventArgs e)
        {
            InstanceRef.FormMovies.AddFilterValue("MediaType", "eq", valueMediaTypeLink.Text, "Media Type");
            returnToMoviesList();
        }

        private void valueBorrowerLink_Click(object sender, EventArgs e)
        {
            InstanceRef.FormMovies.AddFilterValue("Borrower", "eq", valueBorrowerLink.Text, "Borrower");
            returnToMoviesList();
        }

        private void valueVideoFormatLink_Click(object sender, EventArgs e)
        {
            InstanceRef.FormMovies.AddFilterValue("VideoFormat", "eq", valueVideoFormatLink.Text, "Video Format");
            returnToMoviesList();
        }

        private void valueYearLink_Click(object sender, EventArgs e)
        {
            InstanceRef.FormMovies.AddFilterValue("Year", "eq", valueYearLink.Text, "Year");
            returnToMoviesList();
        }

        #endregion

        #region Utils

        /// <summary>
        /// Shows a 1-based position: index 0 of 3 pictures reads "1 / 3".
        /// </summary>
        private void updateImageCollectionInfo()
        {
            if (PicturesCollection.Length > 0)
            {
                valuePictureCollection.Text = (DisplayedPictureIndex + 1).ToString() + " / " + PicturesCollection.Length;
            }
            else
            {
                valuePictureCollection.Text = "No image available";
            }
        }

        /// <summary>
        /// Shared exit for the Back menu item and every filter link.
        /// </summary>
        private void returnToMoviesList()
        {
            // Show parent window
            InstanceRef.FormMovies.Show();
            // Hide this window
            this.Hide();
        }
        #endregion

    }

}
