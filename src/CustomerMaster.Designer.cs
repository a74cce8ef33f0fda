namespace AlvoTor
{
    partial class CustomerMaster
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.GeneralDetails = new System.Windows.Forms.TabPage();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ReasonPanel = new System.Windows.Forms.Panel();
            this.btnProceed = new System.Windows.Forms.Button();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearchCancel = new System.Windows.Forms.Button();
            this.btnSearchCust = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.chkIdentifier = new System.Windows.Forms.CheckBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.chkShortName = new System.Windows.Forms.CheckBox();
            this.chkCustName = new System.Windows.Forms.CheckBox();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.BtnHelp = new System.Windows.Forms.Button();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.txtGrams = new System.Windows.Forms.TextBox();
            this.PasswordPanel = new System.Windows.Forms.Panel();
            this.btnPswdOk = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPsword = new System.Windows.Forms.Label();
            this.txtFax2 = new System.Windows.Forms.TextBox();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.lblGrams = new System.Windows.Forms.Label();
            this.lblFax2 = new System.Windows.Forms.Label();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAdrs3 = new System.Windows.Forms.TextBox();
            this.txtAdrs2 = new System.Windows.Forms.TextBox();
            this.txtEid = new System.Windows.Forms.TextBox();
            this.txtTelex = new System.Windows.Forms.TextBox();
            this.txtFax1 = new System.Windows.Forms.TextBox();
            this.txtRegion = new System.Windows.Forms.TextBox();
            this.txtSector = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtAdrs1 = new System.Windows.Forms.TextBox();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.lblEid = new System.Windows.Forms.Label();
            this.lblTelex = new System.Windows.Forms.Label();
            this.lblfax1 = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblSector = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblIdentifier = new System.Windows.Forms.Label();
            this.lblShName = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.CommercialDetails = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCST = new System.Windows.Forms.TextBox();
            this.txtPAN = new System.Windows.Forms.TextBox();
            this.lblCST = new System.Windows.Forms.Label();
            this.txtTIN = new System.Windows.Forms.TextBox();
            this.lblLST = new System.Windows.Forms.Label();
            this.txtECC = new System.Windows.Forms.TextBox();
            this.lblECC = new System.Windows.Forms.Label();
            this.txtLST = new System.Windows.Forms.TextBox();
            this.lblTIN = new System.Windows.Forms.Label();
            this.lblPAN = new System.Windows.Forms.Label();
            this.Comments = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdbInformation = new System.Windows.Forms.RadioButton();
            this.rdbNegative = new System.Windows.Forms.RadioButton();
            this.rdbPositive = new System.Windows.Forms.RadioButton();
            this.btnDeleteCommnt = new System.Windows.Forms.Button();
            this.btnAddComment = new System.Windows.Forms.Button();
            this.dgvComments = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnStatus = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.GeneralDetails.SuspendLayout();
            this.ReasonPanel.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panel13.SuspendLayout();
            this.PasswordPanel.SuspendLayout();
            this.CommercialDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Comments.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralDetails);
            this.tabControl1.Controls.Add(this.CommercialDetails);
            this.tabControl1.Controls.Add(this.Comments);
            this.tabControl1.Location = new System.Drawing.Point(61, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(665, 431);
            this.tabControl1.TabIndex = 0;
            // 
            // GeneralDetails
            // 
            this.GeneralDetails.BackColor = System.Drawing.Color.FromArgb(158, 194, 232);
            this.GeneralDetails.Controls.Add(this.lblStatus);
            this.GeneralDetails.Controls.Add(this.ReasonPanel);
            this.GeneralDetails.Controls.Add(this.panelSearch);
            this.GeneralDetails.Controls.Add(this.txtPhone2);
            this.GeneralDetails.Controls.Add(this.BtnHelp);
            this.GeneralDetails.Controls.Add(this.txtPhone1);
            this.GeneralDetails.Controls.Add(this.txtGrams);
            this.GeneralDetails.Controls.Add(this.PasswordPanel);
            this.GeneralDetails.Controls.Add(this.txtFax2);
            this.GeneralDetails.Controls.Add(this.txtPin);
            this.GeneralDetails.Controls.Add(this.lblGrams);
            this.GeneralDetails.Controls.Add(this.lblFax2);
            this.GeneralDetails.Controls.Add(this.lblPhone2);
            this.GeneralDetails.Controls.Add(this.label15);
            this.GeneralDetails.Controls.Add(this.txtAdrs3);
            this.GeneralDetails.Controls.Add(this.txtAdrs2);
            this.GeneralDetails.Controls.Add(this.txtEid);
            this.GeneralDetails.Controls.Add(this.txtTelex);
            this.GeneralDetails.Controls.Add(this.txtFax1);
            this.GeneralDetails.Controls.Add(this.txtRegion);
            this.GeneralDetails.Controls.Add(this.txtSector);
            this.GeneralDetails.Controls.Add(this.txtCountry);
            this.GeneralDetails.Controls.Add(this.txtState);
            this.GeneralDetails.Controls.Add(this.txtCity);
            this.GeneralDetails.Controls.Add(this.txtAdrs1);
            this.GeneralDetails.Controls.Add(this.txtIdentifier);
            this.GeneralDetails.Controls.Add(this.txtShortName);
            this.GeneralDetails.Controls.Add(this.txtName);
            this.GeneralDetails.Controls.Add(this.txtcode);
            this.GeneralDetails.Controls.Add(this.lblEid);
            this.GeneralDetails.Controls.Add(this.lblTelex);
            this.GeneralDetails.Controls.Add(this.lblfax1);
            this.GeneralDetails.Controls.Add(this.lblPhone1);
            this.GeneralDetails.Controls.Add(this.lblRegion);
            this.GeneralDetails.Controls.Add(this.lblSector);
            this.GeneralDetails.Controls.Add(this.lblCountry);
            this.GeneralDetails.Controls.Add(this.lblState);
            this.GeneralDetails.Controls.Add(this.lblCity);
            this.GeneralDetails.Controls.Add(this.lblAddress);
            this.GeneralDetails.Controls.Add(this.lblIdentifier);
            this.GeneralDetails.Controls.Add(this.lblShName);
            this.GeneralDetails.Controls.Add(this.lblname);
            this.GeneralDetails.Controls.Add(this.lblCode);
            this.GeneralDetails.Location = new System.Drawing.Point(4, 22);
            this.GeneralDetails.Name = "GeneralDetails";
            this.GeneralDetails.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralDetails.Size = new System.Drawing.Size(657, 405);
            this.GeneralDetails.TabIndex = 0;
            this.GeneralDetails.Text = "General Details";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(245, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 119;
            // 
            // ReasonPanel
            // 
            this.ReasonPanel.BackColor = System.Drawing.Color.Silver;
            this.ReasonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReasonPanel.Controls.Add(this.btnProceed);
            this.ReasonPanel.Controls.Add(this.txtReason);
            this.ReasonPanel.Controls.Add(this.lblReason);
            this.ReasonPanel.Location = new System.Drawing.Point(91, 284);
            this.ReasonPanel.Name = "ReasonPanel";
            this.ReasonPanel.Size = new System.Drawing.Size(472, 118);
            this.ReasonPanel.TabIndex = 118;
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(169, 92);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(82, 23);
            this.btnProceed.TabIndex = 121;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // txtReason
            // 
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.Location = new System.Drawing.Point(8, 21);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(451, 70);
            this.txtReason.TabIndex = 120;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblReason.ForeColor = System.Drawing.Color.Black;
            this.lblReason.Location = new System.Drawing.Point(5, 3);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(168, 15);
            this.lblReason.TabIndex = 119;
            this.lblReason.Text = "Reason to change the status :";
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panelSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSearch.Controls.Add(this.label37);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.btnSearchCancel);
            this.panelSearch.Controls.Add(this.btnSearchCust);
            this.panelSearch.Controls.Add(this.label12);
            this.panelSearch.Controls.Add(this.chkIdentifier);
            this.panelSearch.Controls.Add(this.panel13);
            this.panelSearch.Location = new System.Drawing.Point(91, 43);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(263, 132);
            this.panelSearch.TabIndex = 116;
            this.panelSearch.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new System.Drawing.Point(3, 57);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(134, 13);
            this.label37.TabIndex = 13;
            this.label37.Text = "Enter the text for searching";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(1, 77);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 20);
            this.txtSearch.TabIndex = 12;
            // 
            // btnSearchCancel
            // 
            this.btnSearchCancel.Location = new System.Drawing.Point(52, 99);
            this.btnSearchCancel.Name = "btnSearchCancel";
            this.btnSearchCancel.Size = new System.Drawing.Size(49, 21);
            this.btnSearchCancel.TabIndex = 11;
            this.btnSearchCancel.Text = "Cancel";
            this.btnSearchCancel.UseVisualStyleBackColor = true;
            this.btnSearchCancel.Click += new System.EventHandler(this.btnSearchCancel_Click);
            // 
            // btnSearchCust
            // 
            this.btnSearchCust.Location = new System.Drawing.Point(1, 100);
            this.btnSearchCust.Name = "btnSearchCust";
            this.btnSearchCust.Size = new System.Drawing.Size(49, 21);
            this.btnSearchCust.TabIndex = 10;
            this.btnSearchCust.Text = "Search";
            this.btnSearchCust.UseVisualStyleBackColor = true;
            this.btnSearchCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label12.Location = new System.Drawing.Point(2, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(256, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Select fields to be included in the scope of seraching";
            // 
            // chkIdentifier
            // 
            this.chkIdentifier.AutoSize = true;
            this.chkIdentifier.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkIdentifier.Checked = true;
            this.chkIdentifier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIdentifier.Location = new System.Drawing.Point(190, 31);
            this.chkIdentifier.Name = "chkIdentifier";
            this.chkIdentifier.Size = new System.Drawing.Size(66, 17);
            this.chkIdentifier.TabIndex = 2;
            this.chkIdentifier.Text = "Identifier";
            this.chkIdentifier.UseVisualStyleBackColor = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.chkShortName);
            this.panel13.Controls.Add(this.chkCustName);
            this.panel13.Location = new System.Drawing.Point(0, 27);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(260, 25);
            this.panel13.TabIndex = 14;
            // 
            // chkShortName
            // 
            this.chkShortName.AutoSize = true;
            this.chkShortName.Checked = true;
            this.chkShortName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShortName.Location = new System.Drawing.Point(104, 3);
            this.chkShortName.Name = "chkShortName";
            this.chkShortName.Size = new System.Drawing.Size(82, 17);
            this.chkShortName.TabIndex = 1;
            this.chkShortName.Text = "Short Name";
            this.chkShortName.UseVisualStyleBackColor = true;
            // 
            // chkCustName
            // 
            this.chkCustName.AutoSize = true;
            this.chkCustName.Checked = true;
            this.chkCustName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCustName.Location = new System.Drawing.Point(3, 4);
            this.chkCustName.Name = "chkCustName";
            this.chkCustName.Size = new System.Drawing.Size(101, 17);
            this.chkCustName.TabIndex = 0;
            this.chkCustName.Text = "Customer Name";
            this.chkCustName.UseVisualStyleBackColor = true;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(336, 285);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(177, 20);
            this.txtPhone2.TabIndex = 42;
            this.txtPhone2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone2_KeyDown);
            // 
            // BtnHelp
            // 
            this.BtnHelp.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.BtnHelp.Location = new System.Drawing.Point(193, 19);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(39, 23);
            this.BtnHelp.TabIndex = 41;
            this.BtnHelp.Text = "Help";
            this.BtnHelp.UseVisualStyleBackColor = false;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(92, 285);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(177, 20);
            this.txtPhone1.TabIndex = 40;
            this.txtPhone1.TextChanged += new System.EventHandler(this.txtPhone1_TextChanged);
            this.txtPhone1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone1_KeyDown);
            // 
            // txtGrams
            // 
            this.txtGrams.Location = new System.Drawing.Point(336, 329);
            this.txtGrams.Name = "txtGrams";
            this.txtGrams.Size = new System.Drawing.Size(177, 20);
            this.txtGrams.TabIndex = 37;
            this.txtGrams.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrams_KeyDown);
            // 
            // PasswordPanel
            // 
            this.PasswordPanel.BackColor = System.Drawing.Color.Silver;
            this.PasswordPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PasswordPanel.Controls.Add(this.btnPswdOk);
            this.PasswordPanel.Controls.Add(this.txtPassword);
            this.PasswordPanel.Controls.Add(this.lblPsword);
            this.PasswordPanel.Location = new System.Drawing.Point(207, 197);
            this.PasswordPanel.Name = "PasswordPanel";
            this.PasswordPanel.Size = new System.Drawing.Size(185, 69);
            this.PasswordPanel.TabIndex = 117;
            // 
            // btnPswdOk
            // 
            this.btnPswdOk.Location = new System.Drawing.Point(66, 43);
            this.btnPswdOk.Name = "btnPswdOk";
            this.btnPswdOk.Size = new System.Drawing.Size(44, 23);
            this.btnPswdOk.TabIndex = 2;
            this.btnPswdOk.Text = "Ok";
            this.btnPswdOk.UseVisualStyleBackColor = true;
            this.btnPswdOk.Click += new System.EventHandler(this.btnPswdOk_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(7, 22);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(171, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // lblPsword
            // 
            this.lblPsword.AutoSize = true;
            this.lblPsword.ForeColor = System.Drawing.Color.Black;
            this.lblPsword.Location = new System.Drawing.Point(3, 7);
            this.lblPsword.Name = "lblPsword";
            this.lblPsword.Size = new System.Drawing.Size(131, 13);
            this.lblPsword.TabIndex = 0;
            this.lblPsword.Text = "Enter password to modify :";
            // 
            // txtFax2
            // 
            this.txtFax2.Location = new System.Drawing.Point(336, 307);
            this.txtFax2.Name = "txtFax2";
            this.txtFax2.Size = new System.Drawing.Size(177, 20);
            this.txtFax2.TabIndex = 36;
            this.txtFax2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFax2_KeyDown);
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(336, 197);
            this.txtPin.MaxLength = 9;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(177, 20);
            this.txtPin.TabIndex = 34;
            this.txtPin.TextChanged += new System.EventHandler(this.txtPin_TextChanged);
            this.txtPin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPin_KeyDown);
            this.txtPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPin_KeyPress);
            // 
            // lblGrams
            // 
            this.lblGrams.AutoSize = true;
            this.lblGrams.Location = new System.Drawing.Point(281, 332);
            this.lblGrams.Name = "lblGrams";
            this.lblGrams.Size = new System.Drawing.Size(37, 13);
            this.lblGrams.TabIndex = 33;
            this.lblGrams.Text = "Grams";
            // 
            // lblFax2
            // 
            this.lblFax2.AutoSize = true;
            this.lblFax2.Location = new System.Drawing.Point(281, 310);
            this.lblFax2.Name = "lblFax2";
            this.lblFax2.Size = new System.Drawing.Size(24, 13);
            this.lblFax2.TabIndex = 32;
            this.lblFax2.Text = "Fax";
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.Location = new System.Drawing.Point(281, 288);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(54, 13);
            this.lblPhone2.TabIndex = 31;
            this.lblPhone2.Text = "Phone #2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(281, 200);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "PIN";
            // 
            // txtAdrs3
            // 
            this.txtAdrs3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdrs3.Location = new System.Drawing.Point(92, 153);
            this.txtAdrs3.Name = "txtAdrs3";
            this.txtAdrs3.Size = new System.Drawing.Size(421, 20);
            this.txtAdrs3.TabIndex = 29;
            this.txtAdrs3.TextChanged += new System.EventHandler(this.txtAdrs3_TextChanged);
            this.txtAdrs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdrs3_KeyDown);
            // 
            // txtAdrs2
            // 
            this.txtAdrs2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdrs2.Location = new System.Drawing.Point(92, 131);
            this.txtAdrs2.Name = "txtAdrs2";
            this.txtAdrs2.Size = new System.Drawing.Size(421, 20);
            this.txtAdrs2.TabIndex = 28;
            this.txtAdrs2.TextChanged += new System.EventHandler(this.txtAdrs2_TextChanged);
            this.txtAdrs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdrs2_KeyDown);
            // 
            // txtEid
            // 
            this.txtEid.Location = new System.Drawing.Point(92, 351);
            this.txtEid.Name = "txtEid";
            this.txtEid.Size = new System.Drawing.Size(215, 20);
            this.txtEid.TabIndex = 27;
            this.txtEid.TextChanged += new System.EventHandler(this.txtEid_TextChanged);
            // 
            // txtTelex
            // 
            this.txtTelex.Location = new System.Drawing.Point(92, 329);
            this.txtTelex.Name = "txtTelex";
            this.txtTelex.Size = new System.Drawing.Size(177, 20);
            this.txtTelex.TabIndex = 26;
            this.txtTelex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelex_KeyDown);
            // 
            // txtFax1
            // 
            this.txtFax1.Location = new System.Drawing.Point(92, 307);
            this.txtFax1.Name = "txtFax1";
            this.txtFax1.Size = new System.Drawing.Size(177, 20);
            this.txtFax1.TabIndex = 25;
            this.txtFax1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFax1_KeyDown);
            // 
            // txtRegion
            // 
            this.txtRegion.BackColor = System.Drawing.Color.White;
            this.txtRegion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegion.Location = new System.Drawing.Point(92, 263);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.ReadOnly = true;
            this.txtRegion.Size = new System.Drawing.Size(177, 20);
            this.txtRegion.TabIndex = 23;
            this.txtRegion.TextChanged += new System.EventHandler(this.txtRegion_TextChanged);
            this.txtRegion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegion_KeyDown);
            // 
            // txtSector
            // 
            this.txtSector.BackColor = System.Drawing.Color.White;
            this.txtSector.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSector.Location = new System.Drawing.Point(92, 241);
            this.txtSector.Name = "txtSector";
            this.txtSector.ReadOnly = true;
            this.txtSector.Size = new System.Drawing.Size(177, 20);
            this.txtSector.TabIndex = 22;
            this.txtSector.TextChanged += new System.EventHandler(this.txtSector_TextChanged);
            this.txtSector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSector_KeyDown);
            // 
            // txtCountry
            // 
            this.txtCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCountry.Location = new System.Drawing.Point(92, 219);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(177, 20);
            this.txtCountry.TabIndex = 21;
            this.txtCountry.TextChanged += new System.EventHandler(this.txtCountry_TextChanged);
            this.txtCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCountry_KeyDown);
            // 
            // txtState
            // 
            this.txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.Location = new System.Drawing.Point(92, 197);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(177, 20);
            this.txtState.TabIndex = 20;
            this.txtState.TextChanged += new System.EventHandler(this.txtState_TextChanged);
            this.txtState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtState_KeyDown);
            // 
            // txtCity
            // 
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.Location = new System.Drawing.Point(92, 175);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(215, 20);
            this.txtCity.TabIndex = 19;
            this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
            this.txtCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCity_KeyDown);
            // 
            // txtAdrs1
            // 
            this.txtAdrs1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdrs1.Location = new System.Drawing.Point(92, 109);
            this.txtAdrs1.Name = "txtAdrs1";
            this.txtAdrs1.Size = new System.Drawing.Size(421, 20);
            this.txtAdrs1.TabIndex = 18;
            this.txtAdrs1.TextChanged += new System.EventHandler(this.txtAdrs1_TextChanged);
            this.txtAdrs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdrs1_KeyDown);
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentifier.Location = new System.Drawing.Point(92, 87);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(215, 20);
            this.txtIdentifier.TabIndex = 17;
            this.txtIdentifier.TextChanged += new System.EventHandler(this.txtIdentifier_TextChanged);
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentifier_KeyDown);
            // 
            // txtShortName
            // 
            this.txtShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortName.Location = new System.Drawing.Point(92, 65);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(215, 20);
            this.txtShortName.TabIndex = 16;
            this.txtShortName.TextChanged += new System.EventHandler(this.txtShortName_TextChanged);
            this.txtShortName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortName_KeyDown);
            // 
            // txtName
            // 
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Location = new System.Drawing.Point(92, 43);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(215, 20);
            this.txtName.TabIndex = 15;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // txtcode
            // 
            this.txtcode.BackColor = System.Drawing.Color.White;
            this.txtcode.Location = new System.Drawing.Point(92, 21);
            this.txtcode.Name = "txtcode";
            this.txtcode.ReadOnly = true;
            this.txtcode.Size = new System.Drawing.Size(100, 20);
            this.txtcode.TabIndex = 14;
            // 
            // lblEid
            // 
            this.lblEid.AutoSize = true;
            this.lblEid.Location = new System.Drawing.Point(10, 354);
            this.lblEid.Name = "lblEid";
            this.lblEid.Size = new System.Drawing.Size(44, 13);
            this.lblEid.TabIndex = 13;
            this.lblEid.Text = "Email Id";
            // 
            // lblTelex
            // 
            this.lblTelex.AutoSize = true;
            this.lblTelex.Location = new System.Drawing.Point(10, 332);
            this.lblTelex.Name = "lblTelex";
            this.lblTelex.Size = new System.Drawing.Size(33, 13);
            this.lblTelex.TabIndex = 12;
            this.lblTelex.Text = "Telex";
            // 
            // lblfax1
            // 
            this.lblfax1.AutoSize = true;
            this.lblfax1.Location = new System.Drawing.Point(10, 310);
            this.lblfax1.Name = "lblfax1";
            this.lblfax1.Size = new System.Drawing.Size(24, 13);
            this.lblfax1.TabIndex = 11;
            this.lblfax1.Text = "Fax";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(10, 288);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(51, 13);
            this.lblPhone1.TabIndex = 10;
            this.lblPhone1.Text = "Phone#1";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(10, 266);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(41, 13);
            this.lblRegion.TabIndex = 9;
            this.lblRegion.Text = "Region";
            // 
            // lblSector
            // 
            this.lblSector.AutoSize = true;
            this.lblSector.Location = new System.Drawing.Point(10, 244);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(38, 13);
            this.lblSector.TabIndex = 8;
            this.lblSector.Text = "Sector";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(10, 222);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 7;
            this.lblCountry.Text = "Country";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 200);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 6;
            this.lblState.Text = "State";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(10, 178);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 5;
            this.lblCity.Text = "City";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 112);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "Address";
            // 
            // lblIdentifier
            // 
            this.lblIdentifier.AutoSize = true;
            this.lblIdentifier.Location = new System.Drawing.Point(10, 90);
            this.lblIdentifier.Name = "lblIdentifier";
            this.lblIdentifier.Size = new System.Drawing.Size(47, 13);
            this.lblIdentifier.TabIndex = 3;
            this.lblIdentifier.Text = "Identifier";
            // 
            // lblShName
            // 
            this.lblShName.AutoSize = true;
            this.lblShName.Location = new System.Drawing.Point(10, 68);
            this.lblShName.Name = "lblShName";
            this.lblShName.Size = new System.Drawing.Size(63, 13);
            this.lblShName.TabIndex = 2;
            this.lblShName.Text = "Short Name";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(10, 46);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(35, 13);
            this.lblname.TabIndex = 1;
            this.lblname.Text = "Name";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 24);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(79, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Customer Code";
            // 
            // CommercialDetails
            // 
            this.CommercialDetails.BackColor = System.Drawing.Color.FromArgb(158, 194, 232);
            this.CommercialDetails.Controls.Add(this.panel1);
            this.CommercialDetails.Location = new System.Drawing.Point(4, 22);
            this.CommercialDetails.Name = "CommercialDetails";
            this.CommercialDetails.Padding = new System.Windows.Forms.Padding(3);
            this.CommercialDetails.Size = new System.Drawing.Size(657, 405);
            this.CommercialDetails.TabIndex = 1;
            this.CommercialDetails.Text = "Commercial Details";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtCST);
            this.panel1.Controls.Add(this.txtPAN);
            this.panel1.Controls.Add(this.lblCST);
            this.panel1.Controls.Add(this.txtTIN);
            this.panel1.Controls.Add(this.lblLST);
            this.panel1.Controls.Add(this.txtECC);
            this.panel1.Controls.Add(this.lblECC);
            this.panel1.Controls.Add(this.txtLST);
            this.panel1.Controls.Add(this.lblTIN);
            this.panel1.Controls.Add(this.lblPAN);
            this.panel1.Location = new System.Drawing.Point(8, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 151);
            this.panel1.TabIndex = 10;
            // 
            // txtCST
            // 
            this.txtCST.Location = new System.Drawing.Point(91, 14);
            this.txtCST.Name = "txtCST";
            this.txtCST.Size = new System.Drawing.Size(198, 20);
            this.txtCST.TabIndex = 5;
            // 
            // txtPAN
            // 
            this.txtPAN.Location = new System.Drawing.Point(91, 102);
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(198, 20);
            this.txtPAN.TabIndex = 9;
            // 
            // lblCST
            // 
            this.lblCST.AutoSize = true;
            this.lblCST.Location = new System.Drawing.Point(7, 17);
            this.lblCST.Name = "lblCST";
            this.lblCST.Size = new System.Drawing.Size(77, 13);
            this.lblCST.TabIndex = 0;
            this.lblCST.Text = "CST Regn No.";
            // 
            // txtTIN
            // 
            this.txtTIN.Location = new System.Drawing.Point(91, 80);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Size = new System.Drawing.Size(198, 20);
            this.txtTIN.TabIndex = 8;
            // 
            // lblLST
            // 
            this.lblLST.AutoSize = true;
            this.lblLST.Location = new System.Drawing.Point(7, 39);
            this.lblLST.Name = "lblLST";
            this.lblLST.Size = new System.Drawing.Size(76, 13);
            this.lblLST.TabIndex = 1;
            this.lblLST.Text = "LST Regn No.";
            // 
            // txtECC
            // 
            this.txtECC.Location = new System.Drawing.Point(91, 58);
            this.txtECC.Name = "txtECC";
            this.txtECC.Size = new System.Drawing.Size(198, 20);
            this.txtECC.TabIndex = 7;
            // 
            // lblECC
            // 
            this.lblECC.AutoSize = true;
            this.lblECC.Location = new System.Drawing.Point(7, 61);
            this.lblECC.Name = "lblECC";
            this.lblECC.Size = new System.Drawing.Size(48, 13);
            this.lblECC.TabIndex = 2;
            this.lblECC.Text = "ECC No.";
            // 
            // txtLST
            // 
            this.txtLST.Location = new System.Drawing.Point(91, 36);
            this.txtLST.Name = "txtLST";
            this.txtLST.Size = new System.Drawing.Size(198, 20);
            this.txtLST.TabIndex = 6;
            // 
            // lblTIN
            // 
            this.lblTIN.AutoSize = true;
            this.lblTIN.Location = new System.Drawing.Point(7, 83);
            this.lblTIN.Name = "lblTIN";
            this.lblTIN.Size = new System.Drawing.Size(25, 13);
            this.lblTIN.TabIndex = 3;
            this.lblTIN.Text = "TIN";
            // 
            // lblPAN
            // 
            this.lblPAN.AutoSize = true;
            this.lblPAN.Location = new System.Drawing.Point(7, 105);
            this.lblPAN.Name = "lblPAN";
            this.lblPAN.Size = new System.Drawing.Size(29, 13);
            this.lblPAN.TabIndex = 4;
            this.lblPAN.Text = "PAN";
            // 
            // Comments
            // 
            this.Comments.BackColor = System.Drawing.Color.FromArgb(158, 194, 232);
            this.Comments.Controls.Add(this.panel5);
            this.Comments.Controls.Add(this.btnDeleteCommnt);
            this.Comments.Controls.Add(this.btnAddComment);
            this.Comments.Controls.Add(this.dgvComments);
            this.Comments.Controls.Add(this.txtComments);
            this.Comments.Controls.Add(this.lblComment);
            this.Comments.Location = new System.Drawing.Point(4, 22);
            this.Comments.Name = "Comments";
            this.Comments.Size = new System.Drawing.Size(657, 405);
            this.Comments.TabIndex = 2;
            this.Comments.Text = "Comments";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.rdbInformation);
            this.panel5.Controls.Add(this.rdbNegative);
            this.panel5.Controls.Add(this.rdbPositive);
            this.panel5.Location = new System.Drawing.Point(23, 165);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(252, 26);
            this.panel5.TabIndex = 5;
            // 
            // rdbInformation
            // 
            this.rdbInformation.AutoSize = true;
            this.rdbInformation.Checked = true;
            this.rdbInformation.Location = new System.Drawing.Point(161, 6);
            this.rdbInformation.Name = "rdbInformation";
            this.rdbInformation.Size = new System.Drawing.Size(77, 17);
            this.rdbInformation.TabIndex = 2;
            this.rdbInformation.TabStop = true;
            this.rdbInformation.Text = "Information";
            this.rdbInformation.UseVisualStyleBackColor = true;
            // 
            // rdbNegative
            // 
            this.rdbNegative.AutoSize = true;
            this.rdbNegative.Location = new System.Drawing.Point(84, 6);
            this.rdbNegative.Name = "rdbNegative";
            this.rdbNegative.Size = new System.Drawing.Size(68, 17);
            this.rdbNegative.TabIndex = 1;
            this.rdbNegative.TabStop = true;
            this.rdbNegative.Text = "Negative";
            this.rdbNegative.UseVisualStyleBackColor = true;
            // 
            // rdbPositive
            // 
            this.rdbPositive.AutoSize = true;
            this.rdbPositive.Location = new System.Drawing.Point(9, 6);
            this.rdbPositive.Name = "rdbPositive";
            this.rdbPositive.Size = new System.Drawing.Size(62, 17);
            this.rdbPositive.TabIndex = 0;
            this.rdbPositive.TabStop = true;
            this.rdbPositive.Text = "Positive";
            this.rdbPositive.UseVisualStyleBackColor = true;
            // 
            // btnDeleteCommnt
            // 
            this.btnDeleteCommnt.Location = new System.Drawing.Point(301, 168);
            this.btnDeleteCommnt.Name = "btnDeleteCommnt";
            this.btnDeleteCommnt.Size = new System.Drawing.Size(163, 23);
            this.btnDeleteCommnt.TabIndex = 4;
            this.btnDeleteCommnt.Text = "Delete From Grid";
            this.btnDeleteCommnt.UseVisualStyleBackColor = true;
            this.btnDeleteCommnt.Click += new System.EventHandler(this.btnDeleteCommnt_Click);
            // 
            // btnAddComment
            // 
            this.btnAddComment.Location = new System.Drawing.Point(470, 168);
            this.btnAddComment.Name = "btnAddComment";
            this.btnAddComment.Size = new System.Drawing.Size(163, 23);
            this.btnAddComment.TabIndex = 3;
            this.btnAddComment.Text = "Update To Grid";
            this.btnAddComment.UseVisualStyleBackColor = true;
            this.btnAddComment.Click += new System.EventHandler(this.btnAddComment_Click);
            // 
            // dgvComments
            // 
            this.dgvComments.AllowUserToDeleteRows = false;
            this.dgvComments.AllowUserToResizeColumns = false;
            this.dgvComments.AllowUserToResizeRows = false;
            this.dgvComments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column3});
            this.dgvComments.Location = new System.Drawing.Point(23, 213);
            this.dgvComments.Name = "dgvComments";
            this.dgvComments.Size = new System.Drawing.Size(610, 173);
            this.dgvComments.TabIndex = 2;
            this.dgvComments.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComments_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Date";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "User Id";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Type";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Comments";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 800;
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(23, 45);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComments.Size = new System.Drawing.Size(610, 114);
            this.txtComments.TabIndex = 1;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblComment.Location = new System.Drawing.Point(88, 23);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(149, 19);
            this.lblComment.TabIndex = 0;
            this.lblComment.Text = "Customer Comments";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(11, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(11, 57);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear All";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(11, 84);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(2, 113);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(93, 23);
            this.btnStatus.TabIndex = 0;
            this.btnStatus.Text = "Set as Inactive";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 93, 164);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(871, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "Customer Master";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(158, 194, 232);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(871, 498);
            this.panel2.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnExit);
            this.panel4.Controls.Add(this.btnClear);
            this.panel4.Controls.Add(this.btnSave);
            this.panel4.Controls.Add(this.btnStatus);
            this.panel4.Location = new System.Drawing.Point(760, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(98, 159);
            this.panel4.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Location = new System.Drawing.Point(44, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 459);
            this.panel3.TabIndex = 4;
            // 
            // CustomerMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(871, 521);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(140, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Customer Master";
            this.Activated += new System.EventHandler(this.CustomerMaster_Activated);
            this.Load += new System.EventHandler(this.CustomerMaster_Load);
            this.tabControl1.ResumeLayout(false);
            this.GeneralDetails.ResumeLayout(false);
            this.GeneralDetails.PerformLayout();
            this.ReasonPanel.ResumeLayout(false);
            this.ReasonPanel.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.PasswordPanel.ResumeLayout(false);
            this.PasswordPanel.PerformLayout();
            this.CommercialDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Comments.ResumeLayout(false);
            this.Comments.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage GeneralDetails;
        private System.Windows.Forms.TabPage CommercialDetails;
        private System.Windows.Forms.Label lblEid;
        private System.Windows.Forms.Label lblTelex;
        private System.Windows.Forms.Label lblfax1;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblSector;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblIdentifier;
        private System.Windows.Forms.Label lblShName;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtEid;
        private System.Windows.Forms.TextBox txtTelex;
        private System.Windows.Forms.TextBox txtFax1;
        private System.Windows.Forms.TextBox txtRegion;
        private System.Windows.Forms.TextBox txtSector;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtAdrs1;
        private System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtcode;
        private System.Windows.Forms.TextBox txtAdrs3;
        private System.Windows.Forms.TextBox txtAdrs2;
        private System.Windows.Forms.Label lblGrams;
        private System.Windows.Forms.Label lblFax2;
        private System.Windows.Forms.Label lblPhone2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGrams;
        private System.Windows.Forms.TextBox txtFax2;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtPAN;
        private System.Windows.Forms.TextBox txtTIN;
        private System.Windows.Forms.TextBox txtECC;
        private System.Windows.Forms.TextBox txtLST;
        private System.Windows.Forms.TextBox txtCST;
        private System.Windows.Forms.Label lblPAN;
        private System.Windows.Forms.Label lblTIN;
        private System.Windows.Forms.Label lblECC;
        private System.Windows.Forms.Label lblLST;
        private System.Windows.Forms.Label lblCST;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPhone1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button BtnHelp;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.TabPage Comments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearchCancel;
        private System.Windows.Forms.Button btnSearchCust;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkIdentifier;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.CheckBox chkShortName;
        private System.Windows.Forms.CheckBox chkCustName;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Panel PasswordPanel;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPsword;
        private System.Windows.Forms.Button btnPswdOk;
        private System.Windows.Forms.Panel ReasonPanel;
        private System.Windows.Forms.Button btnProceed;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnAddComment;
        private System.Windows.Forms.DataGridView dgvComments;
        private System.Windows.Forms.Button btnDeleteCommnt;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdbInformation;
        private System.Windows.Forms.RadioButton rdbNegative;
        private System.Windows.Forms.RadioButton rdbPositive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
