using System.Data.Linq.Mapping;
using Core.Database;

namespace Core
{
    // Entity classes of the EveDatabase context. Only InvTypes and MapRegions carry members: they
    // are what Helpers hands out and what Prices asks.

    [Table(Name = "invTypes")]
    public class InvTypes
    {
        public InvTypes() { }

        public InvTypes(EveDatabaseDataSet.invTypesRow row)
        {
            TypeID = row.typeID;
            TypeName = row.typeName;
        }

        [Column(Name = "typeID", IsPrimaryKey = true)]
        public short TypeID { get; set; }

        [Column(Name = "typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// True when typeID is a blueprint. isInvented then tells an invented (tech 2) blueprint, whose
        /// build cost is an invention cost, from one bought as a copy.
        /// </summary>
        public static bool IsBP(short typeID, out bool isInvented)
        {
            isInvented = false;
            var bp = CoreClass.EveDataset.invBlueprintTypes.FindByblueprintTypeID(typeID);
            if (bp == null) return false;
            isInvented = !bp.IsparentBlueprintTypeIDNull();
            return true;
        }
    }

    [Table(Name = "mapRegions")]
    public class MapRegions
    {
        public MapRegions() { }

        public MapRegions(int regionID, string regionName)
        {
            RegionID = regionID;
            RegionName = regionName;
        }

        public MapRegions(EveDatabaseDataSet.mapRegionsRow row) : this(row.regionID, row.regionName) { }

        [Column(Name = "regionID", IsPrimaryKey = true)]
        public int RegionID { get; set; }

        [Column(Name = "regionName")]
        public string RegionName { get; set; }
    }

    public class DgmAttributeTypes { }
    public class DgmTypeAttributes { }
    public class EveGraphics { }
    public class InvBlueprintTypes { }
    public class InvMarketGroups { }
    public class InvMetaTypes { }
    public class MapSolarSystemJumps { }
    public class MapSolarSystems { }
    public class StaStations { }
    public class TypeActivityMaterials { }
}
