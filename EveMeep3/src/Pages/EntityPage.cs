using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EveAPI;

namespace EveMeep3.Pages
{
    /// <summary>
    /// What a character's and a corporation's page share: the portrait and name, the entity's
    /// sheet as field and value, and its standings.
    /// </summary>
    public partial class EntityPage : UserControl
    {
        public EntityPage()
        {
            InitializeComponent();
        }

        protected EntityPage(BaseEntity entity) : this()
        {
            nameLabel.Text = entity.Name;
            foreach (EveAPI.API.EntityDataset.StandingsRow row in entity.API.Standings)
                m_standings.Add(new standingItem { name = row.fromName, standing = row.standing, group = StandingGroup(row.fromID) });
            ShowStandings();
            try
            {
                portraitBox.Image = new Bitmap(entity.ImagePath);
            }
            catch
            {
                portraitBox.Image = new Bitmap(EveMeep3.Properties.Resources.NotFound);
            }
        }

        private List<standingItem> m_standings = new List<standingItem>();
        private StandingComparer m_comparer = new StandingComparer();

        /// <summary>
        /// The API lists standings from agents, NPC corporations and factions; their IDs tell them
        /// apart.
        /// </summary>
        private static string StandingGroup(int fromID)
        {
            if (fromID >= 3000000 && fromID < 4000000) return "Agents";
            if (fromID >= 1000000 && fromID < 2000000) return "Corporations";
            if (fromID >= 500000 && fromID < 600000) return "Factions";
            return "Others";
        }

        private void ShowStandings()
        {
            m_standings.Sort(m_comparer);
            standingsListView.BeginUpdate();
            standingsListView.Items.Clear();
            standingsListView.Groups.Clear();
            foreach (standingItem item in m_standings)
            {
                ListViewGroup group = standingsListView.Groups[item.group] ?? standingsListView.Groups.Add(item.group, item.group);
                standingsListView.Items.Add(new ListViewItem(new string[] { item.name, item.standing.ToString("0.00") }, group));
            }
            standingsListView.EndUpdate();
        }

        private void standingsListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == m_comparer.SortColumn && m_comparer.Order == SortOrder.Ascending)
                m_comparer.Order = SortOrder.Descending;
            else
                m_comparer.Order = SortOrder.Ascending;
            m_comparer.SortColumn = e.Column;
            ShowStandings();
        }

        protected void AddField(string field, object value)
        {
            sheetListView.Items.Add(new ListViewItem(new string[] { field, Convert.ToString(value) }));
        }
    }
}
