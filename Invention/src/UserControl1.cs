using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core;
using Core.Database;
using EveAPI;
using PluginInterface;
using Pricing;

namespace Invention
{
    /// <summary>
    /// The invention page: attempts, successes and actual chance per installer and blueprint, and
    /// what the datacores of one attempt and of one invented blueprint cost. It is filled when it
    /// is put on screen, once the database and prices are loaded.
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        // The installer of each combo box entry; 0 stands for all installers.
        private readonly List<int> m_installers = new List<int>();

        public UserControl1()
        {
            InitializeComponent();
            Prices.PriceChanged += Prices_PriceChanged;
        }

        public InventionPlugin Plugin { get; set; }

        public IPluginHost PluginHost { get; set; }

        /// <summary>
        /// Lists "All installers" and each installer with statistics, keeping the entry chosen.
        /// </summary>
        public void LoadCombobox()
        {
            int chosen = comboBox1.SelectedIndex > 0 ? m_installers[comboBox1.SelectedIndex] : 0;
            m_installers.Clear();
            m_installers.Add(0);
            lock (Invention.IData)
                m_installers.AddRange(Invention.IData.Invention.Select(r => r.installerID).Distinct());
            comboBox1.Items.Clear();
            foreach (int id in m_installers)
                comboBox1.Items.Add(id == 0 ? "All installers" : InstallerName(id));
            comboBox1.SelectedIndex = Math.Max(0, m_installers.IndexOf(chosen));
        }

        /// <summary>
        /// One line per installer and blueprint of the chosen installer. An attempt uses up
        /// quantity × damagePerJob of each activity 8 requirement, at its buy price; a blueprint
        /// costs the attempts it takes at the actual chance.
        /// </summary>
        public void ShowStatistics()
        {
            int installer = m_installers.Count == 0 ? 0 : m_installers[Math.Max(0, comboBox1.SelectedIndex)];
            listView1.Items.Clear();
            lock (CoreClass.EveDataset)
            lock (Invention.IData)
                foreach (InventionData.InventionRow row in Invention.IData.Invention)
                {
                    if (installer != 0 && row.installerID != installer) continue;
                    decimal attempt = CoreClass.EveDataset.ramTypeRequirements
                        .Where(r => r.typeID == row.installedItemTypeID && r.activityID == 8)
                        .Sum(r => (decimal)(r.quantity * r.damagePerJob) * Prices.GetItemPrice(r.requiredTypeID, PricingDefault.ItemBuy));
                    decimal blueprint = row.completedSuccessfully == 0 ? 0 : attempt * row.completed / row.completedSuccessfully;
                    EveDatabaseDataSet.invTypesRow type = CoreClass.EveDataset.invTypes.FindBytypeID((short)row.installedItemTypeID);
                    ListViewItem item = new ListViewItem(new[] {
                        InstallerName(row.installerID),
                        type == null ? row.installedItemTypeID.ToString() : type.typeName,
                        row.completed.ToString(),
                        row.completedSuccessfully.ToString(),
                        ((double)row.completedSuccessfully / row.completed).ToString("P1"),
                        attempt.ToString("N2"),
                        row.completedSuccessfully == 0 ? "-" : blueprint.ToString("N2") });
                    item.Tag = Tuple.Create(row.installedItemTypeID, blueprint);
                    listView1.Items.Add(item);
                }
        }

        private string InstallerName(int id)
        {
            return PluginHost.Profile == null ? id.ToString() : Blueprints.FindNameOfInstaller(PluginHost.Profile, id);
        }

        private void UserControl1_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null) return;
            LoadCombobox();
            ShowStatistics();
        }

        // A price that comes in after the page was drawn (a stale one is reloaded) redraws the
        // statistics, on the page's own thread.
        private void Prices_PriceChanged(object sender, Prices.PriceChangedEventArgs e)
        {
            if (Parent != null && IsHandleCreated)
                BeginInvoke((Action)ShowStatistics);
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ShowStatistics();
        }

        /// <summary>
        /// The cost per blueprint of the chosen line becomes the build price of each blueprint
        /// invented from that blueprint, where the other calculators read it.
        /// </summary>
        private void useCostButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            Tuple<int, decimal> line = (Tuple<int, decimal>)listView1.SelectedItems[0].Tag;
            if (line.Item2 == 0) return;
            foreach (EveDatabaseDataSet.invBlueprintTypesRow bp in CoreClass.EveDataset.invBlueprintTypes)
                if (!bp.IsparentBlueprintTypeIDNull() && bp.parentBlueprintTypeID == line.Item1)
                    Prices.SetBuildPrice(bp.blueprintTypeID, line.Item2);
        }
    }
}
