namespace BatchReprocessing
{
    partial class BatchUserControl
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
            this.itemLabel = new System.Windows.Forms.Label();
            this.itemTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.yieldLabel = new System.Windows.Forms.Label();
            this.yieldUpDown = new System.Windows.Forms.NumericUpDown();
            this.takeLabel = new System.Windows.Forms.Label();
            this.takeUpDown = new System.Windows.Forms.NumericUpDown();
            this.batchGrid = new System.Windows.Forms.DataGridView();
            this.itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.leftoverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materialsGrid = new System.Windows.Forms.DataGridView();
            this.materialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.messageLabel = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yieldUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.AutoSize = true;
            this.topPanel.Controls.Add(this.itemLabel);
            this.topPanel.Controls.Add(this.itemTextBox);
            this.topPanel.Controls.Add(this.addButton);
            this.topPanel.Controls.Add(this.yieldLabel);
            this.topPanel.Controls.Add(this.yieldUpDown);
            this.topPanel.Controls.Add(this.takeLabel);
            this.topPanel.Controls.Add(this.takeUpDown);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            // 
            // itemLabel
            // 
            this.itemLabel.AutoSize = true;
            this.itemLabel.Name = "itemLabel";
            this.itemLabel.Text = "Item:";
            // 
            // itemTextBox
            // 
            this.itemTextBox.Name = "itemTextBox";
            this.itemTextBox.Size = new System.Drawing.Size(160, 20);
            // 
            // addButton
            // 
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // yieldLabel
            // 
            this.yieldLabel.AutoSize = true;
            this.yieldLabel.Name = "yieldLabel";
            this.yieldLabel.Text = "Yield %:";
            // 
            // yieldUpDown
            // 
            this.yieldUpDown.DecimalPlaces = 2;
            this.yieldUpDown.Name = "yieldUpDown";
            this.yieldUpDown.Size = new System.Drawing.Size(60, 20);
            this.yieldUpDown.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.yieldUpDown.ValueChanged += new System.EventHandler(this.rate_ValueChanged);
            // 
            // takeLabel
            // 
            this.takeLabel.AutoSize = true;
            this.takeLabel.Name = "takeLabel";
            this.takeLabel.Text = "Station take %:";
            // 
            // takeUpDown
            // 
            this.takeUpDown.DecimalPlaces = 2;
            this.takeUpDown.Name = "takeUpDown";
            this.takeUpDown.Size = new System.Drawing.Size(60, 20);
            this.takeUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.takeUpDown.ValueChanged += new System.EventHandler(this.rate_ValueChanged);
            // 
            // batchGrid
            // 
            this.batchGrid.AllowUserToAddRows = false;
            this.batchGrid.AllowUserToDeleteRows = false;
            this.batchGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemColumn,
            this.quantityColumn,
            this.leftoverColumn});
            this.batchGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.batchGrid.Name = "batchGrid";
            this.batchGrid.Size = new System.Drawing.Size(360, 300);
            this.batchGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.batchGrid_CellValueChanged);
            // 
            // itemColumn
            // 
            this.itemColumn.HeaderText = "Item";
            this.itemColumn.Name = "itemColumn";
            this.itemColumn.ReadOnly = true;
            // 
            // quantityColumn
            // 
            this.quantityColumn.HeaderText = "Quantity";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.ValueType = typeof(long);
            // 
            // leftoverColumn
            // 
            this.leftoverColumn.HeaderText = "Left over";
            this.leftoverColumn.Name = "leftoverColumn";
            this.leftoverColumn.ReadOnly = true;
            // 
            // materialsGrid
            // 
            this.materialsGrid.AllowUserToAddRows = false;
            this.materialsGrid.AllowUserToDeleteRows = false;
            this.materialsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.materialColumn,
            this.amountColumn});
            this.materialsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsGrid.Name = "materialsGrid";
            this.materialsGrid.ReadOnly = true;
            // 
            // materialColumn
            // 
            this.materialColumn.HeaderText = "Material";
            this.materialColumn.Name = "materialColumn";
            // 
            // amountColumn
            // 
            this.amountColumn.HeaderText = "Quantity";
            this.amountColumn.Name = "amountColumn";
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messageLabel.Name = "messageLabel";
            // 
            // BatchUserControl
            // 
            this.Controls.Add(this.materialsGrid);
            this.Controls.Add(this.batchGrid);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.topPanel);
            this.Name = "BatchUserControl";
            this.Size = new System.Drawing.Size(640, 360);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yieldUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel topPanel;
        private System.Windows.Forms.Label itemLabel;
        private System.Windows.Forms.TextBox itemTextBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label yieldLabel;
        private System.Windows.Forms.NumericUpDown yieldUpDown;
        private System.Windows.Forms.Label takeLabel;
        private System.Windows.Forms.NumericUpDown takeUpDown;
        private System.Windows.Forms.DataGridView batchGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn leftoverColumn;
        private System.Windows.Forms.DataGridView materialsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn materialColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountColumn;
        private System.Windows.Forms.Label messageLabel;
    }
}
