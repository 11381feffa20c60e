/*
 * Defines an Entity Framework Core entity for a missionary record and the context that stores
 * these records in a local SQLite file. Most setters on the entity raise PropertyChanged so that
 * bound views refresh. Latitude and longitude are clamped just inside their valid ranges. The
 * context builds the database path under the user's Pictures folder and creates that folder before
 * configuring SQLite.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.IO;
using MigrateApp.Models;
using System.Runtime.CompilerServices;

namespace MigrateApp.Models
{
    [Table("MissionariesLocal")]
    public class MissionariesLocal : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling setter's property name, so each setter calls this
        /// with no argument; the null-conditional invoke does nothing when nothing is subscribed.
        /// </summary>
        void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// ID is the table's primary key; MissionaryID is an ordinary column stored beside it.
        /// </summary>
        [Key]
        public long ID { get; set; }
        public long MissionaryID { get; set; }
        string _Name;
        public string Name
        {
           get { return _Name; }
           set { this._Name = value;
                 RaisePropertyChanged();
           }
        }
        string _FirstName;
        public string FirstName
        {
           get { return _FirstName; }
           set { this._FirstName = value;
                 RaisePropertyChanged();
           }
        }
        string _LastName;
        public string LastName
        {
           get { return _LastName; }
           set { this._LastName = value;
                 RaisePropertyChanged();
           }
        }
        /// <summary>
        /// Plain auto-properties such as this one raise no change notification, so a bound view
        /// will not refresh when only they change.
        /// </summary>
        public string Suffix { get; set; }
        public string ApprovalYear { get; set; }
        public string DeathDate { get; set; }
        string _OrgName;
        public string OrgName
        {
           get { return _OrgName; }
           set { this._OrgName = value;
                 RaisePropertyChanged();
           }
        }
        string _field;
        public string Field
        {
           get { return _field; }
           set { this._field = value;
                 RaisePropertyChanged();
           }
        }
        string _continent;
        public string Continent
        {
           get { return _continent; }
           set { this._continent = value;
                 RaisePropertyChanged();
           }
        }
        string _country;
        public string Country
        {
           get { return _country; }
           set { this._country = value;
                 RaisePropertyChanged();
           }
        }
        string _geocountry;
        public string GeoCountry
        {
           get { return _geocountry; }
           set { this._geocountry = value;
                 RaisePropertyChanged();
           }
        }
        int _countryid;
        public int CountryID
        {
           get { return _countryid; }
           set { this._countryid = value;
                 RaisePropertyChanged();
           }
        }
        double _geolat;
        public double GeoLat
        {
           get { return _geolat; }
           set { this._geolat = value;
                 // The value is stored first and then clamped. For example, 95.5 or 90 becomes 89,
                 // and -90 becomes -89, while 45.2 is kept as is. NaN fails both comparisons and
                 // is stored unchanged. The notification fires after clamping, so listeners read
                 // the clamped value.
                 if (_geolat >= 90) { _geolat = 89; }
                 if (_geolat <= -90) { _geolat = -89; }
                 RaisePropertyChanged();
           }
        }
        double _geolon;
        public double GeoLon
        {
           get { return _geolon; }
           set { this._geolon = value;
                 // This uses the same clamping pattern at ±180. For example, 200 becomes 179, -180
                 // becomes -179, and 12.5 passes through.
                 if (_geolon >= 180) { _geolon = 179; }
                 if (_geolon <= -180) { _geolon = -179; }
                 RaisePropertyChanged();
           }
        }
        public string EmailAddress { get; set; }
        public string SendingChurch { get; set; }
        public string WebSite { get; set; }
        byte[] _Picture;
        public byte[] Picture
        {
           get { return _Picture; }
           // The array reference is stored as given. Changing the array's bytes afterwards raises
           // no notification; only assigning a new array does.
           set { this._Picture = value;
                 RaisePropertyChanged();
           }
        }
        public string Bio { get; set; }
        string _webvideo;
        public string WebVideo
        {
           get { return _webvideo; }
           set { this._webvideo = value;
                 RaisePropertyChanged();
           }
        }
        public string GivingURL { get; set; }
        public string SocialMedia1 { get; set; }
        public string SocialMedia2 { get; set; }
        public string SocialMedia3 { get; set; }
    }

    public class MissionariesLocalModel : DbContext
    {
        /// <summary>
        /// The Table attribute on the entity maps this set to the MissionariesLocal table.
        /// </summary>
        public DbSet<MissionariesLocal> MissionariesLocals { get; set; }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            string path;
            path = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            // CreateDirectory does nothing if the folder already exists. It runs before UseSqlite
            // because SQLite can create the database file but not missing parent folders. The path
            // is joined with backslash separators.
            Directory.CreateDirectory(path + "\\_ITM\\DB_ImportV5");
            optionsBuilder.UseSqlite("Filename=" + path + "\\_ITM\\DB_ImportV5\\MissionariesLocalV5.db");
        }
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        { base.OnModelCreating(modelBuilder); }
    }
}
