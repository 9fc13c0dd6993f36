namespace EveMeep3.Pages
{
    partial class WalletDetailPage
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.journalListView = new System.Windows.Forms.ListView();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.fromColumn = new System.Windows.Forms.ColumnHeader();
            this.toColumn = new System.Windows.Forms.ColumnHeader();
            this.amountColumn = new System.Windows.Forms.ColumnHeader();
            this.balanceColumn = new System.Windows.Forms.ColumnHeader();
            this.reasonColumn = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(800, 24);
            this.titleLabel.TabIndex = 0;
            // 
            // journalListView
            // 
            this.journalListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dateColumn,
            this.fromColumn,
            this.toColumn,
            this.amountColumn,
            this.balanceColumn,
            this.reasonColumn});
            this.journalListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.journalListView.FullRowSelect = true;
            this.journalListView.Name = "journalListView";
            this.journalListView.TabIndex = 1;
            this.journalListView.View = System.Windows.Forms.View.Details;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Date";
            this.dateColumn.Width = 140;
            // 
            // fromColumn
            // 
            this.fromColumn.Text = "From";
            this.fromColumn.Width = 130;
            // 
            // toColumn
            // 
            this.toColumn.Text = "To";
            this.toColumn.Width = 130;
            // 
            // amountColumn
            // 
            this.amountColumn.Text = "Amount";
            this.amountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amountColumn.Width = 110;
            // 
            // balanceColumn
            // 
            this.balanceColumn.Text = "Balance";
            this.balanceColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.balanceColumn.Width = 120;
            // 
            // reasonColumn
            // 
            this.reasonColumn.Text = "Reason";
            this.reasonColumn.Width = 150;
            // 
            // WalletDetailPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.journalListView);
            this.Controls.Add(this.titleLabel);
            this.Name = "WalletDetailPage";
            this.Size = new System.Drawing.Size(800, 480);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ListView journalListView;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader fromColumn;
        private System.Windows.Forms.ColumnHeader toColumn;
        private System.Windows.Forms.ColumnHeader amountColumn;
        private System.Windows.Forms.ColumnHeader balanceColumn;
        private System.Windows.Forms.ColumnHeader reasonColumn;
    }
}
