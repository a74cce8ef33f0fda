namespace AlvoTor
{
    partial class EnqAnalysisReports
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnshowPanelEnqReview = new System.Windows.Forms.Button();
            this.btnshowPanelEnqReg = new System.Windows.Forms.Button();
            this.btnshowPanelPendingList = new System.Windows.Forms.Button();
            this.panelEnqReviewReport = new System.Windows.Forms.Panel();
            this.panelReportSearchQtn = new System.Windows.Forms.Panel();
            this.btnReportCancelSearch = new System.Windows.Forms.Button();
            this.btnReportSearchCust = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbReportCust = new System.Windows.Forms.RadioButton();
            this.rdbReportQtnNo = new System.Windows.Forms.RadioButton();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.lnkEnqReview = new System.Windows.Forms.LinkLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnReportHelpQtnNo = new System.Windows.Forms.Button();
            this.txtReportQtnNo = new System.Windows.Forms.TextBox();
            this.btnEnqReview = new System.Windows.Forms.Button();
            this.panelEnqRegisterReport = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbEnqRegUser = new System.Windows.Forms.RadioButton();
            this.rdbEnqRegSectr = new System.Windows.Forms.RadioButton();
            this.rdbEnqRegRegn = new System.Windows.Forms.RadioButton();
            this.rdbEnqRegCustmr = new System.Windows.Forms.RadioButton();
            this.rdbEnqRegAll = new System.Windows.Forms.RadioButton();
            this.lnkEnqregister = new System.Windows.Forms.LinkLabel();
            this.btnEnqRegister = new System.Windows.Forms.Button();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpFrmDate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.panelPendingListReport = new System.Windows.Forms.Panel();
            this.chkteam = new System.Windows.Forms.CheckBox();
            this.lsvTeamLeadrs = new System.Windows.Forms.ListView();
            this.btnPendingReport1 = new System.Windows.Forms.Button();
            this.chkOrderbySectr = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkOrderbyProjct = new System.Windows.Forms.CheckBox();
            this.chkOrderbyUser = new System.Windows.Forms.CheckBox();
            this.chkOrderbyRegn = new System.Windows.Forms.CheckBox();
            this.chkOrderbyCustmr = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lnkPendingReport = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpPending = new System.Windows.Forms.DateTimePicker();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdbPendingUser = new System.Windows.Forms.RadioButton();
            this.rdbPendingSectr = new System.Windows.Forms.RadioButton();
            this.rdbPendingRegn = new System.Windows.Forms.RadioButton();
            this.rdbPendingCust = new System.Windows.Forms.RadioButton();
            this.rdbPendingAll = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.btnPendingReport = new System.Windows.Forms.Button();
            this.cmbPendingList = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PanelSelect_PendingReport = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.lblConditionID_Selection = new System.Windows.Forms.Label();
            this.btnClosePanelSelect = new System.Windows.Forms.Button();
            this.PanelSearchCustmr = new System.Windows.Forms.Panel();
            this.btncancel_Custmr = new System.Windows.Forms.Button();
            this.btnSearch_Custmr = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdbCustname_SearchCustmr = new System.Windows.Forms.RadioButton();
            this.rdbCustCode_SearchCustmr = new System.Windows.Forms.RadioButton();
            this.btnSelectionSearch = new System.Windows.Forms.Button();
            this.txtSelect = new System.Windows.Forms.TextBox();
            this.lblSelect = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelEnqReviewReport.SuspendLayout();
            this.panelReportSearchQtn.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panelEnqRegisterReport.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelPendingListReport.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.PanelSelect_PendingReport.SuspendLayout();
            this.PanelSearchCustmr.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 24);
            this.panel1.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Firebrick;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(841, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(28, 20);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "X";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(364, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enquiry Analysis";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(124, 117);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(347, 328);
            this.webBrowser1.TabIndex = 34;
            this.webBrowser1.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnshowPanelEnqReview);
            this.panel5.Controls.Add(this.btnshowPanelEnqReg);
            this.panel5.Controls.Add(this.btnshowPanelPendingList);
            this.panel5.Location = new System.Drawing.Point(6, 127);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(163, 226);
            this.panel5.TabIndex = 45;
            // 
            // btnshowPanelEnqReview
            // 
            this.btnshowPanelEnqReview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(164)))));
            this.btnshowPanelEnqReview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshowPanelEnqReview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelEnqReview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelEnqReview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshowPanelEnqReview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshowPanelEnqReview.ForeColor = System.Drawing.Color.White;
            this.btnshowPanelEnqReview.Location = new System.Drawing.Point(1, 147);
            this.btnshowPanelEnqReview.Name = "btnshowPanelEnqReview";
            this.btnshowPanelEnqReview.Size = new System.Drawing.Size(159, 27);
            this.btnshowPanelEnqReview.TabIndex = 35;
            this.btnshowPanelEnqReview.Text = "Enquiry Review Report";
            this.btnshowPanelEnqReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnshowPanelEnqReview.UseVisualStyleBackColor = false;
            this.btnshowPanelEnqReview.Click += new System.EventHandler(this.btnshowPanelEnqReview_Click);
            // 
            // btnshowPanelEnqReg
            // 
            this.btnshowPanelEnqReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(164)))));
            this.btnshowPanelEnqReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshowPanelEnqReg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelEnqReg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelEnqReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshowPanelEnqReg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshowPanelEnqReg.ForeColor = System.Drawing.Color.White;
            this.btnshowPanelEnqReg.Location = new System.Drawing.Point(-1, 89);
            this.btnshowPanelEnqReg.Name = "btnshowPanelEnqReg";
            this.btnshowPanelEnqReg.Size = new System.Drawing.Size(159, 27);
            this.btnshowPanelEnqReg.TabIndex = 34;
            this.btnshowPanelEnqReg.Text = "Enquiry Register Report";
            this.btnshowPanelEnqReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnshowPanelEnqReg.UseVisualStyleBackColor = false;
            this.btnshowPanelEnqReg.Click += new System.EventHandler(this.btnshowPanelEnqReg_Click);
            // 
            // btnshowPanelPendingList
            // 
            this.btnshowPanelPendingList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(115)))), ((int)(((byte)(164)))));
            this.btnshowPanelPendingList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshowPanelPendingList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelPendingList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.btnshowPanelPendingList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshowPanelPendingList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshowPanelPendingList.ForeColor = System.Drawing.Color.White;
            this.btnshowPanelPendingList.Location = new System.Drawing.Point(-1, 34);
            this.btnshowPanelPendingList.Name = "btnshowPanelPendingList";
            this.btnshowPanelPendingList.Size = new System.Drawing.Size(159, 27);
            this.btnshowPanelPendingList.TabIndex = 33;
            this.btnshowPanelPendingList.Text = "Pending List Report";
            this.btnshowPanelPendingList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnshowPanelPendingList.UseVisualStyleBackColor = false;
            this.btnshowPanelPendingList.Click += new System.EventHandler(this.btnshowPanelPendingList_Click);
            // 
            // panelEnqReviewReport
            // 
            this.panelEnqReviewReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEnqReviewReport.Controls.Add(this.panelReportSearchQtn);
            this.panelEnqReviewReport.Controls.Add(this.lnkExcel);
            this.panelEnqReviewReport.Controls.Add(this.lnkEnqReview);
            this.panelEnqReviewReport.Controls.Add(this.label20);
            this.panelEnqReviewReport.Controls.Add(this.label21);
            this.panelEnqReviewReport.Controls.Add(this.btnReportHelpQtnNo);
            this.panelEnqReviewReport.Controls.Add(this.txtReportQtnNo);
            this.panelEnqReviewReport.Controls.Add(this.btnEnqReview);
            this.panelEnqReviewReport.Location = new System.Drawing.Point(244, 373);
            this.panelEnqReviewReport.Name = "panelEnqReviewReport";
            this.panelEnqReviewReport.Size = new System.Drawing.Size(645, 140);
            this.panelEnqReviewReport.TabIndex = 48;
            this.panelEnqReviewReport.Visible = false;
            // 
            // panelReportSearchQtn
            // 
            this.panelReportSearchQtn.BackColor = System.Drawing.Color.MintCream;
            this.panelReportSearchQtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReportSearchQtn.Controls.Add(this.btnReportCancelSearch);
            this.panelReportSearchQtn.Controls.Add(this.btnReportSearchCust);
            this.panelReportSearchQtn.Controls.Add(this.label19);
            this.panelReportSearchQtn.Controls.Add(this.panel10);
            this.panelReportSearchQtn.Location = new System.Drawing.Point(121, 24);
            this.panelReportSearchQtn.Name = "panelReportSearchQtn";
            this.panelReportSearchQtn.Size = new System.Drawing.Size(240, 64);
            this.panelReportSearchQtn.TabIndex = 38;
            this.panelReportSearchQtn.Visible = false;
            // 
            // btnReportCancelSearch
            // 
            this.btnReportCancelSearch.BackColor = System.Drawing.Color.LightGray;
            this.btnReportCancelSearch.Location = new System.Drawing.Point(121, 36);
            this.btnReportCancelSearch.Name = "btnReportCancelSearch";
            this.btnReportCancelSearch.Size = new System.Drawing.Size(49, 21);
            this.btnReportCancelSearch.TabIndex = 12;
            this.btnReportCancelSearch.Text = "Cancel";
            this.btnReportCancelSearch.UseVisualStyleBackColor = false;
            this.btnReportCancelSearch.Click += new System.EventHandler(this.btnReportCancelSearch_Click);
            // 
            // btnReportSearchCust
            // 
            this.btnReportSearchCust.BackColor = System.Drawing.Color.LightGray;
            this.btnReportSearchCust.Location = new System.Drawing.Point(66, 36);
            this.btnReportSearchCust.Name = "btnReportSearchCust";
            this.btnReportSearchCust.Size = new System.Drawing.Size(49, 21);
            this.btnReportSearchCust.TabIndex = 11;
            this.btnReportSearchCust.Text = "Search";
            this.btnReportSearchCust.UseVisualStyleBackColor = false;
            this.btnReportSearchCust.Click += new System.EventHandler(this.btnReportSearchCust_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Search By";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel10.Controls.Add(this.rdbReportCust);
            this.panel10.Controls.Add(this.rdbReportQtnNo);
            this.panel10.Location = new System.Drawing.Point(66, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(165, 26);
            this.panel10.TabIndex = 3;
            // 
            // rdbReportCust
            // 
            this.rdbReportCust.AutoSize = true;
            this.rdbReportCust.Location = new System.Drawing.Point(93, 4);
            this.rdbReportCust.Name = "rdbReportCust";
            this.rdbReportCust.Size = new System.Drawing.Size(69, 17);
            this.rdbReportCust.TabIndex = 1;
            this.rdbReportCust.Text = "Customer";
            this.rdbReportCust.UseVisualStyleBackColor = true;
            // 
            // rdbReportQtnNo
            // 
            this.rdbReportQtnNo.AutoSize = true;
            this.rdbReportQtnNo.Checked = true;
            this.rdbReportQtnNo.Location = new System.Drawing.Point(6, 4);
            this.rdbReportQtnNo.Name = "rdbReportQtnNo";
            this.rdbReportQtnNo.Size = new System.Drawing.Size(88, 17);
            this.rdbReportQtnNo.TabIndex = 0;
            this.rdbReportQtnNo.TabStop = true;
            this.rdbReportQtnNo.Text = "Quotation No";
            this.rdbReportQtnNo.UseVisualStyleBackColor = true;
            // 
            // lnkExcel
            // 
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Location = new System.Drawing.Point(446, 94);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(66, 13);
            this.lnkExcel.TabIndex = 41;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "Show Excel ";
            this.lnkExcel.Visible = false;
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // lnkEnqReview
            // 
            this.lnkEnqReview.AutoSize = true;
            this.lnkEnqReview.Location = new System.Drawing.Point(453, 56);
            this.lnkEnqReview.Name = "lnkEnqReview";
            this.lnkEnqReview.Size = new System.Drawing.Size(34, 13);
            this.lnkEnqReview.TabIndex = 40;
            this.lnkEnqReview.TabStop = true;
            this.lnkEnqReview.Text = "Show";
            this.lnkEnqReview.Visible = false;
            this.lnkEnqReview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEnqReview_LinkClicked);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "Quotation no";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(679, 18);
            this.label21.TabIndex = 36;
            this.label21.Text = "Enqiury Review";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReportHelpQtnNo
            // 
            this.btnReportHelpQtnNo.Location = new System.Drawing.Point(248, 26);
            this.btnReportHelpQtnNo.Name = "btnReportHelpQtnNo";
            this.btnReportHelpQtnNo.Size = new System.Drawing.Size(23, 18);
            this.btnReportHelpQtnNo.TabIndex = 37;
            this.btnReportHelpQtnNo.Text = "--";
            this.btnReportHelpQtnNo.UseVisualStyleBackColor = true;
            this.btnReportHelpQtnNo.Click += new System.EventHandler(this.btnReportHelpQtnNo_Click);
            // 
            // txtReportQtnNo
            // 
            this.txtReportQtnNo.BackColor = System.Drawing.Color.White;
            this.txtReportQtnNo.Location = new System.Drawing.Point(85, 26);
            this.txtReportQtnNo.Name = "txtReportQtnNo";
            this.txtReportQtnNo.ReadOnly = true;
            this.txtReportQtnNo.Size = new System.Drawing.Size(157, 20);
            this.txtReportQtnNo.TabIndex = 36;
            this.txtReportQtnNo.TextChanged += new System.EventHandler(this.txtReportQtnNo_TextChanged);
            // 
            // btnEnqReview
            // 
            this.btnEnqReview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.btnEnqReview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnEnqReview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnqReview.ForeColor = System.Drawing.Color.White;
            this.btnEnqReview.Location = new System.Drawing.Point(449, 29);
            this.btnEnqReview.Name = "btnEnqReview";
            this.btnEnqReview.Size = new System.Drawing.Size(74, 23);
            this.btnEnqReview.TabIndex = 35;
            this.btnEnqReview.Text = "Report >>";
            this.btnEnqReview.UseVisualStyleBackColor = false;
            this.btnEnqReview.Click += new System.EventHandler(this.btnEnqReview_Click);
            // 
            // panelEnqRegisterReport
            // 
            this.panelEnqRegisterReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEnqRegisterReport.Controls.Add(this.panel12);
            this.panelEnqRegisterReport.Controls.Add(this.lnkEnqregister);
            this.panelEnqRegisterReport.Controls.Add(this.btnEnqRegister);
            this.panelEnqRegisterReport.Controls.Add(this.dtpToDate);
            this.panelEnqRegisterReport.Controls.Add(this.label18);
            this.panelEnqRegisterReport.Controls.Add(this.label16);
            this.panelEnqRegisterReport.Controls.Add(this.dtpFrmDate);
            this.panelEnqRegisterReport.Controls.Add(this.label17);
            this.panelEnqRegisterReport.Location = new System.Drawing.Point(174, 171);
            this.panelEnqRegisterReport.Name = "panelEnqRegisterReport";
            this.panelEnqRegisterReport.Size = new System.Drawing.Size(645, 140);
            this.panelEnqRegisterReport.TabIndex = 47;
            this.panelEnqRegisterReport.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.rdbEnqRegUser);
            this.panel12.Controls.Add(this.rdbEnqRegSectr);
            this.panel12.Controls.Add(this.rdbEnqRegRegn);
            this.panel12.Controls.Add(this.rdbEnqRegCustmr);
            this.panel12.Controls.Add(this.rdbEnqRegAll);
            this.panel12.Location = new System.Drawing.Point(3, 57);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(425, 25);
            this.panel12.TabIndex = 39;
            // 
            // rdbEnqRegUser
            // 
            this.rdbEnqRegUser.AutoSize = true;
            this.rdbEnqRegUser.Location = new System.Drawing.Point(61, 3);
            this.rdbEnqRegUser.Name = "rdbEnqRegUser";
            this.rdbEnqRegUser.Size = new System.Drawing.Size(71, 17);
            this.rdbEnqRegUser.TabIndex = 5;
            this.rdbEnqRegUser.Text = "User wise";
            this.rdbEnqRegUser.UseVisualStyleBackColor = true;
            this.rdbEnqRegUser.CheckedChanged += new System.EventHandler(this.rdbEnqRegUser_CheckedChanged);
            // 
            // rdbEnqRegSectr
            // 
            this.rdbEnqRegSectr.AutoSize = true;
            this.rdbEnqRegSectr.Location = new System.Drawing.Point(335, 3);
            this.rdbEnqRegSectr.Name = "rdbEnqRegSectr";
            this.rdbEnqRegSectr.Size = new System.Drawing.Size(80, 17);
            this.rdbEnqRegSectr.TabIndex = 4;
            this.rdbEnqRegSectr.Text = "Sector wise";
            this.rdbEnqRegSectr.UseVisualStyleBackColor = true;
            this.rdbEnqRegSectr.CheckedChanged += new System.EventHandler(this.rdbEnqRegSectr_CheckedChanged);
            // 
            // rdbEnqRegRegn
            // 
            this.rdbEnqRegRegn.AutoSize = true;
            this.rdbEnqRegRegn.Location = new System.Drawing.Point(147, 3);
            this.rdbEnqRegRegn.Name = "rdbEnqRegRegn";
            this.rdbEnqRegRegn.Size = new System.Drawing.Size(74, 17);
            this.rdbEnqRegRegn.TabIndex = 2;
            this.rdbEnqRegRegn.Text = "Zone wise";
            this.rdbEnqRegRegn.UseVisualStyleBackColor = true;
            this.rdbEnqRegRegn.CheckedChanged += new System.EventHandler(this.rdbEnqRegRegn_CheckedChanged);
            // 
            // rdbEnqRegCustmr
            // 
            this.rdbEnqRegCustmr.AutoSize = true;
            this.rdbEnqRegCustmr.Location = new System.Drawing.Point(236, 3);
            this.rdbEnqRegCustmr.Name = "rdbEnqRegCustmr";
            this.rdbEnqRegCustmr.Size = new System.Drawing.Size(93, 17);
            this.rdbEnqRegCustmr.TabIndex = 3;
            this.rdbEnqRegCustmr.Text = "Customer wise";
            this.rdbEnqRegCustmr.UseVisualStyleBackColor = true;
            this.rdbEnqRegCustmr.CheckedChanged += new System.EventHandler(this.rdbEnqRegCustmr_CheckedChanged);
            // 
            // rdbEnqRegAll
            // 
            this.rdbEnqRegAll.AutoSize = true;
            this.rdbEnqRegAll.Checked = true;
            this.rdbEnqRegAll.Location = new System.Drawing.Point(6, 3);
            this.rdbEnqRegAll.Name = "rdbEnqRegAll";
            this.rdbEnqRegAll.Size = new System.Drawing.Size(36, 17);
            this.rdbEnqRegAll.TabIndex = 1;
            this.rdbEnqRegAll.TabStop = true;
            this.rdbEnqRegAll.Text = "All";
            this.rdbEnqRegAll.UseVisualStyleBackColor = true;
            this.rdbEnqRegAll.CheckedChanged += new System.EventHandler(this.rdbEnqRegAll_CheckedChanged);
            // 
            // lnkEnqregister
            // 
            this.lnkEnqregister.AutoSize = true;
            this.lnkEnqregister.Location = new System.Drawing.Point(446, 53);
            this.lnkEnqregister.Name = "lnkEnqregister";
            this.lnkEnqregister.Size = new System.Drawing.Size(34, 13);
            this.lnkEnqregister.TabIndex = 38;
            this.lnkEnqregister.TabStop = true;
            this.lnkEnqregister.Text = "Show";
            this.lnkEnqregister.Visible = false;
            this.lnkEnqregister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEnqregister_LinkClicked);
            // 
            // btnEnqRegister
            // 
            this.btnEnqRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.btnEnqRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnEnqRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnqRegister.ForeColor = System.Drawing.Color.White;
            this.btnEnqRegister.Location = new System.Drawing.Point(449, 27);
            this.btnEnqRegister.Name = "btnEnqRegister";
            this.btnEnqRegister.Size = new System.Drawing.Size(74, 23);
            this.btnEnqRegister.TabIndex = 35;
            this.btnEnqRegister.Text = "Report >>";
            this.btnEnqRegister.UseVisualStyleBackColor = false;
            this.btnEnqRegister.Click += new System.EventHandler(this.btnEnqRegister_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(292, 28);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(122, 20);
            this.dtpToDate.TabIndex = 34;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(242, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "To date";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(679, 18);
            this.label16.TabIndex = 34;
            this.label16.Text = "Report for Enquiry Register";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpFrmDate
            // 
            this.dtpFrmDate.Location = new System.Drawing.Point(85, 28);
            this.dtpFrmDate.Name = "dtpFrmDate";
            this.dtpFrmDate.Size = new System.Drawing.Size(122, 20);
            this.dtpFrmDate.TabIndex = 32;
            this.dtpFrmDate.ValueChanged += new System.EventHandler(this.dtpFrmDate_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(2, 32);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "From date";
            // 
            // panelPendingListReport
            // 
            this.panelPendingListReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPendingListReport.Controls.Add(this.chkteam);
            this.panelPendingListReport.Controls.Add(this.lsvTeamLeadrs);
            this.panelPendingListReport.Controls.Add(this.btnPendingReport1);
            this.panelPendingListReport.Controls.Add(this.chkOrderbySectr);
            this.panelPendingListReport.Controls.Add(this.panel9);
            this.panelPendingListReport.Controls.Add(this.label25);
            this.panelPendingListReport.Controls.Add(this.lnkPendingReport);
            this.panelPendingListReport.Controls.Add(this.label22);
            this.panelPendingListReport.Controls.Add(this.dtpPending);
            this.panelPendingListReport.Controls.Add(this.panel6);
            this.panelPendingListReport.Controls.Add(this.label15);
            this.panelPendingListReport.Controls.Add(this.btnPendingReport);
            this.panelPendingListReport.Controls.Add(this.cmbPendingList);
            this.panelPendingListReport.Controls.Add(this.label14);
            this.panelPendingListReport.Location = new System.Drawing.Point(174, 34);
            this.panelPendingListReport.Name = "panelPendingListReport";
            this.panelPendingListReport.Size = new System.Drawing.Size(645, 140);
            this.panelPendingListReport.TabIndex = 46;
            this.panelPendingListReport.Visible = false;
            // 
            // chkteam
            // 
            this.chkteam.AutoSize = true;
            this.chkteam.Location = new System.Drawing.Point(448, 28);
            this.chkteam.Name = "chkteam";
            this.chkteam.Size = new System.Drawing.Size(77, 17);
            this.chkteam.TabIndex = 46;
            this.chkteam.Text = "Team wise";
            this.chkteam.UseVisualStyleBackColor = true;
            this.chkteam.CheckedChanged += new System.EventHandler(this.chkteam_CheckedChanged);
            // 
            // lsvTeamLeadrs
            // 
            this.lsvTeamLeadrs.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.lsvTeamLeadrs.BackColor = System.Drawing.Color.Silver;
            this.lsvTeamLeadrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvTeamLeadrs.CheckBoxes = true;
            this.lsvTeamLeadrs.GridLines = true;
            this.lsvTeamLeadrs.Location = new System.Drawing.Point(525, 19);
            this.lsvTeamLeadrs.Name = "lsvTeamLeadrs";
            this.lsvTeamLeadrs.Size = new System.Drawing.Size(96, 97);
            this.lsvTeamLeadrs.TabIndex = 45;
            this.lsvTeamLeadrs.UseCompatibleStateImageBehavior = false;
            this.lsvTeamLeadrs.View = System.Windows.Forms.View.List;
            this.lsvTeamLeadrs.Visible = false;
            this.lsvTeamLeadrs.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lsvTeamLeadrs_ItemChecked);
            this.lsvTeamLeadrs.SelectedIndexChanged += new System.EventHandler(this.lsvTeamLeadrs_SelectedIndexChanged);
            // 
            // btnPendingReport1
            // 
            this.btnPendingReport1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.btnPendingReport1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnPendingReport1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingReport1.ForeColor = System.Drawing.Color.White;
            this.btnPendingReport1.Location = new System.Drawing.Point(443, 91);
            this.btnPendingReport1.Name = "btnPendingReport1";
            this.btnPendingReport1.Size = new System.Drawing.Size(74, 23);
            this.btnPendingReport1.TabIndex = 44;
            this.btnPendingReport1.Text = "Report >>";
            this.btnPendingReport1.UseVisualStyleBackColor = false;
            this.btnPendingReport1.Click += new System.EventHandler(this.btnPendingReport1_Click);
            // 
            // chkOrderbySectr
            // 
            this.chkOrderbySectr.AutoSize = true;
            this.chkOrderbySectr.Location = new System.Drawing.Point(564, 20);
            this.chkOrderbySectr.Name = "chkOrderbySectr";
            this.chkOrderbySectr.Size = new System.Drawing.Size(57, 17);
            this.chkOrderbySectr.TabIndex = 42;
            this.chkOrderbySectr.Text = "Sector";
            this.chkOrderbySectr.UseVisualStyleBackColor = true;
            this.chkOrderbySectr.Visible = false;
            this.chkOrderbySectr.CheckedChanged += new System.EventHandler(this.chkOrderbySectr_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.chkOrderbyProjct);
            this.panel9.Controls.Add(this.chkOrderbyUser);
            this.panel9.Controls.Add(this.chkOrderbyRegn);
            this.panel9.Controls.Add(this.chkOrderbyCustmr);
            this.panel9.Location = new System.Drawing.Point(85, 95);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(342, 26);
            this.panel9.TabIndex = 43;
            // 
            // chkOrderbyProjct
            // 
            this.chkOrderbyProjct.AutoSize = true;
            this.chkOrderbyProjct.Location = new System.Drawing.Point(253, 5);
            this.chkOrderbyProjct.Name = "chkOrderbyProjct";
            this.chkOrderbyProjct.Size = new System.Drawing.Size(59, 17);
            this.chkOrderbyProjct.TabIndex = 43;
            this.chkOrderbyProjct.Text = "Project";
            this.chkOrderbyProjct.UseVisualStyleBackColor = true;
            this.chkOrderbyProjct.CheckedChanged += new System.EventHandler(this.chkOrderbyProjct_CheckedChanged);
            // 
            // chkOrderbyUser
            // 
            this.chkOrderbyUser.AutoSize = true;
            this.chkOrderbyUser.Location = new System.Drawing.Point(11, 4);
            this.chkOrderbyUser.Name = "chkOrderbyUser";
            this.chkOrderbyUser.Size = new System.Drawing.Size(48, 17);
            this.chkOrderbyUser.TabIndex = 39;
            this.chkOrderbyUser.Text = "User";
            this.chkOrderbyUser.UseVisualStyleBackColor = true;
            this.chkOrderbyUser.CheckedChanged += new System.EventHandler(this.chkOrderbyUser_CheckedChanged);
            // 
            // chkOrderbyRegn
            // 
            this.chkOrderbyRegn.AutoSize = true;
            this.chkOrderbyRegn.Location = new System.Drawing.Point(78, 4);
            this.chkOrderbyRegn.Name = "chkOrderbyRegn";
            this.chkOrderbyRegn.Size = new System.Drawing.Size(51, 17);
            this.chkOrderbyRegn.TabIndex = 40;
            this.chkOrderbyRegn.Text = "Zone";
            this.chkOrderbyRegn.UseVisualStyleBackColor = true;
            this.chkOrderbyRegn.CheckedChanged += new System.EventHandler(this.chkOrderbyRegn_CheckedChanged);
            // 
            // chkOrderbyCustmr
            // 
            this.chkOrderbyCustmr.AutoSize = true;
            this.chkOrderbyCustmr.Location = new System.Drawing.Point(163, 4);
            this.chkOrderbyCustmr.Name = "chkOrderbyCustmr";
            this.chkOrderbyCustmr.Size = new System.Drawing.Size(70, 17);
            this.chkOrderbyCustmr.TabIndex = 41;
            this.chkOrderbyCustmr.Text = "Customer";
            this.chkOrderbyCustmr.UseVisualStyleBackColor = true;
            this.chkOrderbyCustmr.CheckedChanged += new System.EventHandler(this.chkOrderbyCustmr_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 99);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 38;
            this.label25.Text = "Order by";
            // 
            // lnkPendingReport
            // 
            this.lnkPendingReport.AutoSize = true;
            this.lnkPendingReport.Location = new System.Drawing.Point(451, 116);
            this.lnkPendingReport.Name = "lnkPendingReport";
            this.lnkPendingReport.Size = new System.Drawing.Size(34, 13);
            this.lnkPendingReport.TabIndex = 37;
            this.lnkPendingReport.TabStop = true;
            this.lnkPendingReport.Text = "Show";
            this.lnkPendingReport.Visible = false;
            this.lnkPendingReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPendingReport_LinkClicked);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(254, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 36;
            this.label22.Text = "as on";
            // 
            // dtpPending
            // 
            this.dtpPending.Location = new System.Drawing.Point(291, 28);
            this.dtpPending.Name = "dtpPending";
            this.dtpPending.Size = new System.Drawing.Size(122, 20);
            this.dtpPending.TabIndex = 35;
            this.dtpPending.ValueChanged += new System.EventHandler(this.dtpPending_ValueChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rdbPendingUser);
            this.panel6.Controls.Add(this.rdbPendingSectr);
            this.panel6.Controls.Add(this.rdbPendingRegn);
            this.panel6.Controls.Add(this.rdbPendingCust);
            this.panel6.Controls.Add(this.rdbPendingAll);
            this.panel6.Location = new System.Drawing.Point(2, 55);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(425, 25);
            this.panel6.TabIndex = 6;
            // 
            // rdbPendingUser
            // 
            this.rdbPendingUser.AutoSize = true;
            this.rdbPendingUser.Location = new System.Drawing.Point(61, 3);
            this.rdbPendingUser.Name = "rdbPendingUser";
            this.rdbPendingUser.Size = new System.Drawing.Size(71, 17);
            this.rdbPendingUser.TabIndex = 5;
            this.rdbPendingUser.Text = "User wise";
            this.rdbPendingUser.UseVisualStyleBackColor = true;
            this.rdbPendingUser.CheckedChanged += new System.EventHandler(this.rdbPendingUser_CheckedChanged);
            // 
            // rdbPendingSectr
            // 
            this.rdbPendingSectr.AutoSize = true;
            this.rdbPendingSectr.Location = new System.Drawing.Point(332, 3);
            this.rdbPendingSectr.Name = "rdbPendingSectr";
            this.rdbPendingSectr.Size = new System.Drawing.Size(80, 17);
            this.rdbPendingSectr.TabIndex = 4;
            this.rdbPendingSectr.Text = "Sector wise";
            this.rdbPendingSectr.UseVisualStyleBackColor = true;
            this.rdbPendingSectr.CheckedChanged += new System.EventHandler(this.rdbPendingSectr_CheckedChanged);
            // 
            // rdbPendingRegn
            // 
            this.rdbPendingRegn.AutoSize = true;
            this.rdbPendingRegn.Location = new System.Drawing.Point(147, 3);
            this.rdbPendingRegn.Name = "rdbPendingRegn";
            this.rdbPendingRegn.Size = new System.Drawing.Size(74, 17);
            this.rdbPendingRegn.TabIndex = 2;
            this.rdbPendingRegn.Text = "Zone wise";
            this.rdbPendingRegn.UseVisualStyleBackColor = true;
            this.rdbPendingRegn.CheckedChanged += new System.EventHandler(this.rdbPendingRegn_CheckedChanged);
            // 
            // rdbPendingCust
            // 
            this.rdbPendingCust.AutoSize = true;
            this.rdbPendingCust.Location = new System.Drawing.Point(236, 3);
            this.rdbPendingCust.Name = "rdbPendingCust";
            this.rdbPendingCust.Size = new System.Drawing.Size(93, 17);
            this.rdbPendingCust.TabIndex = 3;
            this.rdbPendingCust.Text = "Customer wise";
            this.rdbPendingCust.UseVisualStyleBackColor = true;
            this.rdbPendingCust.CheckedChanged += new System.EventHandler(this.rdbPendingCust_CheckedChanged);
            // 
            // rdbPendingAll
            // 
            this.rdbPendingAll.AutoSize = true;
            this.rdbPendingAll.Checked = true;
            this.rdbPendingAll.Location = new System.Drawing.Point(6, 3);
            this.rdbPendingAll.Name = "rdbPendingAll";
            this.rdbPendingAll.Size = new System.Drawing.Size(36, 17);
            this.rdbPendingAll.TabIndex = 1;
            this.rdbPendingAll.TabStop = true;
            this.rdbPendingAll.Text = "All";
            this.rdbPendingAll.UseVisualStyleBackColor = true;
            this.rdbPendingAll.CheckedChanged += new System.EventHandler(this.rdbPendingAll_CheckedChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(-2, -1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(646, 18);
            this.label15.TabIndex = 33;
            this.label15.Text = "Report for Pending list";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPendingReport
            // 
            this.btnPendingReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.btnPendingReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnPendingReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingReport.ForeColor = System.Drawing.Color.White;
            this.btnPendingReport.Location = new System.Drawing.Point(443, 49);
            this.btnPendingReport.Name = "btnPendingReport";
            this.btnPendingReport.Size = new System.Drawing.Size(74, 23);
            this.btnPendingReport.TabIndex = 5;
            this.btnPendingReport.Text = "Report >>";
            this.btnPendingReport.UseVisualStyleBackColor = false;
            this.btnPendingReport.Visible = false;
            this.btnPendingReport.Click += new System.EventHandler(this.btnPendingReport_Click);
            // 
            // cmbPendingList
            // 
            this.cmbPendingList.FormattingEnabled = true;
            this.cmbPendingList.Items.AddRange(new object[] {
            "Submitted Date",
            "Due Date",
            "Review Date"});
            this.cmbPendingList.Location = new System.Drawing.Point(85, 29);
            this.cmbPendingList.Name = "cmbPendingList";
            this.cmbPendingList.Size = new System.Drawing.Size(135, 21);
            this.cmbPendingList.TabIndex = 3;
            this.cmbPendingList.SelectedIndexChanged += new System.EventHandler(this.cmbPendingList_SelectedIndexChanged);
            this.cmbPendingList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPendingList_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Pending list for";
            // 
            // PanelSelect_PendingReport
            // 
            this.PanelSelect_PendingReport.BackColor = System.Drawing.Color.Linen;
            this.PanelSelect_PendingReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelSelect_PendingReport.Controls.Add(this.label26);
            this.PanelSelect_PendingReport.Controls.Add(this.lblConditionID_Selection);
            this.PanelSelect_PendingReport.Controls.Add(this.btnClosePanelSelect);
            this.PanelSelect_PendingReport.Controls.Add(this.PanelSearchCustmr);
            this.PanelSelect_PendingReport.Controls.Add(this.btnSelectionSearch);
            this.PanelSelect_PendingReport.Controls.Add(this.txtSelect);
            this.PanelSelect_PendingReport.Controls.Add(this.lblSelect);
            this.PanelSelect_PendingReport.Location = new System.Drawing.Point(174, 278);
            this.PanelSelect_PendingReport.Name = "PanelSelect_PendingReport";
            this.PanelSelect_PendingReport.Size = new System.Drawing.Size(645, 102);
            this.PanelSelect_PendingReport.TabIndex = 49;
            this.PanelSelect_PendingReport.Visible = false;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Gray;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(679, 15);
            this.label26.TabIndex = 44;
            this.label26.Text = "Search By";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblConditionID_Selection
            // 
            this.lblConditionID_Selection.AutoSize = true;
            this.lblConditionID_Selection.Location = new System.Drawing.Point(58, 49);
            this.lblConditionID_Selection.Name = "lblConditionID_Selection";
            this.lblConditionID_Selection.Size = new System.Drawing.Size(0, 13);
            this.lblConditionID_Selection.TabIndex = 43;
            this.lblConditionID_Selection.Visible = false;
            // 
            // btnClosePanelSelect
            // 
            this.btnClosePanelSelect.BackColor = System.Drawing.Color.Firebrick;
            this.btnClosePanelSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnClosePanelSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClosePanelSelect.ForeColor = System.Drawing.Color.White;
            this.btnClosePanelSelect.Location = new System.Drawing.Point(585, 79);
            this.btnClosePanelSelect.Name = "btnClosePanelSelect";
            this.btnClosePanelSelect.Size = new System.Drawing.Size(38, 20);
            this.btnClosePanelSelect.TabIndex = 42;
            this.btnClosePanelSelect.Text = "OK";
            this.btnClosePanelSelect.UseVisualStyleBackColor = false;
            this.btnClosePanelSelect.Visible = false;
            this.btnClosePanelSelect.Click += new System.EventHandler(this.btnClosePanelSelect_Click);
            // 
            // PanelSearchCustmr
            // 
            this.PanelSearchCustmr.BackColor = System.Drawing.Color.MintCream;
            this.PanelSearchCustmr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelSearchCustmr.Controls.Add(this.btncancel_Custmr);
            this.PanelSearchCustmr.Controls.Add(this.btnSearch_Custmr);
            this.PanelSearchCustmr.Controls.Add(this.label24);
            this.PanelSearchCustmr.Controls.Add(this.panel11);
            this.PanelSearchCustmr.Location = new System.Drawing.Point(380, 16);
            this.PanelSearchCustmr.Name = "PanelSearchCustmr";
            this.PanelSearchCustmr.Size = new System.Drawing.Size(251, 60);
            this.PanelSearchCustmr.TabIndex = 41;
            this.PanelSearchCustmr.Visible = false;
            // 
            // btncancel_Custmr
            // 
            this.btncancel_Custmr.BackColor = System.Drawing.Color.LightGray;
            this.btncancel_Custmr.Location = new System.Drawing.Point(116, 33);
            this.btncancel_Custmr.Name = "btncancel_Custmr";
            this.btncancel_Custmr.Size = new System.Drawing.Size(49, 21);
            this.btncancel_Custmr.TabIndex = 12;
            this.btncancel_Custmr.Text = "Cancel";
            this.btncancel_Custmr.UseVisualStyleBackColor = false;
            this.btncancel_Custmr.Click += new System.EventHandler(this.btncancel_Custmr_Click);
            // 
            // btnSearch_Custmr
            // 
            this.btnSearch_Custmr.BackColor = System.Drawing.Color.LightGray;
            this.btnSearch_Custmr.Location = new System.Drawing.Point(60, 33);
            this.btnSearch_Custmr.Name = "btnSearch_Custmr";
            this.btnSearch_Custmr.Size = new System.Drawing.Size(49, 21);
            this.btnSearch_Custmr.TabIndex = 11;
            this.btnSearch_Custmr.Text = "Search";
            this.btnSearch_Custmr.UseVisualStyleBackColor = false;
            this.btnSearch_Custmr.Click += new System.EventHandler(this.btnSearch_Custmr_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Search By";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel11.Controls.Add(this.rdbCustname_SearchCustmr);
            this.panel11.Controls.Add(this.rdbCustCode_SearchCustmr);
            this.panel11.Location = new System.Drawing.Point(60, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(183, 29);
            this.panel11.TabIndex = 3;
            // 
            // rdbCustname_SearchCustmr
            // 
            this.rdbCustname_SearchCustmr.AutoSize = true;
            this.rdbCustname_SearchCustmr.Checked = true;
            this.rdbCustname_SearchCustmr.Location = new System.Drawing.Point(6, 6);
            this.rdbCustname_SearchCustmr.Name = "rdbCustname_SearchCustmr";
            this.rdbCustname_SearchCustmr.Size = new System.Drawing.Size(98, 17);
            this.rdbCustname_SearchCustmr.TabIndex = 1;
            this.rdbCustname_SearchCustmr.TabStop = true;
            this.rdbCustname_SearchCustmr.Text = "Customer name";
            this.rdbCustname_SearchCustmr.UseVisualStyleBackColor = true;
            // 
            // rdbCustCode_SearchCustmr
            // 
            this.rdbCustCode_SearchCustmr.AutoSize = true;
            this.rdbCustCode_SearchCustmr.Location = new System.Drawing.Point(106, 6);
            this.rdbCustCode_SearchCustmr.Name = "rdbCustCode_SearchCustmr";
            this.rdbCustCode_SearchCustmr.Size = new System.Drawing.Size(74, 17);
            this.rdbCustCode_SearchCustmr.TabIndex = 0;
            this.rdbCustCode_SearchCustmr.Text = "Cust Code";
            this.rdbCustCode_SearchCustmr.UseVisualStyleBackColor = true;
            // 
            // btnSelectionSearch
            // 
            this.btnSelectionSearch.BackColor = System.Drawing.Color.LightGray;
            this.btnSelectionSearch.Location = new System.Drawing.Point(413, 26);
            this.btnSelectionSearch.Name = "btnSelectionSearch";
            this.btnSelectionSearch.Size = new System.Drawing.Size(29, 17);
            this.btnSelectionSearch.TabIndex = 40;
            this.btnSelectionSearch.Text = "--";
            this.btnSelectionSearch.UseVisualStyleBackColor = false;
            this.btnSelectionSearch.Click += new System.EventHandler(this.btnSelectionSearch_Click);
            // 
            // txtSelect
            // 
            this.txtSelect.BackColor = System.Drawing.Color.White;
            this.txtSelect.Location = new System.Drawing.Point(61, 21);
            this.txtSelect.Multiline = true;
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.ReadOnly = true;
            this.txtSelect.Size = new System.Drawing.Size(342, 34);
            this.txtSelect.TabIndex = 39;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(3, 24);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(17, 13);
            this.lblSelect.TabIndex = 38;
            this.lblSelect.Text = "lbl";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EnqAnalysisReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 521);
            this.ControlBox = false;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.PanelSelect_PendingReport);
            this.Controls.Add(this.panelEnqReviewReport);
            this.Controls.Add(this.panelEnqRegisterReport);
            this.Controls.Add(this.panelPendingListReport);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "EnqAnalysisReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.EnqAnalysisReports_Activated);
            this.Load += new System.EventHandler(this.EnqAnalysisReports_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panelEnqReviewReport.ResumeLayout(false);
            this.panelEnqReviewReport.PerformLayout();
            this.panelReportSearchQtn.ResumeLayout(false);
            this.panelReportSearchQtn.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panelEnqRegisterReport.ResumeLayout(false);
            this.panelEnqRegisterReport.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panelPendingListReport.ResumeLayout(false);
            this.panelPendingListReport.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.PanelSelect_PendingReport.ResumeLayout(false);
            this.PanelSelect_PendingReport.PerformLayout();
            this.PanelSearchCustmr.ResumeLayout(false);
            this.PanelSearchCustmr.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnshowPanelEnqReview;
        private System.Windows.Forms.Button btnshowPanelEnqReg;
        private System.Windows.Forms.Button btnshowPanelPendingList;
        private System.Windows.Forms.Panel panelEnqReviewReport;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private System.Windows.Forms.LinkLabel lnkEnqReview;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelReportSearchQtn;
        private System.Windows.Forms.Button btnReportCancelSearch;
        private System.Windows.Forms.Button btnReportSearchCust;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rdbReportCust;
        private System.Windows.Forms.RadioButton rdbReportQtnNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnReportHelpQtnNo;
        private System.Windows.Forms.TextBox txtReportQtnNo;
        private System.Windows.Forms.Button btnEnqReview;
        private System.Windows.Forms.Panel panelEnqRegisterReport;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rdbEnqRegUser;
        private System.Windows.Forms.RadioButton rdbEnqRegSectr;
        private System.Windows.Forms.RadioButton rdbEnqRegRegn;
        private System.Windows.Forms.RadioButton rdbEnqRegCustmr;
        private System.Windows.Forms.RadioButton rdbEnqRegAll;
        private System.Windows.Forms.LinkLabel lnkEnqregister;
        private System.Windows.Forms.Button btnEnqRegister;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpFrmDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panelPendingListReport;
        private System.Windows.Forms.Button btnPendingReport1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox chkOrderbyUser;
        private System.Windows.Forms.CheckBox chkOrderbySectr;
        private System.Windows.Forms.CheckBox chkOrderbyRegn;
        private System.Windows.Forms.CheckBox chkOrderbyCustmr;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.LinkLabel lnkPendingReport;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtpPending;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rdbPendingUser;
        private System.Windows.Forms.RadioButton rdbPendingSectr;
        private System.Windows.Forms.RadioButton rdbPendingRegn;
        private System.Windows.Forms.RadioButton rdbPendingCust;
        private System.Windows.Forms.RadioButton rdbPendingAll;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnPendingReport;
        private System.Windows.Forms.ComboBox cmbPendingList;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel PanelSelect_PendingReport;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblConditionID_Selection;
        private System.Windows.Forms.Button btnClosePanelSelect;
        private System.Windows.Forms.Panel PanelSearchCustmr;
        private System.Windows.Forms.Button btncancel_Custmr;
        private System.Windows.Forms.Button btnSearch_Custmr;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton rdbCustname_SearchCustmr;
        private System.Windows.Forms.RadioButton rdbCustCode_SearchCustmr;
        private System.Windows.Forms.Button btnSelectionSearch;
        private System.Windows.Forms.TextBox txtSelect;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox chkOrderbyProjct;
        private System.Windows.Forms.ListView lsvTeamLeadrs;
        private System.Windows.Forms.CheckBox chkteam;
    }
}
