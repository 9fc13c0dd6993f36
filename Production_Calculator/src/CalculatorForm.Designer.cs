namespace Production_Calculator
{
    partial class CalculatorForm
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
            this.blueprintComboBox = new System.Windows.Forms.ComboBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.meLabel = new System.Windows.Forms.Label();
            this.meUpDown = new System.Windows.Forms.NumericUpDown();
            this.peLabel = new System.Windows.Forms.Label();
            this.peUpDown = new System.Windows.Forms.NumericUpDown();
            this.runsLabel = new System.Windows.Forms.Label();
            this.runsUpDown = new System.Windows.Forms.NumericUpDown();
            this.statusLabel = new System.Windows.Forms.Label();
            this.blueprintListView = new System.Windows.Forms.ListView();
            this.bpNameColumn = new System.Windows.Forms.ColumnHeader();
            this.bpRunsColumn = new System.Windows.Forms.ColumnHeader();
            this.bpMEColumn = new System.Windows.Forms.ColumnHeader();
            this.bpPEColumn = new System.Windows.Forms.ColumnHeader();
            this.materialsListView = new System.Windows.Forms.ListView();
            this.matNameColumn = new System.Windows.Forms.ColumnHeader();
            this.matAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.matPriceColumn = new System.Windows.Forms.ColumnHeader();
            this.matTotalColumn = new System.Windows.Forms.ColumnHeader();
            this.bottomPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceSelectorPanel = new System.Windows.Forms.Panel();
            this.totalsLabel = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runsUpDown)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.AutoSize = true;
            this.topPanel.Controls.Add(this.blueprintComboBox);
            this.topPanel.Controls.Add(this.addButton);
            this.topPanel.Controls.Add(this.removeButton);
            this.topPanel.Controls.Add(this.meLabel);
            this.topPanel.Controls.Add(this.meUpDown);
            this.topPanel.Controls.Add(this.peLabel);
            this.topPanel.Controls.Add(this.peUpDown);
            this.topPanel.Controls.Add(this.runsLabel);
            this.topPanel.Controls.Add(this.runsUpDown);
            this.topPanel.Controls.Add(this.statusLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            // 
            // blueprintComboBox
            // 
            this.blueprintComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blueprintComboBox.Name = "blueprintComboBox";
            this.blueprintComboBox.Size = new System.Drawing.Size(250, 21);
            // 
            // addButton
            // 
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Name = "removeButton";
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // meLabel
            // 
            this.meLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.meLabel.AutoSize = true;
            this.meLabel.Name = "meLabel";
            this.meLabel.Text = "ME";
            // 
            // meUpDown
            // 
            this.meUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.meUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.meUpDown.Name = "meUpDown";
            this.meUpDown.Size = new System.Drawing.Size(60, 20);
            this.meUpDown.ValueChanged += new System.EventHandler(this.upDown_ValueChanged);
            // 
            // peLabel
            // 
            this.peLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.peLabel.AutoSize = true;
            this.peLabel.Name = "peLabel";
            this.peLabel.Text = "PE";
            // 
            // peUpDown
            // 
            this.peUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.peUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.peUpDown.Name = "peUpDown";
            this.peUpDown.Size = new System.Drawing.Size(60, 20);
            this.peUpDown.ValueChanged += new System.EventHandler(this.upDown_ValueChanged);
            // 
            // runsLabel
            // 
            this.runsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.runsLabel.AutoSize = true;
            this.runsLabel.Name = "runsLabel";
            this.runsLabel.Text = "Runs";
            // 
            // runsUpDown
            // 
            this.runsUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.runsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.runsUpDown.Name = "runsUpDown";
            this.runsUpDown.Size = new System.Drawing.Size(60, 20);
            this.runsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.runsUpDown.ValueChanged += new System.EventHandler(this.upDown_ValueChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.statusLabel.AutoSize = true;
            this.statusLabel.Name = "statusLabel";
            // 
            // blueprintListView
            // 
            this.blueprintListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.bpNameColumn,
            this.bpRunsColumn,
            this.bpMEColumn,
            this.bpPEColumn});
            this.blueprintListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.blueprintListView.FullRowSelect = true;
            this.blueprintListView.HideSelection = false;
            this.blueprintListView.MultiSelect = false;
            this.blueprintListView.Name = "blueprintListView";
            this.blueprintListView.Size = new System.Drawing.Size(600, 100);
            this.blueprintListView.View = System.Windows.Forms.View.Details;
            this.blueprintListView.SelectedIndexChanged += new System.EventHandler(this.blueprintListView_SelectedIndexChanged);
            // 
            // bpNameColumn
            // 
            this.bpNameColumn.Text = "Blueprint";
            this.bpNameColumn.Width = 250;
            // 
            // bpRunsColumn
            // 
            this.bpRunsColumn.Text = "Runs";
            // 
            // bpMEColumn
            // 
            this.bpMEColumn.Text = "ME";
            // 
            // bpPEColumn
            // 
            this.bpPEColumn.Text = "PE";
            // 
            // materialsListView
            // 
            this.materialsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.matNameColumn,
            this.matAmountColumn,
            this.matPriceColumn,
            this.matTotalColumn});
            this.materialsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsListView.FullRowSelect = true;
            this.materialsListView.HideSelection = false;
            this.materialsListView.MultiSelect = false;
            this.materialsListView.Name = "materialsListView";
            this.materialsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.materialsListView.View = System.Windows.Forms.View.Details;
            this.materialsListView.SelectedIndexChanged += new System.EventHandler(this.materialsListView_SelectedIndexChanged);
            // 
            // matNameColumn
            // 
            this.matNameColumn.Text = "Material";
            this.matNameColumn.Width = 250;
            // 
            // matAmountColumn
            // 
            this.matAmountColumn.Text = "Amount";
            this.matAmountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.matAmountColumn.Width = 100;
            // 
            // matPriceColumn
            // 
            this.matPriceColumn.Text = "Price";
            this.matPriceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.matPriceColumn.Width = 100;
            // 
            // matTotalColumn
            // 
            this.matTotalColumn.Text = "Total";
            this.matTotalColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.matTotalColumn.Width = 120;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.priceLabel);
            this.bottomPanel.Controls.Add(this.priceSelectorPanel);
            this.bottomPanel.Controls.Add(this.totalsLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(800, 60);
            // 
            // priceLabel
            // 
            this.priceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.priceLabel.AutoSize = true;
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Text = "Price of the selected material:";
            // 
            // priceSelectorPanel
            // 
            this.priceSelectorPanel.Name = "priceSelectorPanel";
            this.priceSelectorPanel.Size = new System.Drawing.Size(160, 24);
            // 
            // totalsLabel
            // 
            this.totalsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.totalsLabel.AutoSize = true;
            this.totalsLabel.Name = "totalsLabel";
            // 
            // CalculatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.materialsListView);
            this.Controls.Add(this.blueprintListView);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "CalculatorForm";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.CalculatorForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runsUpDown)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel topPanel;
        private System.Windows.Forms.ComboBox blueprintComboBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label meLabel;
        private System.Windows.Forms.NumericUpDown meUpDown;
        private System.Windows.Forms.Label peLabel;
        private System.Windows.Forms.NumericUpDown peUpDown;
        private System.Windows.Forms.Label runsLabel;
        private System.Windows.Forms.NumericUpDown runsUpDown;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ListView blueprintListView;
        private System.Windows.Forms.ColumnHeader bpNameColumn;
        private System.Windows.Forms.ColumnHeader bpRunsColumn;
        private System.Windows.Forms.ColumnHeader bpMEColumn;
        private System.Windows.Forms.ColumnHeader bpPEColumn;
        private System.Windows.Forms.ListView materialsListView;
        private System.Windows.Forms.ColumnHeader matNameColumn;
        private System.Windows.Forms.ColumnHeader matAmountColumn;
        private System.Windows.Forms.ColumnHeader matPriceColumn;
        private System.Windows.Forms.ColumnHeader matTotalColumn;
        private System.Windows.Forms.FlowLayoutPanel bottomPanel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Panel priceSelectorPanel;
        private System.Windows.Forms.Label totalsLabel;
    }
}
