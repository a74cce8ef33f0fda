using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AlvoTor
{
    public partial class EnqReviewForm : Form
    {
        #region Members decleration

        private Label lblEnqReceived;
        
        #endregion
        #region Functions

        // <creates all controls and packs in required layout at runtime>
        // ------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();

            this.tabCntrlMain = new TabControl();
            this.tabPage1 = new TabPage();
            this.dtpEnqAllottedForQuote = new System.Windows.Forms.DateTimePicker();
            this.dtpSubmitOn = new System.Windows.Forms.DateTimePicker();
            this.dtpSubmitReview = new System.Windows.Forms.DateTimePicker();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEnqReceived = new System.Windows.Forms.DateTimePicker();
            this.panelSearchQtn = new Panel();
            this.btnCancelSearch = new Button();
            this.btnSearchCust = new Button();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.rdbCust = new RadioButton();
            this.rdbQtnNo = new RadioButton();
            this.lblUid = new Label();
            this.panel4 = new Panel();
            this.btnClearAll = new Button();
            this.btnSave = new Button();
            this.txtQty = new TextBox();
            this.label13 = new Label();
            this.txtSubmitOn = new TextBox();
            this.label12 = new Label();
            this.txtSubmitForReview = new TextBox();
            this.label11 = new Label();
            this.txtDuedate = new TextBox();
            this.label10 = new Label();
            this.btnSearchUser = new Button();
            this.txtEnqAllottedTo = new TextBox();
            this.label9 = new Label();
            this.txtEnqAllottedForQuote = new TextBox();
            this.label8 = new Label();
            this.txtEnqReceived = new TextBox();
            this.label7 = new Label();
            this.panel3 = new Panel();
            this.txtQtnDate = new TextBox();
            this.label23 = new Label();
            this.txtCustname = new TextBox();
            this.txtSectr = new TextBox();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.txtProject = new TextBox();
            this.btnHelpQtnNo = new Button();
            this.txtQtnNo = new TextBox();
            this.label2 = new Label();
            this.tabPage2 = new TabPage();
            this.panelDisplayReport = new System.Windows.Forms.Panel();
            this.btnCloseReport = new System.Windows.Forms.Button();
            this.btnSaveReport = new System.Windows.Forms.Button();
            this.btnDeleteReport = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelEnqReviewReport = new System.Windows.Forms.Panel();
            this.lnkEnqReview = new System.Windows.Forms.LinkLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.panelReportSearchQtn = new System.Windows.Forms.Panel();
            this.btnReportCancelSearch = new System.Windows.Forms.Button();
            this.btnReportSearchCust = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbReportCust = new System.Windows.Forms.RadioButton();
            this.rdbReportQtnNo = new System.Windows.Forms.RadioButton();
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
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkOrderbyUser = new System.Windows.Forms.CheckBox();
            this.chkOrderbySectr = new System.Windows.Forms.CheckBox();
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
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnshowPanelEnqReview = new System.Windows.Forms.Button();
            this.btnshowPanelEnqReg = new System.Windows.Forms.Button();
            this.btnshowPanelPendingList = new System.Windows.Forms.Button();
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

            this.tabCntrlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelSearchQtn.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelDisplayReport.SuspendLayout();
            this.panelEnqReviewReport.SuspendLayout();
            this.panelReportSearchQtn.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panelEnqRegisterReport.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelPendingListReport.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PanelSelect_PendingReport.SuspendLayout();
            this.PanelSearchCustmr.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();

            
            this.SuspendLayout();


            //  
            // label1
            //  
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(364, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enquiry Review";

            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 24);
            this.panel1.TabIndex = 0;

            // 
            // tabCntrlMain
            // 
            this.tabCntrlMain.Controls.Add(this.tabPage1);
            this.tabCntrlMain.Controls.Add(this.tabPage2);
            this.tabCntrlMain.Location = new System.Drawing.Point(12, 30);
            this.tabCntrlMain.Name = "tabCntrlMain";
            this.tabCntrlMain.SelectedIndex = 0;
            this.tabCntrlMain.Size = new System.Drawing.Size(848, 486);
            this.tabCntrlMain.TabIndex = 32;
            this.tabCntrlMain.SelectedIndexChanged += new System.EventHandler(this.tabCntrlMain_SelectedIndexChanged);
            
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.dtpEnqAllottedForQuote);
            this.tabPage1.Controls.Add(this.dtpSubmitOn);
            this.tabPage1.Controls.Add(this.dtpSubmitReview);
            this.tabPage1.Controls.Add(this.dtpDueDate);
            this.tabPage1.Controls.Add(this.dtpEnqReceived);
            this.tabPage1.Controls.Add(this.panelSearchQtn);
            this.tabPage1.Controls.Add(this.lblUid);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.txtQty);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtSubmitOn);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtSubmitForReview);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtDuedate);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.btnSearchUser);
            this.tabPage1.Controls.Add(this.txtEnqAllottedTo);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtEnqAllottedForQuote);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtEnqReceived);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.btnHelpQtnNo);
            this.tabPage1.Controls.Add(this.txtQtnNo);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(840, 460);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Enquiry Review Details";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);


            // 
            // dtpEnqAllottedForQuote
            // 
            this.dtpEnqAllottedForQuote.CustomFormat = "dd/MM/yyyy";
            this.dtpEnqAllottedForQuote.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnqAllottedForQuote.Location = new System.Drawing.Point(377, 188);
            this.dtpEnqAllottedForQuote.Name = "dtpEnqAllottedForQuote";
            this.dtpEnqAllottedForQuote.Size = new System.Drawing.Size(115, 20);
            this.dtpEnqAllottedForQuote.TabIndex = 401;
            this.dtpEnqAllottedForQuote.Visible = false;
            this.dtpEnqAllottedForQuote.ValueChanged += new System.EventHandler(this.dtpEnqAllottedForQuote_ValueChanged);
            // 
            // dtpSubmitOn
            // 
            this.dtpSubmitOn.CustomFormat = "dd/MM/yyyy";
            this.dtpSubmitOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSubmitOn.Location = new System.Drawing.Point(377, 261);
            this.dtpSubmitOn.Name = "dtpSubmitOn";
            this.dtpSubmitOn.Size = new System.Drawing.Size(115, 20);
            this.dtpSubmitOn.TabIndex = 400;
            this.dtpSubmitOn.Visible = false;
            this.dtpSubmitOn.ValueChanged += new System.EventHandler(this.dtpSubmitOn_ValueChanged);
            // 
            // dtpSubmitReview
            // 
            this.dtpSubmitReview.CustomFormat = "dd/MM/yyyy";
            this.dtpSubmitReview.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSubmitReview.Location = new System.Drawing.Point(377, 240);
            this.dtpSubmitReview.Name = "dtpSubmitReview";
            this.dtpSubmitReview.Size = new System.Drawing.Size(115, 20);
            this.dtpSubmitReview.TabIndex = 399;
            this.dtpSubmitReview.Visible = false;
            this.dtpSubmitReview.ValueChanged += new System.EventHandler(this.dtpSubmitReview_ValueChanged);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(377, 214);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(115, 20);
            this.dtpDueDate.TabIndex = 398;
            this.dtpDueDate.Visible = false;
            this.dtpDueDate.ValueChanged += new System.EventHandler(this.dtpDueDate_ValueChanged);
            // 
            // dtpEnqReceived
            // 
            this.dtpEnqReceived.CustomFormat = "dd/MM/yyyy";
            this.dtpEnqReceived.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnqReceived.Location = new System.Drawing.Point(311, 162);
            this.dtpEnqReceived.Name = "dtpEnqReceived";
            this.dtpEnqReceived.Size = new System.Drawing.Size(115, 20);
            this.dtpEnqReceived.TabIndex = 397;
            this.dtpEnqReceived.Visible = false;
            this.dtpEnqReceived.ValueChanged += new System.EventHandler(this.dtpEnqReceived_ValueChanged);

            // 
            // panelSearchQtn
            // 
            this.panelSearchQtn.BackColor = System.Drawing.Color.MintCream;
            this.panelSearchQtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSearchQtn.Controls.Add(this.btnCancelSearch);
            this.panelSearchQtn.Controls.Add(this.btnSearchCust);
            this.panelSearchQtn.Controls.Add(this.label3);
            this.panelSearchQtn.Controls.Add(this.panel2);
            this.panelSearchQtn.Location = new System.Drawing.Point(312, 25);
            this.panelSearchQtn.Name = "panelSearchQtn";
            this.panelSearchQtn.Size = new System.Drawing.Size(310, 113);
            this.panelSearchQtn.TabIndex = 31;
            this.panelSearchQtn.Visible = false;
            //  
            // btnCancelSearch
            //  
            this.btnCancelSearch.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelSearch.Location = new System.Drawing.Point(121, 57);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(49, 21);
            this.btnCancelSearch.TabIndex = 12;
            this.btnCancelSearch.Text = "Cancel";
            this.btnCancelSearch.UseVisualStyleBackColor = false;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            //  
            // btnSearchCust
            //  
            this.btnSearchCust.BackColor = System.Drawing.Color.LightGray;
            this.btnSearchCust.Location = new System.Drawing.Point(66, 57);
            this.btnSearchCust.Name = "btnSearchCust";
            this.btnSearchCust.Size = new System.Drawing.Size(49, 21);
            this.btnSearchCust.TabIndex = 11;
            this.btnSearchCust.Text = "Search";
            this.btnSearchCust.UseVisualStyleBackColor = false;
            this.btnSearchCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Search By";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.rdbCust);
            this.panel2.Controls.Add(this.rdbQtnNo);
            this.panel2.Location = new System.Drawing.Point(66, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(183, 26);
            this.panel2.TabIndex = 3;
            //  
            // rdbCust
            //  
            this.rdbCust.AutoSize = true;
            this.rdbCust.Location = new System.Drawing.Point(100, 4);
            this.rdbCust.Name = "rdbCust";
            this.rdbCust.Size = new System.Drawing.Size(69, 17);
            this.rdbCust.TabIndex = 1;
            this.rdbCust.Text = "Customer";
            this.rdbCust.UseVisualStyleBackColor = true;
            //  
            // rdbQtnNo
            //  
            this.rdbQtnNo.AutoSize = true;
            this.rdbQtnNo.Checked = true;
            this.rdbQtnNo.Location = new System.Drawing.Point(6, 4);
            this.rdbQtnNo.Name = "rdbQtnNo";
            this.rdbQtnNo.Size = new System.Drawing.Size(88, 17);
            this.rdbQtnNo.TabIndex = 0;
            this.rdbQtnNo.TabStop = true;
            this.rdbQtnNo.Text = "Quotation No";
            this.rdbQtnNo.UseVisualStyleBackColor = true;

            //  
            // lblUid
            //  
            this.lblUid.AutoSize = true;
            this.lblUid.Location = new System.Drawing.Point(359, 186);
            this.lblUid.Name = "lblUid";
            this.lblUid.Size = new System.Drawing.Size(0, 13);
            this.lblUid.TabIndex = 49;
            this.lblUid.Visible = false;

            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnClearAll);
            this.panel4.Controls.Add(this.btnSave);
            this.panel4.Location = new System.Drawing.Point(689, 417);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(145, 30);
            this.panel4.TabIndex = 48;
            // 
            // btnClearAll
            // 
            this.btnClearAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
			this.btnClearAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearAll.ForeColor = System.Drawing.Color.White;
            this.btnClearAll.Location = new System.Drawing.Point(74, 3);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(66, 23);
            this.btnClearAll.TabIndex = 5;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.Location = new System.Drawing.Point(197, 270);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(115, 20);
            this.txtQty.TabIndex = 47;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 273);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 46;
            this.label13.Text = "Total Qty";
            // 
            // txtSubmitOn
            // 
            this.txtSubmitOn.BackColor = System.Drawing.Color.White;
            this.txtSubmitOn.Location = new System.Drawing.Point(197, 248);
            this.txtSubmitOn.Name = "txtSubmitOn";
            this.txtSubmitOn.Size = new System.Drawing.Size(115, 20);
            this.txtSubmitOn.TabIndex = 45;
            this.txtSubmitOn.Click += new System.EventHandler(this.txtSubmitOn_Click);
            this.txtSubmitOn.TextChanged += new System.EventHandler(this.txtSubmitOn_TextChanged);
            this.txtSubmitOn.Enter += new System.EventHandler(this.txtSubmitOn_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 251);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Offer Submitted on";
            // 
            // txtSubmitForReview
            // 
            this.txtSubmitForReview.BackColor = System.Drawing.Color.White;
            this.txtSubmitForReview.Location = new System.Drawing.Point(197, 226);
            this.txtSubmitForReview.Name = "txtSubmitForReview";
            this.txtSubmitForReview.Size = new System.Drawing.Size(115, 20);
            this.txtSubmitForReview.TabIndex = 43;
            this.txtSubmitForReview.Click += new System.EventHandler(this.txtSubmitForReview_Click);
            this.txtSubmitForReview.TextChanged += new System.EventHandler(this.txtSubmitForReview_TextChanged);
            this.txtSubmitForReview.Enter += new System.EventHandler(this.txtSubmitForReview_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 229);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(169, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Offer to be submitted for review on";
            // 
            // txtDuedate
            // 
            this.txtDuedate.BackColor = System.Drawing.Color.White;
            this.txtDuedate.Location = new System.Drawing.Point(197, 205);
            this.txtDuedate.Name = "txtDuedate";
            this.txtDuedate.Size = new System.Drawing.Size(115, 20);
            this.txtDuedate.TabIndex = 41;
            this.txtDuedate.Click += new System.EventHandler(this.txtDuedate_Click);
            this.txtDuedate.TextChanged += new System.EventHandler(this.txtDuedate_TextChanged);
            this.txtDuedate.Enter += new System.EventHandler(this.txtDuedate_Enter);
            this.txtDuedate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDuedate_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "Due date";
            //  
            // btnSearchUser
            //  
            this.btnSearchUser.Location = new System.Drawing.Point(324, 183);
            this.btnSearchUser.Name = "btnSearchUser";
            this.btnSearchUser.Size = new System.Drawing.Size(23, 18);
            this.btnSearchUser.TabIndex = 39;
            this.btnSearchUser.Text = "--";
            this.btnSearchUser.UseVisualStyleBackColor = true;
            this.btnSearchUser.Click += new System.EventHandler(this.btnSearchUser_Click);
            // 
            // txtEnqAllottedTo
            // 
            this.txtEnqAllottedTo.BackColor = System.Drawing.Color.White;
            this.txtEnqAllottedTo.Location = new System.Drawing.Point(197, 183);
            this.txtEnqAllottedTo.Name = "txtEnqAllottedTo";
            this.txtEnqAllottedTo.ReadOnly = true;
            this.txtEnqAllottedTo.Size = new System.Drawing.Size(115, 20);
            this.txtEnqAllottedTo.TabIndex = 38;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 37;
            this.label9.Text = "Enquiry Allotted to";
            // 
            // txtEnqAllottedForQuote
            // 
            this.txtEnqAllottedForQuote.BackColor = System.Drawing.Color.White;
            this.txtEnqAllottedForQuote.Location = new System.Drawing.Point(197, 162);
            this.txtEnqAllottedForQuote.Name = "txtEnqAllottedForQuote";
            this.txtEnqAllottedForQuote.Size = new System.Drawing.Size(115, 20);
            this.txtEnqAllottedForQuote.TabIndex = 36;
            this.txtEnqAllottedForQuote.Click += new System.EventHandler(this.txtEnqAllottedForQuote_Click);
            this.txtEnqAllottedForQuote.Enter += new System.EventHandler(this.txtEnqAllottedForQuote_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Enquiry Allotted for quote on";
            // 
            // txtEnqReceived
            // 
            this.txtEnqReceived.BackColor = System.Drawing.Color.White;
            this.txtEnqReceived.Location = new System.Drawing.Point(197, 140);
            this.txtEnqReceived.Name = "txtEnqReceived";
            this.txtEnqReceived.Size = new System.Drawing.Size(115, 20);
            this.txtEnqReceived.TabIndex = 34;
            this.txtEnqReceived.Click += new System.EventHandler(this.txtEnqReceived_Click);
            this.txtEnqReceived.TextChanged += new System.EventHandler(this.txtEnqReceived_TextChanged);
            this.txtEnqReceived.Enter += new System.EventHandler(this.txtEnqReceived_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Enquiry Received on";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.MintCream;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtQtnDate);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.txtCustname);
            this.panel3.Controls.Add(this.txtSectr);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txtProject);
            this.panel3.Location = new System.Drawing.Point(19, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(598, 94);
            this.panel3.TabIndex = 32;
            // 
            // txtQtnDate
            // 
            this.txtQtnDate.BackColor = System.Drawing.Color.White;
            this.txtQtnDate.Location = new System.Drawing.Point(177, 69);
            this.txtQtnDate.Name = "txtQtnDate";
            this.txtQtnDate.ReadOnly = true;
            this.txtQtnDate.Size = new System.Drawing.Size(115, 20);
            this.txtQtnDate.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(2, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Quotation date";
            // 
            // txtCustname
            // 
            this.txtCustname.BackColor = System.Drawing.Color.White;
            this.txtCustname.Location = new System.Drawing.Point(177, 3);
            this.txtCustname.Name = "txtCustname";
            this.txtCustname.ReadOnly = true;
            this.txtCustname.Size = new System.Drawing.Size(401, 20);
            this.txtCustname.TabIndex = 6;
            // 
            // txtSectr
            // 
            this.txtSectr.BackColor = System.Drawing.Color.White;
            this.txtSectr.Location = new System.Drawing.Point(177, 47);
            this.txtSectr.Name = "txtSectr";
            this.txtSectr.ReadOnly = true;
            this.txtSectr.Size = new System.Drawing.Size(401, 20);
            this.txtSectr.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Customer Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Sector";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Project";
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.White;
            this.txtProject.Location = new System.Drawing.Point(177, 25);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(401, 20);
            this.txtProject.TabIndex = 8;
            //  
            // btnHelpQtnNo
            //  
            this.btnHelpQtnNo.Location = new System.Drawing.Point(448, 25);
            this.btnHelpQtnNo.Name = "btnHelpQtnNo";
            this.btnHelpQtnNo.Size = new System.Drawing.Size(23, 18);
            this.btnHelpQtnNo.TabIndex = 30;
            this.btnHelpQtnNo.Text = "--";
            this.btnHelpQtnNo.UseVisualStyleBackColor = true;
            this.btnHelpQtnNo.Click += new System.EventHandler(this.btnHelpQtnNo_Click);
            //  
            // txtQtnNo
            //  
            this.txtQtnNo.BackColor = System.Drawing.Color.White;
            this.txtQtnNo.Location = new System.Drawing.Point(197, 25);
            this.txtQtnNo.Name = "txtQtnNo";
            this.txtQtnNo.ReadOnly = true;
            this.txtQtnNo.Size = new System.Drawing.Size(221, 20);
            this.txtQtnNo.TabIndex = 29;
            this.txtQtnNo.TextChanged += new System.EventHandler(this.txtQtnNo_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Quotation No";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.panelDisplayReport);
            this.tabPage2.Controls.Add(this.panelEnqReviewReport);
            this.tabPage2.Controls.Add(this.panelEnqRegisterReport);
            this.tabPage2.Controls.Add(this.panelPendingListReport);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.PanelSelect_PendingReport);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(840, 460);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Reports";
            // 
            // panelDisplayReport
            // 
            this.panelDisplayReport.BackColor = System.Drawing.Color.Gray;
            this.panelDisplayReport.Controls.Add(this.btnCloseReport);
            this.panelDisplayReport.Controls.Add(this.btnSaveReport);
            this.panelDisplayReport.Controls.Add(this.btnDeleteReport);
            this.panelDisplayReport.Controls.Add(this.webBrowser1);
            this.panelDisplayReport.Location = new System.Drawing.Point(5, 1);
            this.panelDisplayReport.Name = "panelDisplayReport";
            this.panelDisplayReport.Size = new System.Drawing.Size(827, 444);
            this.panelDisplayReport.TabIndex = 38;
            this.panelDisplayReport.Visible = false;
            // 
            // btnCloseReport
            // 
            this.btnCloseReport.BackColor = System.Drawing.Color.White;
            this.btnCloseReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseReport.ForeColor = System.Drawing.Color.Maroon;
            this.btnCloseReport.Location = new System.Drawing.Point(795, 4);
            this.btnCloseReport.Name = "btnCloseReport";
            this.btnCloseReport.Size = new System.Drawing.Size(27, 21);
            this.btnCloseReport.TabIndex = 37;
            this.btnCloseReport.Text = "X";
            this.btnCloseReport.UseVisualStyleBackColor = false;
            this.btnCloseReport.Click += new System.EventHandler(this.btnCloseReport_Click_1);
            //  
            // btnSaveReport
            //  
            this.btnSaveReport.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSaveReport.Location = new System.Drawing.Point(765, 418);
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.Size = new System.Drawing.Size(57, 23);
            this.btnSaveReport.TabIndex = 35;
            this.btnSaveReport.Text = "Save";
            this.btnSaveReport.UseVisualStyleBackColor = false;
            this.btnSaveReport.Visible = false;
            this.btnSaveReport.Click += new System.EventHandler(this.btnSaveReport_Click);
            //  
            // btnDeleteReport
            //  
            this.btnDeleteReport.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDeleteReport.Location = new System.Drawing.Point(701, 418);
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.Size = new System.Drawing.Size(57, 23);
            this.btnDeleteReport.TabIndex = 34;
            this.btnDeleteReport.Text = "Delete";
            this.btnDeleteReport.UseVisualStyleBackColor = false;
            this.btnDeleteReport.Visible = false;
            this.btnDeleteReport.Click += new System.EventHandler(this.btnDeleteReport_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(5, 26);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(817, 388);
            this.webBrowser1.TabIndex = 33;
            // 
            // panelEnqReviewReport
            // 
            this.panelEnqReviewReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEnqReviewReport.Controls.Add(this.lnkEnqReview);
            this.panelEnqReviewReport.Controls.Add(this.label20);
            this.panelEnqReviewReport.Controls.Add(this.panelReportSearchQtn);
            this.panelEnqReviewReport.Controls.Add(this.label21);
            this.panelEnqReviewReport.Controls.Add(this.btnReportHelpQtnNo);
            this.panelEnqReviewReport.Controls.Add(this.txtReportQtnNo);
            this.panelEnqReviewReport.Controls.Add(this.btnEnqReview);
            this.panelEnqReviewReport.Location = new System.Drawing.Point(243, 332);
            this.panelEnqReviewReport.Name = "panelEnqReviewReport";
            this.panelEnqReviewReport.Size = new System.Drawing.Size(645, 140);
            this.panelEnqReviewReport.TabIndex = 37;
            this.panelEnqReviewReport.Visible = false;
            // 
            // lnkEnqReview
            // 
            this.lnkEnqReview.AutoSize = true;
            this.lnkEnqReview.Location = new System.Drawing.Point(446, 66);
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
            // panelReportSearchQtn
            // 
            this.panelReportSearchQtn.BackColor = System.Drawing.Color.MintCream;
            this.panelReportSearchQtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReportSearchQtn.Controls.Add(this.btnReportCancelSearch);
            this.panelReportSearchQtn.Controls.Add(this.btnReportSearchCust);
            this.panelReportSearchQtn.Controls.Add(this.label19);
            this.panelReportSearchQtn.Controls.Add(this.panel10);
            this.panelReportSearchQtn.Location = new System.Drawing.Point(205, 27);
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
            this.panelEnqRegisterReport.Location = new System.Drawing.Point(173, 113);
            this.panelEnqRegisterReport.Name = "panelEnqRegisterReport";
            this.panelEnqRegisterReport.Size = new System.Drawing.Size(645, 140);
            this.panelEnqRegisterReport.TabIndex = 35;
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
            this.panelPendingListReport.Location = new System.Drawing.Point(173, -7);
            this.panelPendingListReport.Name = "panelPendingListReport";
            this.panelPendingListReport.Size = new System.Drawing.Size(645, 140);
            this.panelPendingListReport.TabIndex = 32;
            this.panelPendingListReport.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.chkOrderbyUser);
            this.panel9.Controls.Add(this.chkOrderbySectr);
            this.panel9.Controls.Add(this.chkOrderbyRegn);
            this.panel9.Controls.Add(this.chkOrderbyCustmr);
            this.panel9.Location = new System.Drawing.Point(85, 95);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(342, 26);
            this.panel9.TabIndex = 43;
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
            // chkOrderbySectr
            // 
            this.chkOrderbySectr.AutoSize = true;
            this.chkOrderbySectr.Location = new System.Drawing.Point(262, 4);
            this.chkOrderbySectr.Name = "chkOrderbySectr";
            this.chkOrderbySectr.Size = new System.Drawing.Size(57, 17);
            this.chkOrderbySectr.TabIndex = 42;
            this.chkOrderbySectr.Text = "Sector";
            this.chkOrderbySectr.UseVisualStyleBackColor = true;
            this.chkOrderbySectr.CheckedChanged += new System.EventHandler(this.chkOrderbySectr_CheckedChanged);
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
            this.lnkPendingReport.Location = new System.Drawing.Point(523, 62);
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
            this.rdbPendingSectr.Location = new System.Drawing.Point(335, 3);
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
            this.btnPendingReport.Location = new System.Drawing.Point(443, 57);
            this.btnPendingReport.Name = "btnPendingReport";
            this.btnPendingReport.Size = new System.Drawing.Size(74, 23);
            this.btnPendingReport.TabIndex = 5;
            this.btnPendingReport.Text = "Report >>";
            this.btnPendingReport.UseVisualStyleBackColor = false;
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
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnshowPanelEnqReview);
            this.panel5.Controls.Add(this.btnshowPanelEnqReg);
            this.panel5.Controls.Add(this.btnshowPanelPendingList);
            this.panel5.Location = new System.Drawing.Point(6, 58);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(163, 226);
            this.panel5.TabIndex = 44;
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
            this.PanelSelect_PendingReport.Location = new System.Drawing.Point(173, 237);
            this.PanelSelect_PendingReport.Name = "PanelSelect_PendingReport";
            this.PanelSelect_PendingReport.Size = new System.Drawing.Size(645, 102);
            this.PanelSelect_PendingReport.TabIndex = 40;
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
            this.PanelSearchCustmr.Location = new System.Drawing.Point(380, 17);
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;


            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(872, 521);
            this.ControlBox = false;
            this.Controls.Add(this.tabCntrlMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "EnqReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.EnqReviewForm_Activated);
            this.Load += new System.EventHandler(this.EnqReviewForm_Load);


            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();

            this.tabCntrlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelSearchQtn.ResumeLayout(false);
            this.panelSearchQtn.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panelDisplayReport.ResumeLayout(false);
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
            this.panel5.ResumeLayout(false);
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

    }
}
