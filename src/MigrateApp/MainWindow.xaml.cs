/*
 * Moves data from an older missionaries installation into a folder tree under the user's Pictures
 * folder. Database rows are read through the Entity Framework 6 context V5Entities and written
 * through the EF Core context MissionariesLocalModel. Media files are copied from fixed folders
 * under c:\tordeRel_1\Data\Missions. Everything runs synchronously on the UI thread, and after
 * each progress line is added to listBox, AllowUIToUpdate pumps the dispatcher so the line is
 * shown and scrolled into view. The three buttons run the database step, the content step or both,
 * and they share the migrating flag so only one run is active at a time.
 */
using Microsoft.EntityFrameworkCore;
using Missions2020Mgr.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace MigrateApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        protected static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(MainWindow));
        /// <summary>
        /// Root for every destination path; all output goes under its _ITM subfolder.
        /// </summary>
        private string picLibrary = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        private List<Geo> geolist = new List<Geo> { };
        /// <summary>
        /// Each click handler sets this for the length of a run and clears it when the run ends.
        /// </summary>
        private bool migrating;

        public MainWindow()
        {
            // Reads the log4net settings from the application configuration before the first log
            // call.
            log4net.Config.XmlConfigurator.Configure();
            LOG.Info("Start");

            InitializeComponent();
            InstructionsGrid.Visibility = Visibility.Collapsed;
            // This runs at startup, before any button can start ReadDB, which looks countries up
            // in Geo.CountryList.
            Geo.LoadGeography_Continent();
            // CreateDirs has no await inside, so this call creates every directory before the
            // constructor returns.
            CreateDirs();
        }

        /// <summary>
        /// Builds the full _ITM folder tree. Directory.CreateDirectory also creates missing parent
        /// folders and does nothing for a folder that already exists, so the order of these calls
        /// does not matter and repeated runs change nothing.
        /// </summary>
        private async Task CreateDirs()
        {
            Directory.CreateDirectory(picLibrary + "\\_ITM");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\AppUpdate");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\DB_Import");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\DB_ImportV5");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\DB_KioskImport");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\DB_Backup");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Videos");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Audios");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\PDFs");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images\\Missionaries");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images\\Backgrounds");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images\\Foregrounds");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images\\TopLogos");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Images\\BotLogos");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Videos\\Missionaries");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Videos\\Backgrounds");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Videos\\Foregrounds");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Videos\\Profile");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\Audios\\SlideShow");
            Directory.CreateDirectory(picLibrary + "\\_ITM\\PDFs\\Missionaries");
        }

        private void RemoveOldImportDB()
        {
            // Any exception here, including a failed delete, is swallowed and the migration goes
            // on. The two CreateDirectory calls make sure the folder exists before the path is
            // built.
            try
            {
                Directory.CreateDirectory(picLibrary + "\\_ITM");
                Directory.CreateDirectory(picLibrary + "\\_ITM\\DB_ImportV5");

                string newPath = System.IO.Path.Combine(picLibrary + "\\_ITM\\DB_ImportV5",
                    "MissionariesLocalV5.db");

                listBox.Items.Add("Checking for Old Import DB file!");
                AllowUIToUpdate();

                //Check existance of file and if so, delete
                if (File.Exists(newPath))
                {
                    File.Delete(newPath);
                    // This message is added only when a file was found and deleted.
                    listBox.Items.Add("Removing Old Import DB file!");
                    AllowUIToUpdate();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies each file at the top level of the source Images folder into Images\Missionaries;
        /// subfolders are not read. A file with the same name is overwritten. A tilde in a name
        /// becomes an underscore, so a~1.jpg is stored as a_1.jpg.
        /// </summary>
        private void MoveImages()
        {
            string[] files = Directory.GetFiles(@"c:\tordeRel_1\Data\Missions\Images");

            listBox.Items.Add("Adding Images=================================================");

            foreach (var file in files)
            {
                var destinationPath = picLibrary + "\\_ITM\\Images\\Missionaries\\" + Path.GetFileName(file).Replace("~", "_");

                File.Copy(file, destinationPath, true);

                listBox.Items.Add("Adding file : " + file);
                AllowUIToUpdate();
            }
        }

        /// <summary>
        /// Uses the same copy rule as MoveImages, from the Letters folder into PDFs\Missionaries.
        /// </summary>
        private void MoveLetters()
        {
            string[] files = Directory.GetFiles(@"c:\tordeRel_1\Data\Missions\Letters");

            listBox.Items.Add("Adding Letters=================================================");

            foreach (var file in files)
            {
                var destinationPath = picLibrary + "\\_ITM\\PDFs\\Missionaries\\" + Path.GetFileName(file).Replace("~", "_");

                File.Copy(file, destinationPath, true);

                listBox.Items.Add("Adding file : " + file);
                AllowUIToUpdate();
            }
        }

        /// <summary>
        /// Uses the same copy rule as MoveImages, from the Videos folder into Videos\Missionaries.
        /// </summary>
        private void MoveVideos()
        {
            string[] files = Directory.GetFiles(@"c:\tordeRel_1\Data\Missions\Videos");

            listBox.Items.Add("Adding Videos=================================================");

            foreach (var file in files)
            {
                var destinationPath = picLibrary + "\\_ITM\\Videos\\Missionaries\\" + Path.GetFileName(file).Replace("~", "_");

                File.Copy(file, destinationPath, true);

                listBox.Items.Add("Adding file : " + file);
                AllowUIToUpdate();
            }
        }

        /// <summary>
        /// Reads every V5 missionary into memory, maps each one to a MissionariesLocal entity and
        /// adds it to the local context. A single SaveChanges after the loop writes all of them, so
        /// an exception partway through saves none of the rows.
        /// </summary>
        private void ReadDB()
        {
            var MissionariesLocalData = new Models.MissionariesLocalModel();
            listBox.Items.Add("Adding Missionaries=================================================");

            using (MissionariesLocalData)
            using (V5Entities v5 = new V5Entities())
            {
                var getItem = from b in v5.Missionaries
                              select b;

                foreach (var item in getItem.ToList())
                {
                    var missionData = new Models.MissionariesLocal();
                    // The query is deferred. It runs when FirstOrDefault is called below, once per
                    // missionary, and matches OrgNumber to Organization.ID.
                    var org = from o in v5.Organizations
                              where o.ID == item.OrgNumber
                              select o;

                    #region Main Data
                    missionData.ID = item.ID;
                    missionData.LastName = item.LastName;
                    missionData.Name = item.NameTitle;
                    missionData.FirstName = "";
                    missionData.Picture = item.PictureSmall;

                    try
                    {
                        // With no matching organization, FirstOrDefault returns null, this
                        // property access throws, and OrgName falls back to an empty string.
                        missionData.OrgName = org.FirstOrDefault().OrganizationName;
                    }
                    catch
                    {
                        missionData.OrgName = "";
                    }

                    missionData.SendingChurch = item.SendingChurchName;
                    missionData.Suffix = "";
                    missionData.WebSite = item.Website;
                    missionData.WebVideo = item.VideoURL1;
                    // Missing coordinates become 0.
                    missionData.GeoLon = item.Lon.GetValueOrDefault();
                    missionData.GeoLat = item.Lat.GetValueOrDefault();
                    missionData.GeoCountry = item.Country;
                    // The lookup in Geo.CountryList below overwrites this value.
                    missionData.Continent = item.Continent;

                    missionData.Bio = item.BIO;
                    missionData.DeathDate = "";
                    missionData.EmailAddress = item.Email;
                    missionData.ApprovalYear = item.ApprovalDate;
                    missionData.Field = item.MissionField;
                    #endregion

                    #region New Data Fields
                    try
                    {
                        // When Find returns no entry for the country, reading Continent throws and
                        // the catch sets an empty string, so the source Continent is dropped.
                        missionData.Continent = Geo.CountryList.Find(x => x.GeoCountry == item.Country).Continent;
                    }
                    catch
                    {
                        missionData.Continent = "";
                    }

                    try
                    {
                        // A country missing from the list gives CountryID 0 and marks the display
                        // name: NameTitle Smith Family becomes Name "(*) Smith Family".
                        missionData.CountryID = Geo.CountryList.Find(x => x.GeoCountry == item.Country).CountryID;
                    }
                    catch
                    {
                        missionData.CountryID = 0;
                        missionData.Name = "(*) " + item.NameTitle;
                    }

                    #endregion

                    MissionariesLocalData.MissionariesLocals.Add(missionData);

                    // Shows the possibly marked Name with FieldTitle, while the stored Field comes
                    // from MissionField.
                    listBox.Items.Add(missionData.Name + "   [ " + item.FieldTitle + " ]");
                    AllowUIToUpdate();
                }

                MissionariesLocalData.SaveChanges();
            }
        }

        /// <summary>
        /// Runs a nested dispatcher loop until a callback posted at Render priority ends it, so
        /// queued work ahead of that callback, such as redrawing the list, is processed before the
        /// method returns. It then scrolls to the last item, so listBox must hold at least one item
        /// when this is called.
        /// </summary>
        private void AllowUIToUpdate()
        {
            DispatcherFrame frame = new DispatcherFrame();

            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(delegate (Object parameter)
            {
                frame.Continue = false;
                return null;
            }), null);

            Dispatcher.PushFrame(frame);
            listBox.ScrollIntoView(listBox.Items[listBox.Items.Count - 1]);
        }

        /// <summary>
        /// The order matters. The old import file is removed first. Database.Migrate then creates
        /// the local database if needed and applies pending migrations. Only after that does ReadDB
        /// insert rows into those tables.
        /// </summary>
        private void MigrateDB()
        {
            LOG.Info("Start Migration of DB");

            LOG.Info("RemoveOldImportDB");
            RemoveOldImportDB();
            AllowUIToUpdate();

            using (var migration = new Models.MissionariesLocalModel())
            {
                LOG.Info("4");
                migration.Database.Migrate();
            }
            LOG.Info("5");
            ReadDB();
        }

        /// <summary>
        /// Copies images, letters and videos in that order, with a progress line and a UI refresh
        /// before and after each step.
        /// </summary>
        private void MigrateContent()
        {
            LOG.Info("Move Images...");
            listBox.Items.Add("Move Images...");
            AllowUIToUpdate();
            MoveImages();
            AllowUIToUpdate();

            LOG.Info("Move Letters...");
            listBox.Items.Add("Move Letters...");
            AllowUIToUpdate();
            MoveLetters();
            AllowUIToUpdate();

            LOG.Info("Move Videos...");
            listBox.Items.Add("Move Videos...");
            AllowUIToUpdate();
            MoveVideos();
            AllowUIToUpdate();
        }

        /// <summary>
        /// Everything runs on the UI thread, and the window takes input while AllowUIToUpdate pumps
        /// messages, so a click during a run is ignored rather than starting a nested run.
        /// </summary>
        private void Migratebutton_Click(object sender, RoutedEventArgs e)
        {
            if (migrating) return;
            migrating = true;
            listBox.Items.Clear();

            MigrateDB();
            MigrateContent();

            listBox.Items.Add("Complete!");
            AllowUIToUpdate();
            InstructionsGrid.Visibility = Visibility.Visible;
            migrating = false;
        }

        /// <summary>
        /// Runs only the database step, under the same migrating guard as the full run.
        /// </summary>
        private void MigratebuttonDBOnly_Click(object sender, RoutedEventArgs e)
        {
            if (migrating) return;
            migrating = true;
            listBox.Items.Clear();

            MigrateDB();

            listBox.Items.Add("Complete!");
            AllowUIToUpdate();
            InstructionsGrid.Visibility = Visibility.Visible;
            migrating = false;
        }

        /// <summary>
        /// Runs only the file copies, under the same migrating guard as the full run.
        /// </summary>
        private void MigratebuttonContentOnly_Click(object sender, RoutedEventArgs e)
        {
            if (migrating) return;
            migrating = true;
            listBox.Items.Clear();

            MigrateContent();

            listBox.Items.Add("Complete!");
            AllowUIToUpdate();
            InstructionsGrid.Visibility = Visibility.Visible;
            migrating = false;
        }
    }
}
