/*
 * Checks that setting GeoLat or GeoLon pulls a value at or past the limit back to ±89 or ±179 and
 * keeps an in-range value. Each set must raise PropertyChanged once, carrying the stored value.
 */
using System.Collections.Generic;
using MigrateApp.Models;
using Xunit;

namespace MigrateApp.Tests
{
    public class MissionariesLocalTests
    {
        [Theory]
        [InlineData(90, 89)]
        [InlineData(-95, -89)]
        [InlineData(89.5, 89.5)]
        public void GeoLat_IsPulledInAtThePoles(double given, double kept)
        {
            var m = new MissionariesLocal();
            var heard = new List<double>();
            // The handler reads GeoLat while the event runs. The check on heard therefore proves
            // the event fires once, after the clamped value is already stored.
            m.PropertyChanged += (s, e) => heard.Add(m.GeoLat);
            m.GeoLat = given;
            Assert.Equal(kept, m.GeoLat);
            Assert.Equal(new[] { kept }, heard);
        }

        [Theory]
        [InlineData(-180, -179)]
        [InlineData(200, 179)]
        [InlineData(-179.5, -179.5)]
        public void GeoLon_IsPulledInAtTheAntimeridian(double given, double kept)
        {
            var m = new MissionariesLocal();
            var heard = new List<double>();
            m.PropertyChanged += (s, e) => heard.Add(m.GeoLon);
            m.GeoLon = given;
            Assert.Equal(kept, m.GeoLon);
            Assert.Equal(new[] { kept }, heard);
        }
    }
}
