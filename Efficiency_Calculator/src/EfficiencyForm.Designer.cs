namespace Efficiency_Calculator
{
    partial class EfficiencyForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.showButton = new System.Windows.Forms.Button();
            this.blueprintLabel = new System.Windows.Forms.Label();
            this.meGrid = new System.Windows.Forms.DataGridView();
            this.peGrid = new System.Windows.Forms.DataGridView();
            this.peColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.researchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.AutoSize = true;
            this.topPanel.Controls.Add(this.nameTextBox);
            this.topPanel.Controls.Add(this.showButton);
            this.topPanel.Controls.Add(this.blueprintLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // showButton
            // 
            this.showButton.AutoSize = true;
            this.showButton.Name = "showButton";
            this.showButton.Text = "Show";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // blueprintLabel
            // 
            this.blueprintLabel.AutoSize = true;
            this.blueprintLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.blueprintLabel.Name = "blueprintLabel";
            this.blueprintLabel.Text = "Type an item or blueprint name";
            // 
            // meGrid
            // 
            this.meGrid.AllowUserToAddRows = false;
            this.meGrid.AllowUserToDeleteRows = false;
            this.meGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meGrid.Name = "meGrid";
            this.meGrid.ReadOnly = true;
            this.meGrid.RowHeadersVisible = false;
            // 
            // peGrid
            // 
            this.peGrid.AllowUserToAddRows = false;
            this.peGrid.AllowUserToDeleteRows = false;
            this.peGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.peColumn,
            this.productionColumn,
            this.researchColumn});
            this.peGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.peGrid.Name = "peGrid";
            this.peGrid.ReadOnly = true;
            this.peGrid.RowHeadersVisible = false;
            this.peGrid.Size = new System.Drawing.Size(600, 160);
            // 
            // peColumn
            // 
            this.peColumn.HeaderText = "PE";
            this.peColumn.Name = "peColumn";
            // 
            // productionColumn
            // 
            this.productionColumn.HeaderText = "Production time";
            this.productionColumn.Name = "productionColumn";
            // 
            // researchColumn
            // 
            this.researchColumn.HeaderText = "Research time";
            this.researchColumn.Name = "researchColumn";
            // 
            // EfficiencyForm
            // 
            this.Controls.Add(this.meGrid);
            this.Controls.Add(this.peGrid);
            this.Controls.Add(this.topPanel);
            this.Name = "EfficiencyForm";
            this.Size = new System.Drawing.Size(600, 450);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel topPanel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Label blueprintLabel;
        private System.Windows.Forms.DataGridView meGrid;
        private System.Windows.Forms.DataGridView peGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn peColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn researchColumn;
    }
}
