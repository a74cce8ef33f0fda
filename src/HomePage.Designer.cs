namespace AlvoTor
{
    partial class HomePage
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQuotation = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.lvItems = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExplorer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Text = "Quotation No";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 45);
            this.label2.Text = "Customer";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 70);
            this.label3.Text = "Project";
            this.lblQuotation.AutoSize = true;
            this.lblQuotation.Location = new System.Drawing.Point(120, 20);
            this.lblQuotation.Name = "lblQuotation";
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(120, 45);
            this.lblCustomer.Name = "lblCustomer";
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(120, 70);
            this.lblProject.Name = "lblProject";
            this.lvItems.Location = new System.Drawing.Point(20, 100);
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(400, 300);
            this.lvItems.View = System.Windows.Forms.View.List;
            this.btnClose.Location = new System.Drawing.Point(345, 410);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnExplorer.Location = new System.Drawing.Point(20, 410);
            this.btnExplorer.Name = "btnExplorer";
            this.btnExplorer.Size = new System.Drawing.Size(75, 25);
            this.btnExplorer.Text = "Explorer";
            this.btnExplorer.Click += new System.EventHandler(this.btnExplorer_Click);
            this.ClientSize = new System.Drawing.Size(440, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblQuotation);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExplorer);
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "HomePage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Project Home";
            this.Load += new System.EventHandler(this.HomePage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblQuotation;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExplorer;
    }
}
