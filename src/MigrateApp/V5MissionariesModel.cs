/*
 * Describes the older V5 database for Entity Framework 6. V5Entities opens the connection named
 * V5Entities from the application configuration and exposes sets of Config, Missionary and
 * Organization rows. ReadDB in MainWindow reads Missionaries and matches each Missionary.OrgNumber
 * to an Organization.ID to find the organization name.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace MigrateApp
{
    /// <summary>
    /// Exposed as Configs on V5Entities; the migration in MainWindow does not read it.
    /// </summary>
    public class Config
    {
        public long ID { get; set; }
        public string ColorTheme { get; set; }
        public string MissionsEmail { get; set; }
        public bool OmitFlagNames { get; set; }
        public bool? AutoStartVideos { get; set; }
        public string BingKey { get; set; }
        public bool BlockExternalSites { get; set; }
        public string CustomCode { get; set; }
    }

    public class V5Entities : DbContext
    {
        public V5Entities()
            : base("name=V5Entities")
        {
        }

        /// <summary>
        /// Throws UnintentionalCodeFirstException, the EF6 pattern for database-first contexts. The
        /// model must come from the mapping metadata in the named connection string, and if EF
        /// tries to build it from these classes instead, this call stops it.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<Config> Configs { get; set; }
        public DbSet<Missionary> Missionaries { get; set; }
        public DbSet<Organization> Organizations { get; set; }
    }

    /// <summary>
    /// Lat, Lon and OrgNumber are nullable, so a row may lack them. ReadDB turns missing
    /// coordinates into 0, and assigns PictureSmall directly to the local Picture.
    /// </summary>
    public class Missionary
    {
        public long ID { get; set; }
        public string LastName { get; set; }
        public string MissionField { get; set; }
        public string Status { get; set; }
        public string Continent { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Website { get; set; }
        public string Email { get; set; }
        public string WeddingAnniv { get; set; }
        public string ApprovalDate { get; set; }
        public string SendingChurchName { get; set; }
        public string VideoURL1 { get; set; }
        public string BIO { get; set; }
        public string BirthDay1 { get; set; }
        public string BirthDay2 { get; set; }
        public string BirthDay3 { get; set; }
        public string BirthDay4 { get; set; }
        public string BirthDay5 { get; set; }
        public string BirthDay6 { get; set; }
        public string BirthDay7 { get; set; }
        public string BirthDay8 { get; set; }
        public string BirthDay9 { get; set; }
        public string NameTitle { get; set; }
        public string FieldTitle { get; set; }
        public byte[] PictureSmall { get; set; }
        public string PDF { get; set; }
        public bool? DisplayInApplet { get; set; }
        public double? Lat { get; set; }
        public double? Lon { get; set; }
        public long? OrgNumber { get; set; }
        public string Letter { get; set; }
        public string PrayerCard1 { get; set; }
        public string PrayerCard2 { get; set; }
        public string MissionImage1 { get; set; }
        public string MissionImage2 { get; set; }
        public string MissionImage3 { get; set; }
        public string MissionImage4 { get; set; }
        public string MissionImage5 { get; set; }
    }

    /// <summary>
    /// ReadDB finds organizations by ID and uses only OrganizationName.
    /// </summary>
    public class Organization
    {
        public long ID { get; set; }
        public string OrganizationName { get; set; }
        public string Color { get; set; }
    }
}
