/*
 * Builds a fixed, in-memory country reference table in which each Geo pairs an integer ID with a
 * display name, a continent label, a region number and an approximate latitude and longitude.
 * Nothing is read from disk or a database: LoadGeography_Continent empties the shared CountryList,
 * appends every entry in a fixed order and returns that list. No setup call is needed first. The
 * constructor only copies its six arguments, and no lookup by ID or name is provided here, so any
 * search over the returned list is done by its caller.
 */
using System.Collections.Generic;

namespace Missions2020Mgr.Models
{
    /// <summary>
    /// One entry in the fixed country reference list, holding an ID, continent, region number and
    /// an approximate centre point for plotting on a map.
    /// </summary>
    public class Geo
    {
        /// <summary>
        /// The IDs rise strictly from 10 to 6000 in the order the entries are added, so each one
        /// occurs once and a lookup by ID finds at most one entry. They are not contiguous: 340,
        /// 970 and 1190 are among the skipped values, so code must not compute a list index from an
        /// ID.
        /// </summary>
        public int CountryID { get; set; }
        /// <summary>
        /// Names are stored exactly as written, including spellings such as "Monoco", a lower-case
        /// first letter in "eSwatini" and an en dash in "Kosrae–Micronesia". An exact text
        /// comparison must match the same characters and case.
        /// </summary>
        public string GeoCountry { get; set; }
        /// <summary>
        /// The label is one of six continent strings or one of the two category codes "CAN" and
        /// "RAN". It is a grouping label chosen per entry, not something worked out from the
        /// coordinates.
        /// </summary>
        public string Continent { get; set; }
        /// <summary>
        /// In every entry below the region number agrees with the continent string. For example,
        /// each "Europe" entry carries 3, so grouping by either field gives the same groups.
        /// </summary>
        public int RegionID { get; set; }
        /// <summary>
        /// These are plain auto-properties with no clamping. Every latitude listed lies between -41
        /// (New Zealand) and 78 (Svalbard), well inside ±90.
        /// </summary>
        public double GeoLat { get; set; }
        /// <summary>
        /// Longitudes run from -175 (Tonga) to about 177.65 (Tuvalu). Pacific entries therefore sit
        /// on both sides of the ±180 line, and a span or average over them can stretch across the
        /// whole map.
        /// </summary>
        public double GeoLon { get; set; }
        /// <summary>
        /// Each parameter has the same name as its property, so the body has to qualify the target
        /// with this.
        /// </summary>
        public Geo(int CountryID, string GeoCountry, string Continent, int RegionID, double GeoLat, double GeoLon)
        {
            // Without this. a line such as CountryID = CountryID would assign the parameter to
            // itself and leave the property at 0. The same holds for each of the six assignments.
            this.CountryID = CountryID;
            this.GeoCountry = GeoCountry;
            this.Continent = Continent;
            this.RegionID = RegionID;
            this.GeoLat = GeoLat;
            this.GeoLon = GeoLon;
        }
        /// <summary>
        /// This is shared static state. Every call to LoadGeography_Continent clears and refills
        /// this same list and returns it, so callers holding the result see it rebuilt under them,
        /// and two threads loading at once can interleave entries.
        /// </summary>
        public static List<Geo> CountryList = new List<Geo>();
        /// <summary>
        /// Builds the reference list in alphabetical order of name rather than ID order, so code
        /// that needs ID order must sort it. The list has roughly 215 entries, and every call
        /// rebuilds it from scratch.
        /// </summary>
        public static List<Geo> LoadGeography_Continent()
        {
            // Clearing first keeps repeated calls from stacking entries. Without it, a second call
            // would leave every entry twice, and every ID would then match two objects.
            CountryList.Clear();
            // Region numbers follow the continent column: 1 North America, 2 South America, 3
            // Europe, 4 Asia, 5 Africa, 6 Australia, with 10 and 11 used by the last two special
            // entries. IDs mostly go up in steps of 10, and values in between such as 305 or 915
            // were slotted in later to keep alphabetical order.
            CountryList.Add(new Geo(10, "Afghanistan", "Asia", 4, 33, 65));
            // Each Add builds a new Geo object, so entries from a previous call are dropped, not
            // reused. A caller that kept a reference to an old Geo keeps an object that is no
            // longer in the list.
            CountryList.Add(new Geo(20, "Albania", "Europe", 3, 41, 20));
            CountryList.Add(new Geo(30, "Algeria", "Africa", 5, 28, 3));
            // The "Australia" continent also covers Pacific islands such as this one, so grouping
            // by continent puts Oceania under Australia.
            CountryList.Add(new Geo(40, "American Samoa", "Australia", 6, -13.759029, -172.104630));
            CountryList.Add(new Geo(50, "Andorra", "Europe", 3, 42.5, 1.6));
            CountryList.Add(new Geo(60, "Angola", "Africa", 5, -12.5, 18.5));
            CountryList.Add(new Geo(70, "Antigua and Barbuda", "North America", 1, 17.05, -61.8));
            // The name is stored as "Arab Emirates", so a search for the full official name will
            // not match it.
            CountryList.Add(new Geo(80, "Arab Emirates", "Asia", 4, 24.48818, 54.35495));
            CountryList.Add(new Geo(90, "Argentina", "South America", 2, -34, -64));
            // Armenia is labelled Asia and region 4, while nearby Georgia and Azerbaijan are also
            // Asia. Code grouping the Caucasus therefore finds them under one continent.
            CountryList.Add(new Geo(100, "Armenia", "Asia", 4, 40.000000, 45.000000));
            CountryList.Add(new Geo(110, "Aruba", "North America", 1, 12.521110, -69.968338));
            CountryList.Add(new Geo(120, "Australia", "Australia", 6, -27, 133));
            CountryList.Add(new Geo(130, "Austria", "Europe", 3, 47.3333, 13.3333));
            CountryList.Add(new Geo(140, "Azerbaijan", "Asia", 4, 40.5, 47.5));
            CountryList.Add(new Geo(150, "Bahamas", "North America", 1, 24.25, -76));
            CountryList.Add(new Geo(160, "Bahrain", "Asia", 4, 26, 50.55));
            CountryList.Add(new Geo(170, "Bangladesh", "Asia", 4, 24, 90));
            CountryList.Add(new Geo(180, "Barbados", "North America", 1, 13.1667, -59.5333));
            CountryList.Add(new Geo(190, "Belarus", "Europe", 3, 53.709808, 27.953388));
            CountryList.Add(new Geo(200, "Belgium", "Europe", 3, 50.8333, 4));
            CountryList.Add(new Geo(210, "Belize", "North America", 1, 17.25, -88.75));
            CountryList.Add(new Geo(220, "Bhutan", "Asia", 4, 27.5, 90.5));
            CountryList.Add(new Geo(230, "Bolivia", "South America", 2, -17, -65));
            // Bonaire, Aruba, Curacao and "Netherlands Antilles" are all separate entries, each
            // with its own ID and point.
            CountryList.Add(new Geo(240, "Bonaire", "North America", 1, 12.201890, -68.262383));
            CountryList.Add(new Geo(250, "Bosnia and Herzegovina", "Europe", 3, 44, 18));
            CountryList.Add(new Geo(260, "Botswana", "Africa", 5, -22, 24));
            CountryList.Add(new Geo(270, "Bougainville Island", "Australia", 6, -6.2, 155.4));
            CountryList.Add(new Geo(280, "Brazil", "South America", 2, -10, -55));
            CountryList.Add(new Geo(290, "Brunei", "Asia", 4, 4.5, 114.6667));
            CountryList.Add(new Geo(300, "Bulgaria", "Europe", 3, 43, 25));
            CountryList.Add(new Geo(305, "Burkina Faso", "Africa", 5, 12.238, -1.561));
            CountryList.Add(new Geo(310, "Burundi", "Africa", 5, -3.5, 30));
            CountryList.Add(new Geo(320, "Cambodia", "Asia", 4, 13, 105));
            CountryList.Add(new Geo(330, "Cameroon", "Africa", 5, 6, 12));
            // Canada is given ID 350, and no entry uses 340. This is one of several gaps, which
            // confirms that IDs cannot be counted on to be consecutive.
            CountryList.Add(new Geo(350, "Canada", "North America", 1, 60, -95));
            // The Canary Islands are labelled Europe although the point lies off the African
            // coast. This shows that the continent field follows the label given here, not the
            // position.
            CountryList.Add(new Geo(360, "Canary Islands", "Europe", 3, 28.291565, -16.629129));
            // The Caroline Islands are under Australia, while Pohnpei, which lies in the same
            // island group, is under Asia. Entries a few degrees apart can therefore land in
            // different continent groups.
            CountryList.Add(new Geo(370, "Caroline Islands", "Australia", 6, 7.5, 150));
            CountryList.Add(new Geo(380, "Cayman Islands", "North America", 1, 19.313299, -81.254601));
            CountryList.Add(new Geo(390, "Central African Republic", "Africa", 5, 7, 21));
            CountryList.Add(new Geo(400, "Chile", "South America", 2, -30, -71));
            CountryList.Add(new Geo(410, "China", "Asia", 4, 35.86166, 104.195396));
            CountryList.Add(new Geo(420, "Chuuk (Truk)", "Australia", 6, 7.416667, 151.783333));
            CountryList.Add(new Geo(430, "Colombia", "South America", 2, 4, -72));
            CountryList.Add(new Geo(440, "Comoros", "Africa", 5, -12.1667, 44.25));
            // "Congo" (445), "Republic of the Congo" (1530), "Zaire" (3000) and the combined entry
            // at 510 are four distinct IDs. A record can point to any of them.
            CountryList.Add(new Geo(445, "Congo", "Africa", 5, -1, 15));
            CountryList.Add(new Geo(450, "Cook Islands", "Australia", 6, -21.236736, -159.777664));
            CountryList.Add(new Geo(460, "Costa Rica", "North America", 1, 10, -84));
            CountryList.Add(new Geo(470, "Croatia", "Europe", 3, 45.1667, 15.5));
            CountryList.Add(new Geo(480, "Cuba", "North America", 1, 21.5, -80));
            CountryList.Add(new Geo(490, "Curacao", "North America", 1, 12.1696, -68.99));
            CountryList.Add(new Geo(500, "Czech Republic", "Europe", 3, 49.75, 15.5));
            // The name joins two countries in one entry, so matching on GeoCountry text will not
            // find either country on its own.
            CountryList.Add(new Geo(510, "Democratic Rep. of Congo Equatorial Guinea", "Africa", 5, 2, 10));
            CountryList.Add(new Geo(520, "Denmark", "Europe", 3, 56, 10));
            CountryList.Add(new Geo(530, "Djibouti", "Africa", 5, 11.5, 43));
            CountryList.Add(new Geo(540, "Dominica", "North America", 1, 15.414999, -61.370975));
            CountryList.Add(new Geo(550, "Dominican Republic", "North America", 1, 19, -70.6667));
            CountryList.Add(new Geo(560, "Ecuador", "South America", 2, -2, -77.5));
            CountryList.Add(new Geo(570, "Egypt", "Africa", 5, 27, 30));
            CountryList.Add(new Geo(580, "El Salvador", "North America", 1, 13.8333, -88.9167));
            // England is listed on its own, with its own ID and a point at 54, -2.
            CountryList.Add(new Geo(590, "England", "Europe", 3, 54, -2));
            CountryList.Add(new Geo(600, "Eritrea", "Africa", 5, 15, 39));
            CountryList.Add(new Geo(610, "Estonia", "Europe", 3, 59, 26));
            // The same country also appears later as "Swaziland" with ID 1806. A case-insensitive
            // name search for either spelling still finds only one of the two.
            CountryList.Add(new Geo(620, "eSwatini", "Africa", 5, -26.522503, 31.465866));
            CountryList.Add(new Geo(630, "Ethiopia", "Africa", 5, 8, 38));
            CountryList.Add(new Geo(640, "Fiji", "Australia", 6, -18, 175));
            CountryList.Add(new Geo(650, "Finland", "Europe", 3, 64, 26));
            CountryList.Add(new Geo(660, "France", "Europe", 3, 46, 2));
            // The negative longitude puts this entry in the western hemisphere, far from the
            // Australia label it carries.
            CountryList.Add(new Geo(670, "French Polynesia (Tahiti)", "Australia", 6, -15, -140));
            CountryList.Add(new Geo(680, "Gabon", "Africa", 5, -1, 11.75));
            CountryList.Add(new Geo(690, "Georgia", "Asia", 4, 42, 43.5));
            CountryList.Add(new Geo(700, "Germany", "Europe", 3, 51, 9));
            CountryList.Add(new Geo(710, "Ghana", "Africa", 5, 8, -2));
            CountryList.Add(new Geo(720, "Greece", "Europe", 3, 39, 22));
            // Greek Cyprus is labelled Europe and region 3, while Turkish Cyprus further down is
            // labelled Asia and region 4. Grouping by continent therefore splits the one island
            // between two groups.
            CountryList.Add(new Geo(730, "Greek Cyprus", "Europe", 3, 35.126411, 33.429859));
            CountryList.Add(new Geo(740, "Greenland", "North America", 1, 72, -40));
            // This is the longest display name in the list, which matters for any control or
            // column sized to fit the names.
            CountryList.Add(new Geo(750, "Grenada (incl. Carriacou and Petite Martinique)", "North America", 1, 12.1167, -61.6667));
            // Guam-Marianas is labelled Asia, region 4, unlike American Samoa or Fiji, which are
            // under Australia. The Pacific is split between two continent groups.
            CountryList.Add(new Geo(760, "Guam-Marianas", "Asia", 4, 13.444304, 144.793732));
            CountryList.Add(new Geo(770, "Guatemala", "North America", 1, 15.5, -90.25));
            CountryList.Add(new Geo(780, "Guinea (Conakry)", "Africa", 5, 9.50913, -13.71255));
            CountryList.Add(new Geo(790, "Guinea-Bissau", "Africa", 5, 11.881655, -15.617794));
            CountryList.Add(new Geo(800, "Guyana", "South America", 2, 5, -59));
            CountryList.Add(new Geo(810, "Haiti", "North America", 1, 19, -72.4167));
            CountryList.Add(new Geo(820, "Honduras", "North America", 1, 15, -86.5));
            CountryList.Add(new Geo(830, "Hungary", "Europe", 3, 47, 20));
            CountryList.Add(new Geo(840, "Iceland", "Europe", 3, 65, -18));
            CountryList.Add(new Geo(850, "India", "Asia", 4, 20, 77));
            CountryList.Add(new Geo(860, "Indonesia", "Asia", 4, -5, 120));
            CountryList.Add(new Geo(870, "Iran", "Asia", 4, 32, 53));
            CountryList.Add(new Geo(880, "Iraq", "Asia", 4, 33, 44));
            CountryList.Add(new Geo(890, "Ireland", "Europe", 3, 53, -8));
            CountryList.Add(new Geo(900, "Israel", "Asia", 4, 31.5, 34.75));
            CountryList.Add(new Geo(910, "Italy", "Europe", 3, 42.8333, 12.8333));
            CountryList.Add(new Geo(915, "Ivory Coast", "Africa", 5, 7.54, -5.5471));
            CountryList.Add(new Geo(920, "Jamaica", "North America", 1, 18.25, -77.5));
            CountryList.Add(new Geo(930, "Japan", "Asia", 4, 36, 138));
            CountryList.Add(new Geo(940, "Jordan", "Asia", 4, 31, 36));
            CountryList.Add(new Geo(950, "Kazakhstan", "Asia", 4, 48, 68));
            CountryList.Add(new Geo(960, "Kenya", "Africa", 5, 1, 38));
            CountryList.Add(new Geo(980, "Kosovo", "Europe", 3, 42.602636, 20.902977));
            // The separator is an en dash, not a hyphen. A search typed with a plain hyphen will
            // not match this entry or "Yap–Micronesia".
            CountryList.Add(new Geo(990, "Kosrae–Micronesia", "Asia", 4, 8.46653, 150.545151));
            CountryList.Add(new Geo(1000, "Kuwait", "Asia", 4, 29.3375, 47.6581));
            CountryList.Add(new Geo(1010, "Kyrgyzstan", "Asia", 4, 41, 75));
            CountryList.Add(new Geo(1020, "Laos", "Asia", 4, 18, 105));
            CountryList.Add(new Geo(1030, "Latvia", "Europe", 3, 57, 25));
            CountryList.Add(new Geo(1040, "Lebanon", "Asia", 4, 33.8333, 35.8333));
            CountryList.Add(new Geo(1050, "Lesotho", "Africa", 5, -29.5, 28.5));
            CountryList.Add(new Geo(1060, "Liberia", "Africa", 5, 6.5, -9.5));
            CountryList.Add(new Geo(1070, "Libya", "Africa", 5, 25, 17));
            CountryList.Add(new Geo(1080, "Liechtenstein", "Europe", 3, 47.166, 9.555373));
            CountryList.Add(new Geo(1090, "Lithuania", "Europe", 3, 56, 24));
            CountryList.Add(new Geo(1100, "Luxembourg", "Europe", 3, 49.75, 6.1667));
            // "Macedonia" (1110) and "North Macedonia" (1375) are separate entries with slightly
            // different points, so the same place can be filed under either ID.
            CountryList.Add(new Geo(1110, "Macedonia", "Europe", 3, 41.8333, 22));
            CountryList.Add(new Geo(1120, "Madagascar", "Africa", 5, -20, 47));
            CountryList.Add(new Geo(1130, "Malawi", "Africa", 5, -13.5, 34));
            CountryList.Add(new Geo(1140, "Malaysia", "Asia", 4, 2.5, 112.5));
            CountryList.Add(new Geo(1150, "Maldives", "Asia", 4, 3.25, 73));
            CountryList.Add(new Geo(1160, "Mali", "Africa", 5, 17, -4));
            CountryList.Add(new Geo(1170, "Malta", "Europe", 3, 35.937496, 14.375416));
            // The Marshall Islands, Nauru and Pohnpei are grouped under Asia, not Australia, even
            // though all of them lie in the Pacific.
            CountryList.Add(new Geo(1180, "Marshall Islands", "Asia", 4, 7.131474, 171.184479));
            CountryList.Add(new Geo(1185, "Martinique", "North America", 1, 14.641528, -61.024174));
            CountryList.Add(new Geo(1200, "Mauritius", "Africa", 5, -20.2833, 57.55));
            CountryList.Add(new Geo(1210, "Mexico", "North America", 1, 23, -102));
            CountryList.Add(new Geo(1220, "Moldova", "Europe", 3, 47, 29));
            // The name is spelled "Monoco". Code that matches stored names must use this exact
            // spelling.
            CountryList.Add(new Geo(1225, "Monoco", "Europe", 3, 43.738418, 7.424616));
            CountryList.Add(new Geo(1240, "Montenegro", "Europe", 3, 42.708679, 19.37439));
            CountryList.Add(new Geo(1250, "Montserrat", "North America", 1, 16.742498, -62.187366));
            CountryList.Add(new Geo(1260, "Morocco", "Africa", 5, 32, -5));
            CountryList.Add(new Geo(1270, "Mozambique", "Africa", 5, -18.25, 35));
            CountryList.Add(new Geo(1280, "Myanmar", "Asia", 4, 22, 98));
            CountryList.Add(new Geo(1290, "Namibia", "Africa", 5, -22, 17));
            CountryList.Add(new Geo(1300, "Nauru", "Asia", 4, -0.522778, 166.931503));
            CountryList.Add(new Geo(1310, "Nepal", "Asia", 4, 28, 84));
            CountryList.Add(new Geo(1320, "Netherlands", "Europe", 3, 52.5, 5.75));
            // "Netherlands Antilles" sits beside separate entries for places inside it, such as
            // Bonaire and Curacao. Counting by country may therefore spread one area across
            // several IDs.
            CountryList.Add(new Geo(1325, "Netherlands Antilles", "North America", 1, 12.226079, -69.060087));
            CountryList.Add(new Geo(1340, "New Zealand", "Australia", 6, -41, 174));
            CountryList.Add(new Geo(1350, "Nicaragua", "North America", 1, 13, -85));
            CountryList.Add(new Geo(1360, "Niger", "Africa", 5, 16, 8));
            CountryList.Add(new Geo(1370, "Nigeria", "Africa", 5, 10, 8));
            CountryList.Add(new Geo(1375, "North Macedonia", "Europe", 3, 41.608635, 21.745275));
            CountryList.Add(new Geo(1390, "Norway", "Europe", 3, 62, 10));
            CountryList.Add(new Geo(1400, "Oman", "Asia", 4, 21, 57));
            CountryList.Add(new Geo(1410, "Pakistan", "Asia", 4, 30, 70));
            CountryList.Add(new Geo(1430, "Panama", "North America", 1, 9, -80));
            CountryList.Add(new Geo(1440, "Papua New Guinea", "Australia", 6, -6, 147));
            CountryList.Add(new Geo(1450, "Paraguay", "South America", 2, -23, -58));
            CountryList.Add(new Geo(1460, "Peru", "South America", 2, -10, -76));
            CountryList.Add(new Geo(1470, "Philippines", "Asia", 4, 13, 122));
            CountryList.Add(new Geo(1480, "Pohnpei", "Asia", 4, 6.892113, 158.214691));
            CountryList.Add(new Geo(1490, "Poland", "Europe", 3, 52, 20));
            CountryList.Add(new Geo(1500, "Portugal", "Europe", 3, 39.5, -8));
            CountryList.Add(new Geo(1505, "Puerto Rico", "North America", 1, 18.220833, -66.590149));
            CountryList.Add(new Geo(1510, "Qatar", "Asia", 4, 25.5, 51.25));
            // This entry shares its coordinates with the "Congo" entry.
            CountryList.Add(new Geo(1530, "Republic of the Congo", "Africa", 5, -1, 15));
            CountryList.Add(new Geo(1540, "Reunion", "Africa", 5, -21.1, 55.6));
            CountryList.Add(new Geo(1550, "Rodrigues", "Africa", 5, -19.72665, 63.400509));
            CountryList.Add(new Geo(1560, "Romania", "Europe", 3, 46, 25));
            // Russia has a single point at 60, 100 and is labelled Asia, so any marker for it
            // appears in Siberia.
            CountryList.Add(new Geo(1570, "Russia", "Asia", 4, 60, 100));
            CountryList.Add(new Geo(1580, "Rwanda", "Africa", 5, -2, 30));
            CountryList.Add(new Geo(1585, "Saint Barthelemy", "North America", 1, 17.9, -62.833332));
            CountryList.Add(new Geo(1590, "Saint Kitts and Nevis", "North America", 1, 17.3333, -62.75));
            CountryList.Add(new Geo(1605, "Saint Martin", "North America", 1, 18.069, -63.085239));
            CountryList.Add(new Geo(1610, "Saint Vincent and the Grenadines", "North America", 1, 13.25, -61.2));
            CountryList.Add(new Geo(1625, "San Marino", "Europe", 3, 43.94236, 12.457777));
            CountryList.Add(new Geo(1630, "Sao Tome and Principe", "Africa", 5, 1, 7));
            CountryList.Add(new Geo(1650, "Scotland", "Europe", 3, 57, -3.5));
            CountryList.Add(new Geo(1660, "Senegal", "Africa", 5, 14, -14));
            CountryList.Add(new Geo(1670, "Serbia", "Europe", 3, 44.016521, 21.005859));
            CountryList.Add(new Geo(1680, "Seychelles", "Africa", 5, -4.5833, 55.6667));
            CountryList.Add(new Geo(1690, "Sierra Leone", "Africa", 5, 8.5, -11.5));
            CountryList.Add(new Geo(1700, "Singapore", "Asia", 4, 1.3667, 103.8));
            CountryList.Add(new Geo(1710, "Slovakia", "Europe", 3, 48.6667, 19.5));
            CountryList.Add(new Geo(1720, "Slovenia", "Europe", 3, 46, 15));
            CountryList.Add(new Geo(1730, "Solomon Islands", "Australia", 6, -8, 159));
            CountryList.Add(new Geo(1740, "Somalia", "Africa", 5, 10, 49));
            CountryList.Add(new Geo(1745, "South Africa", "Africa", 5, -30.559, 22.937));
            CountryList.Add(new Geo(1750, "South Korea", "Asia", 4, 37, 127.5));
            CountryList.Add(new Geo(1760, "South Sudan", "Africa", 5, 6.876992, 31.306978));
            CountryList.Add(new Geo(1770, "Spain", "Europe", 3, 40, -4));
            CountryList.Add(new Geo(1780, "Sri Lanka", "Asia", 4, 7, 81));
            CountryList.Add(new Geo(1790, "Sudan", "Africa", 5, 12.862807, 30.217636));
            CountryList.Add(new Geo(1800, "Suriname", "South America", 2, 4, -56));
            // Svalbard has the highest latitude in the list at 78. This is still well below 90, so
            // a setter that clamps values at 90 or more would leave it unchanged.
            CountryList.Add(new Geo(1803, "Svalbard", "Europe", 3, 78, 20));
            // Swaziland and eSwatini are separate entries with different IDs and points, so data
            // that uses either name keeps its own ID.
            CountryList.Add(new Geo(1806, "Swaziland", "Africa", 5, -26.5, 31.5));
            CountryList.Add(new Geo(1810, "Sweden", "Europe", 3, 62, 15));
            CountryList.Add(new Geo(1820, "Switzerland", "Europe", 3, 47, 8));
            CountryList.Add(new Geo(1830, "Syria", "Asia", 4, 35, 38));
            CountryList.Add(new Geo(1840, "Taiwan", "Asia", 4, 23.5, 121));
            CountryList.Add(new Geo(1850, "Tajikistan", "Asia", 4, 39, 71));
            CountryList.Add(new Geo(1860, "Tanzania", "Africa", 5, -6, 35));
            CountryList.Add(new Geo(1870, "Thailand", "Asia", 4, 15.870032, 100.992538));
            CountryList.Add(new Geo(1880, "The Gambia", "Africa", 5, 13.4667, -16.5667));
            CountryList.Add(new Geo(1890, "Timor-Leste", "Asia", 4, -9.862795, 124.331039));
            CountryList.Add(new Geo(1900, "Togo", "Africa", 5, 8, 1.1667));
            // Tonga, at -175, is the westernmost longitude in the list, while Fiji next door is at
            // 175. The two points are close on the globe but almost a full map width apart in raw
            // numbers.
            CountryList.Add(new Geo(1910, "Tonga", "Australia", 6, -20, -175));
            CountryList.Add(new Geo(1920, "Trinidad and Tobago", "North America", 1, 11, -61));
            CountryList.Add(new Geo(1930, "Tunisia", "Africa", 5, 34, 9));
            CountryList.Add(new Geo(1940, "Turkey", "Asia", 4, 39, 35));
            // Turkish Cyprus is given a rounded point at 35, 33, close to the Greek Cyprus point
            // but under a different continent and region.
            CountryList.Add(new Geo(1950, "Turkish Cyprus", "Asia", 4, 35, 33));
            CountryList.Add(new Geo(1960, "Turkmenistan", "Asia", 4, 40, 60));
            CountryList.Add(new Geo(1970, "Turks and Caicos Islands", "North America", 1, 21.75, -71.5833));
            // Tuvalu, at about 177.65, is the easternmost longitude in the list.
            CountryList.Add(new Geo(1980, "Tuvalu", "Australia", 6, -7.109535, 177.649323));
            CountryList.Add(new Geo(1990, "Uganda", "Africa", 5, 1, 32));
            CountryList.Add(new Geo(2000, "Ukraine", "Europe", 3, 49, 32));
            // England, Scotland, Wales and United Kingdom each have their own ID, so records may
            // be filed under any of them, and grouping by country will not merge them.
            CountryList.Add(new Geo(2005, "United Kingdom", "Europe", 3, 55.378052, -3.435973));
            // The United States is one entry with one point at 38, -97. Territories such as Puerto
            // Rico and the US Virgin Islands have their own IDs and are not folded into it.
            CountryList.Add(new Geo(2010, "United States", "North America", 1, 38, -97));
            CountryList.Add(new Geo(2030, "Uruguay", "South America", 2, -33, -56));
            CountryList.Add(new Geo(2035, "US Virgin Islands", "North America", 1, 18.335765, -64.896335));
            CountryList.Add(new Geo(2037, "Uzbekistan", "Asia", 4, 41.377491, 64.585258));
            CountryList.Add(new Geo(2050, "Venezuela", "South America", 2, 8, -66));
            CountryList.Add(new Geo(2070, "Wales", "Europe", 3, 52, -4));
            // This name uses the same en dash as "Kosrae–Micronesia", and it is also labelled
            // Asia.
            CountryList.Add(new Geo(2080, "Yap–Micronesia", "Asia", 4, 9.55565, 138.139923));
            CountryList.Add(new Geo(2090, "Yemen", "Asia", 4, 15, 48));
            // Zaire stays as its own ID, separate from the Congo entries, so older records that
            // use that name still resolve.
            CountryList.Add(new Geo(3000, "Zaire", "Africa", 5, -4.0383, 21.7586));
            // The IDs for ordinary places end at 3020 with Zimbabwe. The jump to 5000 and 6000 for
            // the two category entries leaves room for further places before them.
            CountryList.Add(new Geo(3010, "Zambia", "Africa", 5, -15, 30));
            // After this entry the list is complete for places. The category entries that follow
            // still have coordinates, so a map that plots every entry will show them as well.
            CountryList.Add(new Geo(3020, "Zimbabwe", "Africa", 5, -20, 30));
            // The last two entries are categories, not places. Their continent strings "CAN" and
            // "RAN" and regions 10 and 11 fall outside the six continents, and the coordinates
            // only place a marker over open ocean.
            CountryList.Add(new Geo(5000, "CAN (Creative Access Nation)", "CAN", 10, 25, -45));
            // Because "RAN" is its own continent string and region 11, a filter for any of the six
            // continents leaves this entry out, as it does "CAN".
            CountryList.Add(new Geo(6000, "RAN (Restricted Access Nation)", "RAN", 11, -21, -13));
            // This returns the static list itself, not a copy, so changes a caller makes to the
            // result change CountryList for every other user.
            return CountryList;

        }
    } // end class Geo
} // end namespace
