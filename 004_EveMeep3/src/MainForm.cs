using System;
using System.Windows.Forms;
using Core;
using Pricing;

namespace EveMeep3
{
    public partial class MainForm : Form
    {
        private static MainForm m_instance;

        public MainForm()
        {
            InitializeComponent();
            m_instance = this;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            CoreClass.Initialize();
            Prices.Initialize();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Prices.Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
