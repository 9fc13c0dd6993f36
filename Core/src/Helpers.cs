/*
 * Static lookups over the shared dataset that turn location, station, type and region IDs or names
 * into names or wrapper objects. Each method reads CoreClass.EveDataset directly, so results
 * depend on the background load having filled the tables; before that, finds return nothing and
 * the bool methods return false. Station lookups share one ID adjustment: IDs at or above 66000000
 * are lowered by 6000001 before the station table is searched. Region lookups also recognise two
 * fixed pseudo-regions with IDs 1 and 2.
 */
using System;
using System.Linq;
using Core.Database.EveDatabaseDataSetTableAdapters;
using Core.Database;

namespace Core
{
    public static class Helpers
    {
        /// <summary>
        /// Returns false with an empty name when the dataset or station table is missing or no
        /// station has the adjusted ID.
        /// </summary>
        public static bool GetStationName(int locationID, out string stationName)
        {
            stationName = "";
            if (CoreClass.EveDataset == null) return false;
            if (CoreClass.EveDataset.staStations == null) return false;

            int l = locationID;
            // Trace: 66000000 becomes 59999999 and 66000005 becomes 60000004; IDs below 66000000
            // are searched as given.
            if (l >= 66000000)
                l -= 6000001;

            var staRow = CoreClass.EveDataset.staStations.FindBystationID(l);
            if (staRow == null) return false;
            stationName = staRow.stationName;
            return true;
        }

        /// <summary>
        /// Walks station to solar system to region through three primary-key finds, stopping with
        /// false at the first missing row; the outputs stay empty and 0 on any false return.
        /// </summary>
        public static bool MapStationToRegion(int locationID, out int regionID, out string regionName)
        {
            regionName = "";
            regionID = 0;
            if (CoreClass.EveDataset == null) return false;
            if (CoreClass.EveDataset.staStations == null) return false;
            if (CoreClass.EveDataset.mapSolarSystems == null) return false;
            if (CoreClass.EveDataset.mapRegions == null) return false;

            int l = locationID;
            if (l >= 66000000)
                l -= 6000001;

            var staRow = CoreClass.EveDataset.staStations.FindBystationID(l);
            if (staRow == null) return false;

            var mapSol = CoreClass.EveDataset.mapSolarSystems.FindBysolarSystemID(staRow.solarSystemID);
            if (mapSol == null) return false;

            var reg = CoreClass.EveDataset.mapRegions.FindByregionID(mapSol.regionID);
            if (reg == null) return false;

            regionName = reg.regionName;
            // The ID comes from the solar system row; the find above only succeeds when a region
            // with that same ID exists.
            regionID = mapSol.regionID;

            return true;
        }

        public static bool FindRegionFromStationName(string StationName, out string regionName)
        {
            regionName = "";
            if (CoreClass.EveDataset == null) return false;
            if (CoreClass.EveDataset.staStations == null) return false;
            if (CoreClass.EveDataset.mapSolarSystems == null) return false;
            if (CoreClass.EveDataset.mapRegions == null) return false;

            // Exact, case-sensitive match; when several stations share the name, only the first in
            // table order is used. Count and First each run the query, so the table is scanned
            // twice.
            var q = from b in CoreClass.EveDataset.staStations where b.stationName == StationName select b;
            if (q.Count() == 0) return false;

            var mapSol = CoreClass.EveDataset.mapSolarSystems.FindBysolarSystemID(q.First().solarSystemID);
            if (mapSol == null) return false;

            var reg = CoreClass.EveDataset.mapRegions.FindByregionID(mapSol.regionID);
            if (reg == null) return false;

            regionName = reg.regionName;

            return true;
        }

        /// <summary>
        /// Tries the ID as a station, then as a solar system, then as a region, returning the first
        /// name found or empty when none matches.
        /// </summary>
        public static string GetLocationName(int locationID)
        {
            if (CoreClass.EveDataset == null) return string.Empty;
            if (CoreClass.EveDataset.staStations != null)
            {
                int l = locationID;
                if (l >= 66000000)
                    l -= 6000001;

                var staRow = CoreClass.EveDataset.staStations.FindBystationID(l);
                if (staRow != null) return staRow.stationName;
            }

            // The solar system and region steps use the original locationID, not the adjusted
            // station value.
            if (CoreClass.EveDataset.mapSolarSystems != null)
            {
                var mapRow = CoreClass.EveDataset.mapSolarSystems.FindBysolarSystemID(locationID);
                if (mapRow != null) return mapRow.solarSystemName;
            }

            if (CoreClass.EveDataset.mapRegions != null)
            {
                var mapRow = CoreClass.EveDataset.mapRegions.FindByregionID(locationID);
                if (mapRow != null) return mapRow.regionName;
            }

            return string.Empty;
        }

        public static InvTypes GetInvType( int typeID )
        {
            // Linear scan of invTypes; only the first matching row is wrapped, and the default of
            // InvTypes is returned when none match.
            var query = from i in CoreClass.EveDataset.invTypes where i.typeID == typeID select i;
            return query.Select(i => new InvTypes(i)).FirstOrDefault();
        }

        public static InvTypes GetInvType(string typeName)
        {
            // Exact name match; the first row in table order wins when names repeat.
            var query = from i in CoreClass.EveDataset.invTypes where i.typeName == typeName select i;
            return query.Select(i => new InvTypes(i)).FirstOrDefault();
        }

        public static MapRegions GetRegion(int regionID )
        {
            MapRegions reg;
            // IDs 1 and 2 return fixed pseudo-regions without touching the table; their names
            // start with a space, and GetRegion(string) maps the same strings back.
            if (regionID == 1)
            {
                reg = new MapRegions(1, " Transactions");
                return reg;
            }
            if (regionID == 2)
            {
                reg = new MapRegions(2, " manual entry");
                return reg;
            }
            var query = from i in CoreClass.EveDataset.mapRegions where i.regionID == regionID select i;
            // First throws InvalidOperationException when no region has the ID, unlike the string
            // overload, which returns null.
            var reg1 = query.First();
            reg = new MapRegions(reg1);
            return reg;
        }


        public static MapRegions GetRegion(string name)
        {
            MapRegions reg;
            if (name == " Transactions")
            {
                reg = new MapRegions(1, " Transactions");
                return reg;
            }
            if (name == " manual entry")
            {
                reg = new MapRegions(2, " manual entry");
                return reg;
            }

            var query = from i in CoreClass.EveDataset.mapRegions where i.regionName == name select i;
            // Returns null when no region has the name.
            if( query.Count() > 0 )
            {
                var reg1 = query.First();
                reg = new MapRegions(reg1);
                return reg;
            }
            return null;
        }
    }
}
