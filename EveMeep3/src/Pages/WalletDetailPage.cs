using System.Linq;
using System.Windows.Forms;
using EveAPI;

namespace EveMeep3.Pages
{
    /// <summary>
    /// The journal of one wallet division of an entity, newest first.
    /// </summary>
    public partial class WalletDetailPage : UserControl
    {
        public WalletDetailPage(BaseEntity entity, int accountKey)
        {
            InitializeComponent();
            titleLabel.Text = entity.Name + " : " + accountKey;
            foreach (var row in entity.API.WalletJournal.Where(w => w.accountKey == accountKey).OrderByDescending(w => w.date))
                journalListView.Items.Add(new ListViewItem(new string[] {
                    row.date.ToLocalTime().ToString(),
                    row.IsownerName1Null() ? "" : row.ownerName1,
                    row.IsownerName2Null() ? "" : row.ownerName2,
                    row.amount.ToString("N2"),
                    row.balance.ToString("N2"),
                    row.IsreasonNull() ? "" : row.reason }));
        }
    }
}
