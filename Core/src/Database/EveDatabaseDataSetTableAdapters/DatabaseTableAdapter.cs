/*
 * Loads rows from an SQLite database into a DataTable, one fixed SELECT per adapter class. Each
 * subclass passes its query text to the base constructor, and callers then call Fill with a table.
 * Fill reads the connection string from the settings, clears the table, runs the query and returns
 * the row count. No state is shared between adapters except that setting, which is read anew on
 * each call.
 */
using System.Data;
using System.Data.SQLite;

namespace Core.Database.EveDatabaseDataSetTableAdapters
{
    /// <summary>
    /// Fills one table of the dataset from the game database with a fixed SELECT, through the
    /// EveDatabaseConnectionString setting. The table is cleared before it is filled.
    /// </summary>
    public abstract class DatabaseTableAdapter
    {
        /// <summary>
        /// Set once by the subclass constructor and reused unchanged by every Fill call.
        /// </summary>
        readonly string m_select;

        /// <summary>
        /// Protected, so only a subclass can supply the query text.
        /// </summary>
        protected DatabaseTableAdapter(string select)
        {
            m_select = select;
        }

        /// <summary>
        /// Returns the number of rows the data adapter reports as added. The connection is never
        /// opened here: the adapter opens it for the query and closes it again when done.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // Because the setting is read on every call, a changed connection string takes effect
            // on the next Fill without rebuilding the adapter.
            string connectionString = Core.Properties.Settings.Default.EveDatabaseConnectionString;
            // The using blocks dispose the connection and the adapter even when Fill throws.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(m_select, connection))
            {
                // Without this, a second Fill into the same table would add its rows on top of the
                // first set. If the query then fails, the table is left empty rather than holding
                // its old rows.
                dataTable.Clear();
                // For example, a source table with 3 rows gives a cleared DataTable holding 3 rows
                // and a return value of 3.
                return adapter.Fill(dataTable);
            }
        }
    }

    public class dgmTypeAttributesTableAdapter : DatabaseTableAdapter
    {
        /// <summary>
        /// Result columns are matched to the DataTable's columns by name. Under the adapter's
        /// default schema handling, a selected column the table lacks is added to it, so these
        /// names should match the dataset's columns.
        /// </summary>
        public dgmTypeAttributesTableAdapter() : base(
            "SELECT [typeID], [attributeID], [valueInt], [valueFloat] FROM " +
            "[dgmTypeAttributes]") { }
    }

    public class eveGraphicsTableAdapter : DatabaseTableAdapter
    {
        public eveGraphicsTableAdapter() : base(
            "SELECT [graphicID], [url3D], [urlWeb], [description], [published], [obsolete], " +
            "[icon], [urlSound], [explosionID] FROM [eveGraphics]") { }
    }

    public class invBlueprintTypesTableAdapter : DatabaseTableAdapter
    {
        public invBlueprintTypesTableAdapter() : base(
            "SELECT [blueprintTypeID], [parentBlueprintTypeID], [productTypeID], " +
            "[productionTime], [techLevel], [researchProductivityTime], " +
            "[researchMaterialTime], [researchCopyTime], [researchTechTime], " +
            "[productivityModifier], [materialModifier], [wasteFactor], [maxProductionLimit] " +
            "FROM [invBlueprintTypes]") { }
    }

    public class invControlTowerResourcePurposesTableAdapter : DatabaseTableAdapter
    {
        public invControlTowerResourcePurposesTableAdapter() : base(
            "SELECT [purpose], [purposeText] FROM [invControlTowerResourcePurposes]") { }
    }

    public class invControlTowerResourcesTableAdapter : DatabaseTableAdapter
    {
        public invControlTowerResourcesTableAdapter() : base(
            "SELECT [controlTowerTypeID], [resourceTypeID], [purpose], [quantity], " +
            "[minSecurityLevel], [factionID] FROM [invControlTowerResources]") { }
    }

    public class invFlagsTableAdapter : DatabaseTableAdapter
    {
        public invFlagsTableAdapter() : base(
            "SELECT [flagID], [flagName], [flagText], [flagType], [orderID] FROM [invFlags]") { }
    }

    public class invMetaTypesTableAdapter : DatabaseTableAdapter
    {
        public invMetaTypesTableAdapter() : base(
            "SELECT [typeID], [parentTypeID], [metaGroupID] FROM [invMetaTypes]") { }
    }

    public class invTypeMaterialsTableAdapter : DatabaseTableAdapter
    {
        public invTypeMaterialsTableAdapter() : base(
            "SELECT [typeID], [materialTypeID], [quantity] FROM [invTypeMaterials]") { }
    }

    public class invTypesTableAdapter : DatabaseTableAdapter
    {
        public invTypesTableAdapter() : base(
            "SELECT [typeID], [groupID], [typeName], [description], [graphicID], [radius], " +
            "[mass], [volume], [capacity], [portionSize], [raceID], [basePrice], [published]," +
            " [marketGroupID], [chanceOfDuplicating] FROM [invTypes]") { }
    }

    public class mapRegionsTableAdapter : DatabaseTableAdapter
    {
        public mapRegionsTableAdapter() : base(
            "SELECT [regionID], [regionName], [x], [y], [z], [xMin], [xMax], [yMin], [yMax], " +
            "[zMin], [zMax], [factionID], [radius] FROM [mapRegions]") { }
    }

    public class mapSolarSystemJumpsTableAdapter : DatabaseTableAdapter
    {
        public mapSolarSystemJumpsTableAdapter() : base(
            "SELECT [fromRegionID], [fromConstellationID], [fromSolarSystemID], " +
            "[toSolarSystemID], [toConstellationID], [toRegionID] FROM [mapSolarSystemJumps]") { }
    }

    public class mapSolarSystemsTableAdapter : DatabaseTableAdapter
    {
        public mapSolarSystemsTableAdapter() : base(
            "SELECT [regionID], [constellationID], [solarSystemID], [solarSystemName], [x], " +
            "[y], [z], [xMin], [xMax], [yMin], [yMax], [zMin], [zMax], [luminosity], " +
            "[border], [fringe], [corridor], [hub], [international], [regional], " +
            "[constellation], [security], [factionID], [radius], [sunTypeID], [securityClass]" +
            " FROM [mapSolarSystems]") { }
    }

    public class staStationsTableAdapter : DatabaseTableAdapter
    {
        public staStationsTableAdapter() : base(
            "SELECT [stationID], [stationName], [solarSystemID] FROM [staStations]") { }
    }

    public class versionTableAdapter : DatabaseTableAdapter
    {
        /// <summary>
        /// The square brackets quote each identifier for SQLite, so names are taken literally.
        /// </summary>
        public versionTableAdapter() : base("SELECT [db_Version], [db_Name] FROM [version]") { }
    }
}
