namespace AlvoTor
{
    partial class Explorer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tvItems = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.CheckBoxes = true;
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.Name = "tvItems";
            this.tvItems.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvItems_BeforeCheck);
            this.tvItems.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvItems_NodeMouseDoubleClick);
            // 
            // Explorer
            // 
            this.ClientSize = new System.Drawing.Size(218, 524);
            this.Controls.Add(this.tvItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "Explorer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Explorer";
            this.Load += new System.EventHandler(this.Explorer_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView tvItems;
    }
}
