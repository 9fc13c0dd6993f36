using System;
using System.Windows.Forms;

namespace Invention
{
    /// <summary>
    /// Name, version, author and description of the plug-in.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1(InventionPlugin plugin)
        {
            InitializeComponent();
            this.Text = "About " + plugin.Name;
            nameLabel.Text = plugin.Name;
            versionLabel.Text = "Version " + plugin.Version;
            authorLabel.Text = plugin.Author;
            descriptionTextBox.Text = plugin.Description;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
