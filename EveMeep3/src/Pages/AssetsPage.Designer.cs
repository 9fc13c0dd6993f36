namespace EveMeep3.Pages
{
    partial class AssetsPage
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
            this.components = new System.ComponentModel.Container();
            this.assetsListView = new System.Windows.Forms.ListView();
            this.itemColumn = new System.Windows.Forms.ColumnHeader();
            this.quantityColumn = new System.Windows.Forms.ColumnHeader();
            this.ownerColumn = new System.Windows.Forms.ColumnHeader();
            this.locationColumn = new System.Windows.Forms.ColumnHeader();
            this.assetContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.assetContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // assetsListView
            // 
            this.assetsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.itemColumn,
            this.quantityColumn,
            this.ownerColumn,
            this.locationColumn});
            this.assetsListView.ContextMenuStrip = this.assetContextMenu;
            this.assetsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assetsListView.FullRowSelect = true;
            this.assetsListView.MultiSelect = false;
            this.assetsListView.Name = "assetsListView";
            this.assetsListView.TabIndex = 0;
            this.assetsListView.View = System.Windows.Forms.View.Details;
            // 
            // itemColumn
            // 
            this.itemColumn.Text = "Item";
            this.itemColumn.Width = 220;
            // 
            // quantityColumn
            // 
            this.quantityColumn.Text = "Quantity";
            this.quantityColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quantityColumn.Width = 80;
            // 
            // ownerColumn
            // 
            this.ownerColumn.Text = "Owner";
            this.ownerColumn.Width = 150;
            // 
            // locationColumn
            // 
            this.locationColumn.Text = "Location";
            this.locationColumn.Width = 320;
            // 
            // assetContextMenu
            // 
            this.assetContextMenu.Name = "assetContextMenu";
            this.assetContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.assetContextMenu_Opening);
            // 
            // AssetsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.assetsListView);
            this.Name = "AssetsPage";
            this.Size = new System.Drawing.Size(800, 480);
            this.assetContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView assetsListView;
        private System.Windows.Forms.ColumnHeader itemColumn;
        private System.Windows.Forms.ColumnHeader quantityColumn;
        private System.Windows.Forms.ColumnHeader ownerColumn;
        private System.Windows.Forms.ColumnHeader locationColumn;
        private System.Windows.Forms.ContextMenuStrip assetContextMenu;
    }
}
