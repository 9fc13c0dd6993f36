using System.Xml;
using Core;
using Core.Database;
using EveAPI.API;

namespace EveAPI
{
    /// <summary>
    /// Fetches the asset list into the Assets table, items inside containers included, and names
    /// the places items lie in.
    /// </summary>
    public static class Assets
    {
        private static string m_uri = "AssetList.xml.aspx";
        private static string m_fileName = "Assets.xml";

        /// <summary>
        /// The name of a station, outpost or solar system, or of the place of the entity's
        /// container with this ID; "" when unknown.
        /// </summary>
        public static string FindItemLocation(BaseEntity entity, int locationID)
        {
            EveDatabaseDataSet.staStationsRow station = CoreClass.EveDataset.staStations.FindBystationID(locationID);
            if (station != null) return station.stationName;
            GlobalDataset.OutpostsRow outpost = Profile.GlobalAPI.Outposts.FindBystationID(locationID);
            if (outpost != null) return outpost.stationName;
            EveDatabaseDataSet.mapSolarSystemsRow system = CoreClass.EveDataset.mapSolarSystems.FindBysolarSystemID(locationID);
            if (system != null) return system.solarSystemName;
            EntityDataset.AssetsRow container = entity.API.Assets.FindByitemID(locationID);
            if (container != null && !container.IslocationIDNull()) return FindItemLocation(entity, container.locationID);
            return "";
        }

        public static void InitialAssetsLoad(BaseEntity entity)
        {
            EntityUpdate.InitialLoad(entity, entity.API.Assets, m_fileName);
        }

        public static void BeginUpdateAssets(BaseEntity entity)
        {
            EntityUpdate.BeginUpdate(entity, UpdateAssets);
        }

        private static void UpdateAssets(BaseEntity entity)
        {
            APIResult result = EntityUpdate.Request(entity, APITypes.AssetList, m_uri, "");
            if (result) ParseAssets(entity, result.Xdoc);
        }

        private static void ParseAssets(BaseEntity entity, XmlDocument xdoc)
        {
            EntityDataset.AssetsDataTable data = entity.API.Assets;
            lock (data)
            {
                data.Clear();
                AddAssets(data, xdoc.SelectNodes("/eveapi/result/rowset[@name='assets']/row"), null);
                data.AcceptChanges();
            }
            EntityUpdate.Save(entity, data, m_fileName);
        }

        /// <summary>
        /// Items inside a container have no location in the reply; they get the container's.
        /// </summary>
        private static void AddAssets(EntityDataset.AssetsDataTable data, XmlNodeList rows, object locationID)
        {
            foreach (XmlNode n in rows)
            {
                AssetClass asset = AssetClass.Deserialize(n);
                if (asset == null) continue;
                if (locationID != null) asset.LocationID = locationID;
                EntityDataset.AssetsRow row = data.NewAssetsRow();
                AssetClass.SetAssetsRow(asset, ref row);
                data.AddAssetsRow(row);
                AddAssets(data, n.SelectNodes("rowset[@name='contents']/row"), asset.LocationID);
            }
        }
    }
}
