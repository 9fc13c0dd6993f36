namespace EveMeep3.UserControls
{
    partial class TimelineContainer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineContainer));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.zoomLevelLabel = new System.Windows.Forms.Label();
            this.datePrevButton = new System.Windows.Forms.Button();
            this.dateNextButton = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.timeline1 = new EveMeep3.UserControls.Timeline();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.zoomInButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.zoomOutButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.zoomLevelLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.datePrevButton, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateNextButton, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateTimePicker1, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.timeline1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(564, 300);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // zoomInButton
            // 
            this.zoomInButton.AutoSize = true;
            this.zoomInButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zoomInButton.ImageIndex = 0;
            this.zoomInButton.ImageList = this.imageList1;
            this.zoomInButton.Location = new System.Drawing.Point(3, 3);
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Padding = new System.Windows.Forms.Padding(1);
            this.zoomInButton.Size = new System.Drawing.Size(24, 24);
            this.zoomInButton.TabIndex = 0;
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Black;
            this.imageList1.Images.SetKeyName(0, "ZoomInHS.bmp");
            this.imageList1.Images.SetKeyName(1, "ZoomOutHS.bmp");
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.AutoSize = true;
            this.zoomOutButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zoomOutButton.ImageIndex = 1;
            this.zoomOutButton.ImageList = this.imageList1;
            this.zoomOutButton.Location = new System.Drawing.Point(33, 3);
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Padding = new System.Windows.Forms.Padding(1);
            this.zoomOutButton.Size = new System.Drawing.Size(24, 24);
            this.zoomOutButton.TabIndex = 1;
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            // 
            // zoomLevelLabel
            // 
            this.zoomLevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.zoomLevelLabel.AutoSize = true;
            this.zoomLevelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomLevelLabel.Location = new System.Drawing.Point(63, 7);
            this.zoomLevelLabel.Name = "zoomLevelLabel";
            this.zoomLevelLabel.Size = new System.Drawing.Size(34, 15);
            this.zoomLevelLabel.TabIndex = 2;
            this.zoomLevelLabel.Text = "Days";
            // 
            // datePrevButton
            // 
            this.datePrevButton.AutoSize = true;
            this.datePrevButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.datePrevButton.Location = new System.Drawing.Point(165, 3);
            this.datePrevButton.Name = "datePrevButton";
            this.datePrevButton.Size = new System.Drawing.Size(29, 23);
            this.datePrevButton.TabIndex = 3;
            this.datePrevButton.Text = "<<";
            this.datePrevButton.UseVisualStyleBackColor = true;
            this.datePrevButton.Click += new System.EventHandler(this.datePrevButton_Click);
            // 
            // dateNextButton
            // 
            this.dateNextButton.AutoSize = true;
            this.dateNextButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dateNextButton.Location = new System.Drawing.Point(413, 3);
            this.dateNextButton.Name = "dateNextButton";
            this.dateNextButton.Size = new System.Drawing.Size(29, 23);
            this.dateNextButton.TabIndex = 4;
            this.dateNextButton.Text = ">>";
            this.dateNextButton.UseVisualStyleBackColor = true;
            this.dateNextButton.Click += new System.EventHandler(this.dateNextButton_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(200, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(207, 21);
            this.dateTimePicker1.TabIndex = 5;
            // 
            // timeline1
            // 
            this.timeline1.AutoScroll = true;
            this.timeline1.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.timeline1.AutoScrollMinSize = new System.Drawing.Size(552, 270);
            this.tableLayoutPanel2.SetColumnSpan(this.timeline1, 6);
            this.timeline1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeline1.Filter = "";
            this.timeline1.GridColor = System.Drawing.Color.Gray;
            this.timeline1.GridLines = true;
            this.timeline1.HeaderColor = System.Drawing.Color.Transparent;
            this.timeline1.LineThickness = 1;
            this.timeline1.Location = new System.Drawing.Point(0, 30);
            this.timeline1.Margin = new System.Windows.Forms.Padding(0);
            this.timeline1.MinRowHeight = 8;
            this.timeline1.Multiselect = true;
            this.timeline1.Name = "timeline1";
            this.timeline1.Selection = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.timeline1.Size = new System.Drawing.Size(564, 270);
            this.timeline1.StartDate = new System.DateTime(2009, 4, 13, 0, 0, 0, 0);
            this.timeline1.TabIndex = 6;
            this.timeline1.TimeLength = EveMeep3.UserControls.Timeline.TimePeriod.Day;
            this.timeline1.HeaderClickedEvent += new System.EventHandler<EveMeep3.UserControls.Timeline.TimelineClickEventArgs>(this.timeline1_HeaderClickedEvent);
            // 
            // TimelineContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "TimelineContainer";
            this.Size = new System.Drawing.Size(564, 300);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button zoomInButton;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Label zoomLevelLabel;
        private System.Windows.Forms.Button datePrevButton;
        private System.Windows.Forms.Button dateNextButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private EveMeep3.UserControls.Timeline timeline1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
