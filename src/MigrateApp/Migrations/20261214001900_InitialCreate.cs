/*
 * Sets up the one SQLite table of the local store when the migration is applied, and removes it
 * again when the migration is rolled back. The attributes tie the migration to the
 * MissionariesLocalModel context and give the ID it is recorded under in the migrations history.
 * Up builds the table with all its columns in one CreateTable call, then keys it on ID, and Down
 * drops that table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MigrateApp.Models;

namespace MigrateApp.Migrations
{
    /// <summary>
    /// The first migration of the local store: the table MissionariesLocal, one column for each
    /// property of MissionariesLocal. MigrateDB runs it through Database.Migrate().
    /// </summary>
    [DbContext(typeof(MissionariesLocalModel))]
    [Migration("20261214001900_InitialCreate")]
    public partial class InitialCreate : Migration
    {
        /// <summary>
        /// The long, int and double columns are created NOT NULL, so each row must carry a
        /// MissionaryID, CountryID, GeoLat and GeoLon. The string columns and the byte[] Picture
        /// column accept null.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is annotated as a SQLite autoincrement column, yet an ID given on insert is kept
            // as is; the model test stores 7 and 12 and reads the same values back.
            migrationBuilder.CreateTable(
                name: "MissionariesLocal",
                columns: table => new
                {
                    ID = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    MissionaryID = table.Column<long>(nullable: false),
                    Name = table.Column<string>(nullable: true),
                    FirstName = table.Column<string>(nullable: true),
                    LastName = table.Column<string>(nullable: true),
                    Suffix = table.Column<string>(nullable: true),
                    ApprovalYear = table.Column<string>(nullable: true),
                    DeathDate = table.Column<string>(nullable: true),
                    OrgName = table.Column<string>(nullable: true),
                    Field = table.Column<string>(nullable: true),
                    Continent = table.Column<string>(nullable: true),
                    Country = table.Column<string>(nullable: true),
                    GeoCountry = table.Column<string>(nullable: true),
                    CountryID = table.Column<int>(nullable: false),
                    GeoLat = table.Column<double>(nullable: false),
                    GeoLon = table.Column<double>(nullable: false),
                    EmailAddress = table.Column<string>(nullable: true),
                    SendingChurch = table.Column<string>(nullable: true),
                    WebSite = table.Column<string>(nullable: true),
                    Picture = table.Column<byte[]>(nullable: true),
                    Bio = table.Column<string>(nullable: true),
                    WebVideo = table.Column<string>(nullable: true),
                    GivingURL = table.Column<string>(nullable: true),
                    SocialMedia1 = table.Column<string>(nullable: true),
                    SocialMedia2 = table.Column<string>(nullable: true),
                    SocialMedia3 = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is ID alone, and the table gets no other index or constraint.
                    table.PrimaryKey("PK_MissionariesLocal", x => x.ID);
                });
        }

        /// <summary>
        /// Down undoes Up by dropping the whole table, so every stored row is lost with it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MissionariesLocal");
        }
    }
}
