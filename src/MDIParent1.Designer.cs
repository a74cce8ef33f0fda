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
            this.mastersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customerMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryAnalysisReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contractReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pqafToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.outputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pricingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pricingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deletionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupwiseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mastersMenu,
            this.enquiryMenu,
            this.reportsMenu,
            this.outputsMenu,
            this.pricingMenu,
            this.toolsMenu});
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
            // mastersMenu
            // 
            this.mastersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerMasterToolStripMenuItem});
            this.mastersMenu.Name = "mastersMenu";
            this.mastersMenu.Text = "&Masters";
            // 
            // customerMasterToolStripMenuItem
            // 
            this.customerMasterToolStripMenuItem.Name = "customerMasterToolStripMenuItem";
            this.customerMasterToolStripMenuItem.Text = "&Customer Master";
            this.customerMasterToolStripMenuItem.Click += new System.EventHandler(this.customerMasterToolStripMenuItem_Click);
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
            // reportsMenu
            // 
            this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contractReviewToolStripMenuItem,
            this.pqafToolStripMenuItem});
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Text = "&Reports";
            // 
            // contractReviewToolStripMenuItem
            // 
            this.contractReviewToolStripMenuItem.Name = "contractReviewToolStripMenuItem";
            this.contractReviewToolStripMenuItem.Text = "&Contract Review";
            this.contractReviewToolStripMenuItem.Click += new System.EventHandler(this.contractReviewToolStripMenuItem_Click);
            // 
            // pqafToolStripMenuItem
            // 
            this.pqafToolStripMenuItem.Name = "pqafToolStripMenuItem";
            this.pqafToolStripMenuItem.Text = "&PQAF";
            this.pqafToolStripMenuItem.Click += new System.EventHandler(this.pqafToolStripMenuItem_Click);
            // 
            // outputsMenu
            // 
            this.outputsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputsToolStripMenuItem});
            this.outputsMenu.Name = "outputsMenu";
            this.outputsMenu.Text = "&Outputs";
            // 
            // outputsToolStripMenuItem
            // 
            this.outputsToolStripMenuItem.Name = "outputsToolStripMenuItem";
            this.outputsToolStripMenuItem.Text = "&Outputs";
            this.outputsToolStripMenuItem.Click += new System.EventHandler(this.outputsToolStripMenuItem_Click);
            // 
            // pricingMenu
            // 
            this.pricingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pricingToolStripMenuItem});
            this.pricingMenu.Name = "pricingMenu";
            this.pricingMenu.Text = "&Pricing";
            // 
            // pricingToolStripMenuItem
            // 
            this.pricingToolStripMenuItem.Name = "pricingToolStripMenuItem";
            this.pricingToolStripMenuItem.Text = "&Pricing";
            this.pricingToolStripMenuItem.Click += new System.EventHandler(this.pricingToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletionToolStripMenuItem,
            this.specTransferToolStripMenuItem,
            this.changeUserToolStripMenuItem,
            this.forumToolStripMenuItem,
            this.remindersToolStripMenuItem,
            this.groupwiseReportToolStripMenuItem,
            this.warningsToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Text = "&Tools";
            // 
            // deletionToolStripMenuItem
            // 
            this.deletionToolStripMenuItem.Name = "deletionToolStripMenuItem";
            this.deletionToolStripMenuItem.Text = "&Deletion";
            this.deletionToolStripMenuItem.Click += new System.EventHandler(this.deletionToolStripMenuItem_Click);
            // 
            // specTransferToolStripMenuItem
            // 
            this.specTransferToolStripMenuItem.Name = "specTransferToolStripMenuItem";
            this.specTransferToolStripMenuItem.Text = "&Spec Transfer";
            this.specTransferToolStripMenuItem.Click += new System.EventHandler(this.specTransferToolStripMenuItem_Click);
            // 
            // changeUserToolStripMenuItem
            // 
            this.changeUserToolStripMenuItem.Name = "changeUserToolStripMenuItem";
            this.changeUserToolStripMenuItem.Text = "&Change User";
            this.changeUserToolStripMenuItem.Click += new System.EventHandler(this.changeUserToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Text = "&Forum";
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // remindersToolStripMenuItem
            // 
            this.remindersToolStripMenuItem.Name = "remindersToolStripMenuItem";
            this.remindersToolStripMenuItem.Text = "&Reminders";
            this.remindersToolStripMenuItem.Click += new System.EventHandler(this.remindersToolStripMenuItem_Click);
            // 
            // groupwiseReportToolStripMenuItem
            // 
            this.groupwiseReportToolStripMenuItem.Name = "groupwiseReportToolStripMenuItem";
            this.groupwiseReportToolStripMenuItem.Text = "&Group-wise Report";
            this.groupwiseReportToolStripMenuItem.Click += new System.EventHandler(this.groupwiseReportToolStripMenuItem_Click);
            // 
            // warningsToolStripMenuItem
            // 
            this.warningsToolStripMenuItem.Name = "warningsToolStripMenuItem";
            this.warningsToolStripMenuItem.Text = "&Warnings";
            this.warningsToolStripMenuItem.Click += new System.EventHandler(this.warningsToolStripMenuItem_Click);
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
            this.ClientSize = new System.Drawing.Size(1270, 960);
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
        private System.Windows.Forms.ToolStripMenuItem mastersMenu;
        private System.Windows.Forms.ToolStripMenuItem customerMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryMenu;
        private System.Windows.Forms.ToolStripMenuItem enquiryReviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryAnalysisReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsMenu;
        private System.Windows.Forms.ToolStripMenuItem contractReviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pqafToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputsMenu;
        private System.Windows.Forms.ToolStripMenuItem outputsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pricingMenu;
        private System.Windows.Forms.ToolStripMenuItem pricingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem deletionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remindersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupwiseReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warningsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblQuotation;
    }
}
