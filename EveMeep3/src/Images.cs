/*
 * Shows a picture for an item type in a PictureBox, caching the files under an ItemPictures
 * folder. The type's market group chain is walked to its root group, which picks either a 64x64
 * PNG named by type ID or a grey JPG named by graphic ID. A cached file is loaded at once.
 * Otherwise the file is downloaded on a background thread, and the load is then posted back to the
 * caller's synchronization context. LoadItemImage returns the local path, or an empty string when
 * no picture can be resolved.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core;
using Core.Database;

namespace EveMeep3
{
    public static class Images
    {
        /// <summary>
        /// Read from the settings on each access, so a changed base URL applies to the next load.
        /// </summary>
        private static string itemDownloadURL { get { return Properties.Settings.Default.ItemPictureUrl; } }

        /// <summary>
        /// Root group -1 gives an empty URL. Groups 2, 4, 157 and 477 append "64x64/" and set icon.
        /// Any other group returns the bare base URL with icon false. For example, root 157 gives
        /// base + "64x64/" with icon true.
        /// </summary>
        private static string GetRootURL(int rootMarketGroupID, out bool icon)
        {
            string rootURL = itemDownloadURL;

            switch (rootMarketGroupID)
            {
                case -1: rootURL = string.Empty; icon = false; break;
                case 2: rootURL += "64x64/"; icon = true; break;
                case 4: rootURL += "64x64/"; icon = true; break;
                case 157: rootURL += "64x64/"; icon = true; break;
                case 477: rootURL += "64x64/"; icon = true; break;

                default: icon = false; break;
            }
            return rootURL;
        }

        public static void LoadImage(PictureBox pict, string filePath) { pict.LoadAsync(filePath); }

        public static string LoadItemImage(int typeID, PictureBox pct)
        {
            bool icon = false;
            string uriString = GetRootURL(GetRootMarketGroupID(typeID), out icon);

            // An empty URL means the type has no market group. Types in group 365 still get the
            // icon URL, borrowed from root 477.
            if (uriString == "")
            {
                var type = CoreClass.EveDataset.invTypes.FindBytypeID((short)typeID);
                if (type != null) if (type.groupID == 365) uriString = GetRootURL(477, out icon);
            }

            string locFile = "";
            string completeUri = "";

            // Non-icon types are named by their graphic. The type is joined with eveGraphics on
            // graphicID, and a type with no matching graphic returns an empty string without
            // loading anything.
            if (!icon)
            {
                if (uriString == string.Empty) return string.Empty;

                var invTypes = CoreClass.EveDataset.invTypes;
                var graphics = invTypes.Where(item => item.typeID == typeID)
                    .SelectMany(item => CoreClass.EveDataset.eveGraphics, (item, gfx) => new { item, gfx })
                    .Where(a => (a.gfx.graphicID == a.item.graphicID))
                    .Select(a => a.gfx);

                if (graphics.Count() == 0) return string.Empty;

                var gfx = graphics.First();
                if (gfx != null)
                    locFile = "graphicID_" + gfx.graphicID + "_grey.jpg";
            }
            else
                locFile = typeID.ToString() + ".png";

            completeUri = uriString + locFile;

            // The cache file name matches the remote file name, so a second request for the same
            // type loads from disk.
            var gfxFileWithPath = Path.Combine(gfxPath, locFile);
            var gf = new FileInfo(gfxFileWithPath);

            if (gf.Exists)
                pct.LoadAsync(gfxFileWithPath);
            else
            {
                // The download runs on a thread-pool thread, so the returned path may not exist yet;
                // the load is posted back to the calling UI thread, which owns the picture box.
                var ui = SynchronizationContext.Current;
                var del = new Action(() =>
                                         {
                                             WebInterface.DownloadFile(completeUri, gfxFileWithPath);
                                             ui.Post(state => pct.LoadAsync(gfxFileWithPath), null);
                                         });
                // Starts the download without waiting for it, so this method returns immediately.
                del.BeginInvoke(null, null);
            }

            return gfxFileWithPath;
        }

        /// <summary>
        /// Returns -1 when the type is unknown or has no market group. Otherwise it climbs
        /// parentGroupID links until a group is missing, has a null parent or has parent 0. For
        /// example, group 10 with parent 4, where 4 has no parent, returns 4.
        /// </summary>
        private static int GetRootMarketGroupID(int typeID)
        {
            var t = CoreClass.EveDataset.invTypes.FindBytypeID((short)typeID);

            if (t == null || t.IsmarketGroupIDNull()) return -1;

            short pid = CoreClass.EveDataset.invTypes.FindBytypeID((short)typeID).marketGroupID;

            bool walking = true;
            while (walking)
            {
                var ip = CoreClass.EveDataset.invMarketGroups.FindBymarketGroupID(pid);

                if (ip != null && ip.IsparentGroupIDNull() == false && ip.parentGroupID != 0)
                    pid = ip.parentGroupID;
                else
                    walking = false;
            }
            return pid;
        }

        /// <summary>
        /// The cache folder is ItemPictures under the resource path, fixed once when the class is
        /// first used.
        /// </summary>
        private static string gfxPath = CoreClass.Pathing.buildPath(CoreClass.Pathing.getResourcePath(), "ItemPictures");
    }
}
