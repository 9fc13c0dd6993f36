using System;
using System.Windows.Forms;
using Core;
using EveAPI;
using EveAPI.API;
using EveMeep3.Types;
using PluginInterface;

namespace EveMeep3.Pages
{
    /// <summary>
    /// The profile's assets of one type, and where they are. A selected asset can be handed to
    /// the loaded production and refining plug-ins.
    /// </summary>
    public partial class AssetsPage : UserControl
    {
        public AssetsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the profile's assets of this type.
        /// </summary>
        public void DisplayItemPage(short typeID)
        {
            // Suspends redrawing while the list is refilled.
            assetsListView.BeginUpdate();
            assetsListView.Items.Clear();
            // With no profile loaded, the list stays empty.
            if (Common.Profile != null)
                foreach (BaseEntity entity in Common.Profile.EntityList)
                    foreach (EntityDataset.AssetsRow row in entity.API.Assets)
                    {
                        if (row.typeID != typeID)
                            continue;
                        // An unknown type shows its number instead of a name.
                        var type = CoreClass.EveDataset.invTypes.FindBytypeID((short)row.typeID);
                        ListViewItem item = new ListViewItem(new string[] {
                            type != null ? type.typeName : row.typeID.ToString(),
                            row.quantity.ToString("N0"),
                            entity.Name,
                            row.IslocationIDNull() ? "" : Assets.FindItemLocation(entity, row.locationID) });
                        // The row kept in Tag is what SelectedAsset hands to the plug-ins.
                        item.Tag = row;
                        assetsListView.Items.Add(item);
                    }
            assetsListView.EndUpdate();
        }

        private EntityDataset.AssetsRow SelectedAsset
        {
            // This is null when nothing is selected.
            get { return assetsListView.SelectedItems.Count > 0 ? (EntityDataset.AssetsRow)assetsListView.SelectedItems[0].Tag : null; }
        }

        private void assetContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on each opening from the plug-ins loaded at that moment.
            assetContextMenu.Items.Clear();
            foreach (AvailablePlugin plugin in Common.Plugins.AvailablePlugins)
            {
                IPlugin p = plugin.Instance;
                if (p is IProduction)
                    assetContextMenu.Items.Add("Produce with " + p.Name, p.TabIcon, (s, a) => Hand(p, () => ((IProduction)p).Produce(SelectedAsset)));
                if (p is IRefining)
                    assetContextMenu.Items.Add("Refine with " + p.Name, p.TabIcon, (s, a) => Hand(p, () => ((IRefining)p).Refine((short)SelectedAsset.typeID)));
            }
            // With no selection the menu does not open, so the handlers above run only with an
            // asset selected.
            e.Cancel = SelectedAsset == null;
        }

        /// <summary>
        /// Hands the selected asset to the plug-in and shows the plug-in's page.
        /// </summary>
        private void Hand(IPlugin plugin, Action handOver)
        {
            // The plug-in gets the asset before its page is shown and initialized.
            handOver();
            MainForm.SwitchPage(plugin.MainPage);
        }
    }
}
