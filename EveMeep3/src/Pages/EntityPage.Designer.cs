namespace EveMeep3.Pages
{
    partial class EntityPage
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
            this.portraitBox = new System.Windows.Forms.PictureBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.sheetListView = new System.Windows.Forms.ListView();
            this.fieldColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.standingsListView = new System.Windows.Forms.ListView();
            this.standingNameColumn = new System.Windows.Forms.ColumnHeader();
            this.standingColumn = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.portraitBox)).BeginInit();
            this.SuspendLayout();
            // 
            // portraitBox
            // 
            this.portraitBox.Location = new System.Drawing.Point(3, 3);
            this.portraitBox.Name = "portraitBox";
            this.portraitBox.Size = new System.Drawing.Size(64, 64);
            this.portraitBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.portraitBox.TabIndex = 0;
            this.portraitBox.TabStop = false;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.nameLabel.Location = new System.Drawing.Point(73, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.TabIndex = 1;
            // 
            // sheetListView
            // 
            this.sheetListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sheetListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fieldColumn,
            this.valueColumn});
            this.sheetListView.FullRowSelect = true;
            this.sheetListView.Location = new System.Drawing.Point(3, 73);
            this.sheetListView.Name = "sheetListView";
            this.sheetListView.Size = new System.Drawing.Size(380, 400);
            this.sheetListView.TabIndex = 2;
            this.sheetListView.View = System.Windows.Forms.View.Details;
            // 
            // fieldColumn
            // 
            this.fieldColumn.Text = "Field";
            this.fieldColumn.Width = 120;
            // 
            // valueColumn
            // 
            this.valueColumn.Text = "Value";
            this.valueColumn.Width = 250;
            // 
            // standingsListView
            // 
            this.standingsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.standingsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.standingNameColumn,
            this.standingColumn});
            this.standingsListView.FullRowSelect = true;
            this.standingsListView.Location = new System.Drawing.Point(389, 73);
            this.standingsListView.Name = "standingsListView";
            this.standingsListView.Size = new System.Drawing.Size(300, 400);
            this.standingsListView.TabIndex = 3;
            this.standingsListView.View = System.Windows.Forms.View.Details;
            this.standingsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.standingsListView_ColumnClick);
            // 
            // standingNameColumn
            // 
            this.standingNameColumn.Text = "Standings from";
            this.standingNameColumn.Width = 200;
            // 
            // standingColumn
            // 
            this.standingColumn.Text = "Standing";
            this.standingColumn.Width = 80;
            // 
            // EntityPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standingsListView);
            this.Controls.Add(this.sheetListView);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.portraitBox);
            this.Name = "EntityPage";
            this.Size = new System.Drawing.Size(800, 480);
            ((System.ComponentModel.ISupportInitialize)(this.portraitBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox portraitBox;
        private System.Windows.Forms.Label nameLabel;
        protected System.Windows.Forms.ListView sheetListView;
        private System.Windows.Forms.ColumnHeader fieldColumn;
        private System.Windows.Forms.ColumnHeader valueColumn;
        private System.Windows.Forms.ListView standingsListView;
        private System.Windows.Forms.ColumnHeader standingNameColumn;
        private System.Windows.Forms.ColumnHeader standingColumn;
    }
}
