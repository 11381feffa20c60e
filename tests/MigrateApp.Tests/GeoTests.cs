/*
 * Tests the country list that Geo.LoadGeography_Continent fills. Known countries must resolve to
 * their continent and CountryID, and an unknown name must find nothing. Loading again must not
 * grow the list, CountryIDs must be unique, and RegionID must follow a fixed order of continents.
 */
using System.Linq;
using Missions2020Mgr.Models;
using Xunit;

namespace MigrateApp.Tests
{
    public class GeoTests
    {
        [Fact]
        public void CountryList_AsReadDBLooksItUp()
        {
            var list = Geo.LoadGeography_Continent();
            int count = list.Count;

            var kenya = Geo.CountryList.Find(x => x.GeoCountry == "Kenya");
            Assert.Equal("Africa", kenya.Continent);
            Assert.Equal(960, kenya.CountryID);
            var peru = Geo.CountryList.Find(x => x.GeoCountry == "Peru");
            Assert.Equal("South America", peru.Continent);
            Assert.Equal(1460, peru.CountryID);

            // ReadDB marks a missionary "(*)" when its country is not found.
            Assert.Null(Geo.CountryList.Find(x => x.GeoCountry == "Atlantis"));

            // The count must match after a second load, so a repeated call replaces the shared
            // list rather than appending to it.
            Geo.LoadGeography_Continent();
            Assert.Equal(count, Geo.CountryList.Count);
        }

        [Fact]
        public void CountryList_IDsAreUniqueAndRegionsFollowContinent()
        {
            var list = Geo.LoadGeography_Continent();

            // A lookup by CountryID finds each entry itself.
            var byID = list.ToDictionary(x => x.CountryID);
            // ToDictionary throws on a repeated key, so building byID already fails the test if
            // two entries share a CountryID.
            Assert.Equal("Republic of the Congo", byID[1530].GeoCountry);

            // RegionID must be the one-based index of the continent in this array: Africa gives 5
            // and South America gives 2. Entries whose continent is not listed here are not
            // checked.
            string[] continents = { "North America", "South America", "Europe", "Asia", "Africa", "Australia" };
            foreach (var geo in list.Where(x => continents.Contains(x.Continent)))
                Assert.True(geo.RegionID == System.Array.IndexOf(continents, geo.Continent) + 1, geo.GeoCountry);
        }
    }
}
