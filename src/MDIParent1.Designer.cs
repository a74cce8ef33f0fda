namespace AlvoTor
{
    partial class MDIParent1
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseQuotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryAnalysisReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblQuotation = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.enquiryMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseQuotationToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Text = "&File";
            // 
            // chooseQuotationToolStripMenuItem
            // 
            this.chooseQuotationToolStripMenuItem.Name = "chooseQuotationToolStripMenuItem";
            this.chooseQuotationToolStripMenuItem.Text = "&Choose Quotation...";
            this.chooseQuotationToolStripMenuItem.Click += new System.EventHandler(this.chooseQuotationToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // enquiryMenu
            // 
            this.enquiryMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryReviewToolStripMenuItem,
            this.enquiryAnalysisReportsToolStripMenuItem});
            this.enquiryMenu.Name = "enquiryMenu";
            this.enquiryMenu.Text = "&Enquiry";
            // 
            // enquiryReviewToolStripMenuItem
            // 
            this.enquiryReviewToolStripMenuItem.Name = "enquiryReviewToolStripMenuItem";
            this.enquiryReviewToolStripMenuItem.Text = "Enquiry &Review";
            this.enquiryReviewToolStripMenuItem.Click += new System.EventHandler(this.enquiryReviewToolStripMenuItem_Click);
            // 
            // enquiryAnalysisReportsToolStripMenuItem
            // 
            this.enquiryAnalysisReportsToolStripMenuItem.Name = "enquiryAnalysisReportsToolStripMenuItem";
            this.enquiryAnalysisReportsToolStripMenuItem.Text = "Enquiry &Analysis Reports";
            this.enquiryAnalysisReportsToolStripMenuItem.Click += new System.EventHandler(this.enquiryAnalysisReportsToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblQuotation});
            this.statusStrip.Name = "statusStrip";
            // 
            // lblQuotation
            // 
            this.lblQuotation.Name = "lblQuotation";
            this.lblQuotation.Text = "No quotation chosen";
            // 
            // MDIParent1
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent1";
            this.Text = "Ixralin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chooseQuotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryMenu;
        private System.Windows.Forms.ToolStripMenuItem enquiryReviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryAnalysisReportsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblQuotation;
    }
}
