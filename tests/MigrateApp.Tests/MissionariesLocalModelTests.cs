/*
 * Runs the migration and then a save and read through three separate MissionariesLocalModel
 * contexts, all against a database file under a throwaway home folder. It checks the database path
 * and the columns that survive the round trip. It also checks that out-of-range coordinates are
 * stored clamped and that a missing picture comes back as null.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using MigrateApp.Models;
using Xunit;

namespace MigrateApp.Tests
{
    public class MissionariesLocalModelTests
    {
        [Fact]
        public void MigrateThenSave_AsMigrateDBAndReadDBDo()
        {
            // GetFolderPath(MyPictures) is $HOME/Pictures here.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(home, "Pictures"));
            // Pointing HOME at the temporary folder moves the database file there. The variable is
            // process-wide, so later code in the same run sees it as well.
            Environment.SetEnvironmentVariable("HOME", home);

            using (var migration = new MissionariesLocalModel())
            {
                // Migrate must run before the other contexts write anything, because it creates
                // the table they use.
                migration.Database.Migrate();
                Assert.EndsWith(@"\_ITM\DB_ImportV5\MissionariesLocalV5.db",
                    migration.Database.GetDbConnection().DataSource);
            }
            using (var data = new MissionariesLocalModel())
            {
                data.MissionariesLocals.Add(new MissionariesLocal
                {
                    ID = 7, LastName = "Smith", Name = "The Smiths", FirstName = "", OrgName = "Mission Aid",
                    GeoCountry = "Kenya", Continent = "Africa", CountryID = 960, GeoLat = 1, GeoLon = 38,
                    Picture = new byte[] { 1, 2, 3 }, ApprovalYear = "1999"
                });
                // The second row gives no Picture and no CountryID, and its coordinates lie
                // outside the limits (95 and -200).
                data.MissionariesLocals.Add(new MissionariesLocal
                {
                    ID = 12, LastName = "Jones", Name = "(*) The Joneses", OrgName = "", GeoCountry = "Atlantis",
                    Continent = "", GeoLat = 95, GeoLon = -200
                });
                data.SaveChanges();
            }
            using (var data = new MissionariesLocalModel())
            {
                // A fresh context has to read the rows back from the file. Ordering by ID fixes
                // which row is rows[0] and which is rows[1].
                var rows = data.MissionariesLocals.OrderBy(m => m.ID).ToList();
                Assert.Equal(new long[] { 7, 12 }, rows.Select(m => m.ID));
                Assert.Equal(new byte[] { 1, 2, 3 }, rows[0].Picture);
                Assert.Equal(960, rows[0].CountryID);
                Assert.Equal("Mission Aid", rows[0].OrgName);
                Assert.Null(rows[1].Picture);
                // 95 comes back as 89 and -200 as -179, because the property setters clamp the
                // values before they are saved.
                Assert.Equal(89, rows[1].GeoLat);
                Assert.Equal(-179, rows[1].GeoLon);
                Assert.Equal("(*) The Joneses", rows[1].Name);
            }
            Directory.Delete(home, true);
        }
    }
}
