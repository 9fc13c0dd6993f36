/*
 * These tests check the sample database that TestDatabase.EnsureLoaded puts in place. They query
 * it through CoreClass's dataset and file details, the Helpers lookups by ID and by name,
 * InvTypes.IsBP, and a LINQ-to-SQL EveDatabase context opened on the same SQLite file. xUnit
 * builds a new instance for each test, so the constructor call runs before every one of them.
 */
using System;
using System.Data.Linq;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Core;
using Xunit;

namespace Tests.Core
{
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestDatabase.EnsureLoaded();
        }

        [Fact]
        public void InitializeLoadsEveryTableAndDescribesTheFile()
        {
            // Loading must have reported its finish through the notification log, which TestLog
            // collects.
            Assert.Contains(TestLog.Logged(), n => n.Message.StartsWith("Sample Database Finished Loading"));
            // Each table of EveDataset must hold rows; an empty one fails with its table name in
            // the message.
            foreach (System.Data.DataTable table in CoreClass.EveDataset.Tables)
                Assert.True(table.Rows.Count > 0, table.TableName + " is empty");
            Assert.Equal(new Version(1, 0, 0), CoreClass.DBVersion);
            Assert.Equal("Sample", CoreClass.DBName);
            Assert.Equal("EveDatabase.db", CoreClass.DBFileName);
            Assert.True(File.Exists(CoreClass.DBFileLocation));
        }

        [Fact]
        public void LocationNamesResolveStationOfficeSystemAndRegion()
        {
            Assert.Equal("Jita IV - Moon 4 - Caldari Navy Assembly Plant", Helpers.GetLocationName(60003760));
            // This ID is 6000001 above the station's 60003760 and still gives the station's name.
            Assert.Equal("Jita IV - Moon 4 - Caldari Navy Assembly Plant", Helpers.GetLocationName(66003761));
            Assert.Equal("Amarr", Helpers.GetLocationName(30002187));
            Assert.Equal("Domain", Helpers.GetLocationName(10000043));
            // An ID that resolves to nothing gives an empty string, not null and not an exception.
            Assert.Equal(string.Empty, Helpers.GetLocationName(42));
        }

        [Fact]
        public void StationAndRegionHelpers()
        {
            string name;
            Assert.True(Helpers.GetStationName(60008494, out name));
            Assert.StartsWith("Amarr VIII", name);
            // An unknown station returns false through the bool result instead of throwing.
            Assert.False(Helpers.GetStationName(60000001, out name));

            int regionID;
            Assert.True(Helpers.MapStationToRegion(60003760, out regionID, out name));
            Assert.Equal(10000002, regionID);
            Assert.Equal("The Forge", name);

            Assert.True(Helpers.FindRegionFromStationName("Amarr VIII (Oris) - Emperor Family Academy", out name));
            Assert.Equal("Domain", name);
            // The name match is case-sensitive: the same name in lower case is not found.
            Assert.False(Helpers.FindRegionFromStationName("amarr viii (oris) - emperor family academy", out name));
        }

        [Fact]
        public void RegionAndTypeHelpers()
        {
            Assert.Equal("The Forge", Helpers.GetRegion(10000002).RegionName);
            // IDs 1 and 2 are regions whose names start with a space, so a lookup by name must
            // include that space, as at 424.
            Assert.Equal(" Transactions", Helpers.GetRegion(1).RegionName);
            Assert.Equal(2, Helpers.GetRegion(" manual entry").RegionID);
            Assert.Equal(10000043, Helpers.GetRegion("Domain").RegionID);
            // The two overloads differ on a miss: by name gives null, by ID (next line) throws
            // InvalidOperationException.
            Assert.Null(Helpers.GetRegion("Nowhere"));
            Assert.Throws<InvalidOperationException>(() => Helpers.GetRegion(99));

            Assert.Equal("Tritanium", Helpers.GetInvType(34).TypeName);
            Assert.Equal(587, Helpers.GetInvType("Rifter").TypeID);
            Assert.Null(Helpers.GetInvType("Nothing"));
        }

        [Fact]
        public void IsBPTellsInventedBlueprintsFromCopies()
        {
            bool invented;
            // Both 11372 and 691 are blueprints; the out flag sets them apart, and 587 (the Rifter
            // from 430) is not a blueprint at all.
            Assert.True(InvTypes.IsBP(11372, out invented));
            Assert.True(invented);
            Assert.True(InvTypes.IsBP(691, out invented));
            Assert.False(invented);
            Assert.False(InvTypes.IsBP(587, out invented));
        }

        [Fact]
        public void LinqToSqlContextQueriesTheFile()
        {
            // The context uses its own connection to DBFileLocation; the using blocks dispose the
            // context and then the connection.
            using (var connection = new SQLiteConnection("data source=" + CoreClass.DBFileLocation))
            using (var db = new EveDatabase(connection))
            {
                var name = (from t in db.InvTypes where t.TypeID == 34 select t.TypeName).Single();
                Assert.Equal("Tritanium", name);
                Assert.Equal("Domain", db.MapRegions.Single(r => r.RegionID == 10000043).RegionName);
            }
        }
    }
}
