namespace SyvaVan
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.buttonCreateGuid = new System.Windows.Forms.Button();
            this.tbItemGUID = new System.Windows.Forms.TextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.listViewFeed = new System.Windows.Forms.ListView();
            this.columnElement = new System.Windows.Forms.ColumnHeader();
            this.columnValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(12, 12);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(100, 23);
            this.buttonOpen.Text = "Open...";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonCreateGuid
            // 
            this.buttonCreateGuid.Location = new System.Drawing.Point(118, 12);
            this.buttonCreateGuid.Name = "buttonCreateGuid";
            this.buttonCreateGuid.Size = new System.Drawing.Size(100, 23);
            this.buttonCreateGuid.Text = "Create GUID";
            this.buttonCreateGuid.Click += new System.EventHandler(this.buttonCreateGuid_Click);
            // 
            // tbItemGUID
            // 
            this.tbItemGUID.Location = new System.Drawing.Point(224, 14);
            this.tbItemGUID.Name = "tbItemGUID";
            this.tbItemGUID.Size = new System.Drawing.Size(300, 20);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // listViewFeed
            // 
            this.listViewFeed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listViewFeed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnElement, this.columnValue });
            this.listViewFeed.Location = new System.Drawing.Point(12, 41);
            this.listViewFeed.Name = "listViewFeed";
            this.listViewFeed.Size = new System.Drawing.Size(560, 408);
            this.listViewFeed.View = System.Windows.Forms.View.Details;
            // 
            // columnElement
            // 
            this.columnElement.Text = "Element";
            this.columnElement.Width = 180;
            // 
            // columnValue
            // 
            this.columnValue.Text = "Value";
            this.columnValue.Width = 360;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonCreateGuid);
            this.Controls.Add(this.tbItemGUID);
            this.Controls.Add(this.listViewFeed);
            this.Name = "FormMain";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonCreateGuid;
        private System.Windows.Forms.TextBox tbItemGUID;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ListView listViewFeed;
        private System.Windows.Forms.ColumnHeader columnElement;
        private System.Windows.Forms.ColumnHeader columnValue;
    }
}
