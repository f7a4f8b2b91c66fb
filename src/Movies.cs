/*
 * Imports the movie catalog from an XML file into the Movies table of the database reached through
 * InstanceRef. The length of the catalog file is compared with the size saved in the Settings
 * table at the last import, and the rest of the work runs only when the two differ. In that case,
 * inside one transaction, every existing movie row is deleted. One reused 30-parameter INSERT then
 * writes a row for each Movie node read from the file, the saved import date and size are updated,
 * and the transaction is committed. Any exception during that work shows a message and ends the
 * application.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;

namespace Pocket_AMC_Reader
{
    // -------------------------------------------------------------------------------------------------------------------------------
    // ---------------------------------- MOVIES ----------------------------------
    // -------------------------------------------------------------------------------------------------------------------------------
    internal class Movies
    {
        /// <summary>
        /// Shared reference supplying both the open database connection (DB) and the loaded
        /// Settings, including the catalog path.
        /// </summary>
        private InstanceRef InstanceRef;

        public Movies(InstanceRef ir)
        {
            InstanceRef = ir;
        }

        public void Load()
        {
        }

        // Load movies from XML
        public void LoadFromXML()
        {
            // Read last import size
            // If import size is different from XML file size, then reload all data
            DbConnection AMC_conn = InstanceRef.DB;
            // The same command object runs the size query, the delete, every insert and both
            // settings updates, with its CommandText replaced between uses.
            DbCommand cmd = AMC_conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM Settings WHERE KeyName = 'LastImportSize'";
            DbDataReader reader = cmd.ExecuteReader();

            // Only the first row is read; the Settings table is expected to hold a LastImportSize
            // row.
            reader.Read();
            // The saved size lives in the ValueBigint column and is narrowed to int before it is
            // compared with the file length.
            int lastImportSize = Convert.ToInt32(reader["ValueBigint"]);
            reader.Close();

            // Read size of catalog XML
            FileInfo catalogFile = new FileInfo(InstanceRef.Settings.DefaultCatalog);

            // The size query above sits outside this try, so a failure there is not caught by the
            // handler below.
            try
            {
                // Only the byte length is compared. For example, a saved 120000 against a file of
                // 120512 bytes triggers a full reload, while any file of exactly 120000 bytes is
                // skipped.
                if (lastImportSize != catalogFile.Length)
                {

                    // Start transaction, delete all movies, insert new movies
                    DbTransaction trans = AMC_conn.BeginTransaction();

                    // Clearing the table first makes the result mirror the catalog; because this
                    // runs inside the transaction, the delete and the inserts become visible
                    // together at commit.
                    cmd.CommandText = "DELETE FROM Movies";
                    cmd.ExecuteNonQuery();

                    // Prepare command: insert new movie
                    cmd.CommandText =
                        "INSERT INTO Movies " +
                        "(Number, Checked, FormattedTitle, MediaLabel, MediaType, Source, Borrower, Rating, OriginalTitle, " +
                        "Director, Producer, Country, Category, Year, Length, Actors, URL, Description, " +
                        "Comments, VideoFormat, VideoBitrate, AudioFormat, AudioBitrate, Resolution, Framerate, Languages, " +
                        "Subtitles, Size, Disks, Picture) " +
                        "VALUES " +
                        "(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                    // The placeholders are positional "?" markers, so each parameter is matched to
                    // a column only by the order in which it is added below.
                    DbParameter param1 = cmd.CreateParameter();
                    DbParameter param2 = cmd.CreateParameter();
                    DbParameter param3 = cmd.CreateParameter();
                    DbParameter param4 = cmd.CreateParameter();
                    DbParameter param5 = cmd.CreateParameter();
                    DbParameter param6 = cmd.CreateParameter();
                    DbParameter param7 = cmd.CreateParameter();
                    DbParameter param8 = cmd.CreateParameter();
                    DbParameter param9 = cmd.CreateParameter();
                    DbParameter param10 = cmd.CreateParameter();
                    DbParameter param11 = cmd.CreateParameter();
                    DbParameter param12 = cmd.CreateParameter();
                    DbParameter param13 = cmd.CreateParameter();
                    DbParameter param14 = cmd.CreateParameter();
                    DbParameter param15 = cmd.CreateParameter();
                    DbParameter param16 = cmd.CreateParameter();
                    DbParameter param17 = cmd.CreateParameter();
                    DbParameter param18 = cmd.CreateParameter();
                    DbParameter param19 = cmd.CreateParameter();
                    DbParameter param20 = cmd.CreateParameter();
                    DbParameter param21 = cmd.CreateParameter();
                    DbParameter param22 = cmd.CreateParameter();
                    DbParameter param23 = cmd.CreateParameter();
                    DbParameter param24 = cmd.CreateParameter();
                    DbParameter param25 = cmd.CreateParameter();
                    DbParameter param26 = cmd.CreateParameter();
                    DbParameter param27 = cmd.CreateParameter();
                    DbParameter param28 = cmd.CreateParameter();
                    DbParameter param29 = cmd.CreateParameter();
                    DbParameter param30 = cmd.CreateParameter();

                    // This Add order must follow the column list in the INSERT text: param1 goes
                    // to Number, param30 goes to Picture.
                    cmd.Parameters.Add(param1);
                    cmd.Parameters.Add(param2);
                    cmd.Parameters.Add(param3);
                    cmd.Parameters.Add(param4);
                    cmd.Parameters.Add(param5);
                    cmd.Parameters.Add(param6);
                    cmd.Parameters.Add(param7);
                    cmd.Parameters.Add(param8);
                    cmd.Parameters.Add(param9);
                    cmd.Parameters.Add(param10);
                    cmd.Parameters.Add(param11);
                    cmd.Parameters.Add(param12);
                    cmd.Parameters.Add(param13);
                    cmd.Parameters.Add(param14);
                    cmd.Parameters.Add(param15);
                    cmd.Parameters.Add(param16);
                    cmd.Parameters.Add(param17);
                    cmd.Parameters.Add(param18);
                    cmd.Parameters.Add(param19);
                    cmd.Parameters.Add(param20);
                    cmd.Parameters.Add(param21);
                    cmd.Parameters.Add(param22);
                    cmd.Parameters.Add(param23);
                    cmd.Parameters.Add(param24);
                    cmd.Parameters.Add(param25);
                    cmd.Parameters.Add(param26);
                    cmd.Parameters.Add(param27);
                    cmd.Parameters.Add(param28);
                    cmd.Parameters.Add(param29);
                    cmd.Parameters.Add(param30);

                    // open file
                    using (StreamReader moviesReader = new StreamReader(InstanceRef.Settings.DefaultCatalog, Encoding.GetEncoding(1252)))
                    {

                        // Decoding is done by the StreamReader with code page 1252, so the text
                        // reaches the XML reader already as characters.
                        XmlTextReader moviesXmlReader = new XmlTextReader(moviesReader);
                        // With no resolver, external DTDs and entities referenced by the file are
                        // not fetched.
                        moviesXmlReader.XmlResolver = null;

                        // Read walks every node in document order; only nodes named Movie cause an
                        // insert.
                        while (moviesXmlReader.Read())
                        {
                            // Load movie
                            if (moviesXmlReader.Name == "Movie")
                            {
                                // GetAttribute returns null for an absent attribute, so missing
                                // fields reach the parameter as null.
                                param1.Value = moviesXmlReader.GetAttribute("Number");
                                // The Checked attribute becomes a display mark: "True" gives "×",
                                // and any other value gives an empty string.
                                param2.Value = moviesXmlReader.GetAttribute("Checked").CompareTo("True") == 0 ? "×" : "";
                                param3.Value = moviesXmlReader.GetAttribute("FormattedTitle");
                                param4.Value = moviesXmlReader.GetAttribute("MediaLabel");
                                param5.Value = moviesXmlReader.GetAttribute("MediaType");
                                param6.Value = moviesXmlReader.GetAttribute("Source");
                                param7.Value = moviesXmlReader.GetAttribute("Borrower");

                                // Rating decimal separator
                                string ratingsValue = moviesXmlReader.GetAttribute("Rating");
                                // A comma decimal separator is normalised, so "7,5" is stored as
                                // "7.5".
                                if (ratingsValue != null) ratingsValue = ratingsValue.Replace(",", ".");

                                param8.Value = ratingsValue;

                                param9.Value = moviesXmlReader.GetAttribute("OriginalTitle");
                                param10.Value = moviesXmlReader.GetAttribute("Director");
                                param11.Value = moviesXmlReader.GetAttribute("Producer");
                                param12.Value = moviesXmlReader.GetAttribute("Country");
                                param13.Value = moviesXmlReader.GetAttribute("Category");
                                param14.Value = moviesXmlReader.GetAttribute("Year");
                                param15.Value = moviesXmlReader.GetAttribute("Length");
                                param16.Value = moviesXmlReader.GetAttribute("Actors");
                                param17.Value = moviesXmlReader.GetAttribute("URL");

                                // Multiline text
                                string descriptionValue = moviesXmlReader.GetAttribute("Description");
                                // A pipe in the catalog stands for a line break, so "Line one|Line
                                // two" becomes two lines joined by "\r\n".
                                if (descriptionValue != null) descriptionValue = descriptionValue.Replace("|", "\r\n");
                                param18.Value = descriptionValue;

                                // Multiline text
                                string commentsValue = moviesXmlReader.GetAttribute("Comments");
                                // Comments use the same pipe-to-line-break rule as Description.
                                if (commentsValue != null) commentsValue = commentsValue.Replace("|", "\r\n");
                                param19.Value = commentsValue;

                                param20.Value = moviesXmlReader.GetAttribute("VideoFormat");
                                param21.Value = moviesXmlReader.GetAttribute("VideoBitrate");
                                param22.Value = moviesXmlReader.GetAttribute("AudioFormat");
                                param23.Value = moviesXmlReader.GetAttribute("AudioBitrate");
                                param24.Value = moviesXmlReader.GetAttribute("Resolution");

                                // Framerate decimal separator
                                string framerateValue = moviesXmlReader.GetAttribute("Framerate");
                                // Same separator rule as Rating: "23,976" becomes "23.976".
                                if (framerateValue != null) framerateValue = framerateValue.Replace(",", ".");
                                param25.Value = framerateValue;
                                
                                param26.Value = moviesXmlReader.GetAttribute("Languages");
                                param27.Value = moviesXmlReader.GetAttribute("Subtitles");
                                param28.Value = moviesXmlReader.GetAttribute("Size");
                                param29.Value = moviesXmlReader.GetAttribute("Disks");
                                param30.Value = moviesXmlReader.GetAttribute("Picture");

                                // The parameters are reused from row to row; each of the 30 values
                                // is reassigned above before every execution, so nothing carries
                                // over from the previous movie.
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // Update import date/import size to DB
                    cmd.CommandText = "UPDATE Settings SET ValueDatetime = datetime('now') WHERE KeyName='LastImportDate'";
                    // SQLite's datetime('now') records the current time in UTC as text.
                    cmd.ExecuteNonQuery();
                    // The file length is written into the SQL text as a number, so that the next
                    // call skips the reload while the size stays the same.
                    cmd.CommandText = "UPDATE Settings SET ValueBigint = " + catalogFile.Length + " WHERE KeyName='LastImportSize'";
                    cmd.ExecuteNonQuery();


                    // Commit transaction
                    trans.Commit();

                }
            }
            catch (Exception)
            {
                // Reached on any failure while reading or importing the catalog; the user is told
                // and the application is asked to exit.
                MessageBox.Show("Error opening AMC database. Check your settings and restart application.");
                System.Windows.Forms.Application.Exit();
            }
        }
    }
}
