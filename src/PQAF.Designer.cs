namespace AlvoTor
{
    partial class PQAF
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
            this.components = new System.ComponentModel.Container();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnReportPQAF = new System.Windows.Forms.Button();
            this.panelQty = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalEnq = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblQty = new System.Windows.Forms.Label();
            this.dtpForwdOn = new System.Windows.Forms.DateTimePicker();
            this.lblForwdOn = new System.Windows.Forms.Label();
            this.txtForwrdBy = new System.Windows.Forms.TextBox();
            this.lblForwdBy = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRegName = new System.Windows.Forms.ComboBox();
            this.lblregName = new System.Windows.Forms.Label();
            this.txtRegRef = new System.Windows.Forms.TextBox();
            this.lblRgnRef = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.lblCustmer = new System.Windows.Forms.Label();
            this.btnCustHelp = new System.Windows.Forms.Button();
            this.txtPMC = new System.Windows.Forms.TextBox();
            this.lblPMC = new System.Windows.Forms.Label();
            this.btnPMChelp = new System.Windows.Forms.Button();
            this.txtProjName = new System.Windows.Forms.TextBox();
            this.lblProjName = new System.Windows.Forms.Label();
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
            this.txtEnqRefDate = new System.Windows.Forms.TextBox();
            this.lblEnqRef = new System.Windows.Forms.Label();
            this.natureEnqPanel = new System.Windows.Forms.Panel();
            this.rdbBudgetary = new System.Windows.Forms.RadioButton();
            this.rdbFirm = new System.Windows.Forms.RadioButton();
            this.lblNatureEnq = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtSpRemarks = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.section1 = new System.Windows.Forms.TabPage();
            this.cmbAvailableParameters = new System.Windows.Forms.ComboBox();
            this.lblAvailableParametr = new System.Windows.Forms.Label();
            this.cmbPartOffer = new System.Windows.Forms.ComboBox();
            this.lblPartOffer = new System.Windows.Forms.Label();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.lblnatureReq = new System.Windows.Forms.Label();
            this.natureReqPanel = new System.Windows.Forms.Panel();
            this.chkRepeatMIL = new System.Windows.Forms.CheckBox();
            this.chkOtherValves = new System.Windows.Forms.CheckBox();
            this.chkMILvalves = new System.Windows.Forms.CheckBox();
            this.chkProj = new System.Windows.Forms.CheckBox();
            this.lblDuedate = new System.Windows.Forms.Label();
            this.contractrPanel = new System.Windows.Forms.Panel();
            this.rdbLSTK = new System.Windows.Forms.RadioButton();
            this.rdbEPC = new System.Windows.Forms.RadioButton();
            this.lblContract = new System.Windows.Forms.Label();
            this.txtProjLicensor = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.section2 = new System.Windows.Forms.TabPage();
            this.txtCustRef = new System.Windows.Forms.TextBox();
            this.lblCustPref = new System.Windows.Forms.Label();
            this.specifyPanel = new System.Windows.Forms.Panel();
            this.lblOther = new System.Windows.Forms.Label();
            this.txtSpecifyOther = new System.Windows.Forms.TextBox();
            this.CompetetrPanel = new System.Windows.Forms.Panel();
            this.chkDembla = new System.Windows.Forms.CheckBox();
            this.chkKoso = new System.Windows.Forms.CheckBox();
            this.chkSpecifyOthers = new System.Windows.Forms.CheckBox();
            this.chkArca = new System.Windows.Forms.CheckBox();
            this.chkSevern = new System.Windows.Forms.CheckBox();
            this.chkIL = new System.Windows.Forms.CheckBox();
            this.chkFlowserve = new System.Windows.Forms.CheckBox();
            this.chkFisher = new System.Windows.Forms.CheckBox();
            this.chkDresser = new System.Windows.Forms.CheckBox();
            this.chkIntrol = new System.Windows.Forms.CheckBox();
            this.chkRK = new System.Windows.Forms.CheckBox();
            this.chkCCI = new System.Windows.Forms.CheckBox();
            this.lblCompetetor = new System.Windows.Forms.Label();
            this.chancePanel = new System.Windows.Forms.Panel();
            this.rdbJudgeSure = new System.Windows.Forms.RadioButton();
            this.rdbJudgeExcellent = new System.Windows.Forms.RadioButton();
            this.rdbJudgeRemote = new System.Windows.Forms.RadioButton();
            this.rdbJudgePoor = new System.Windows.Forms.RadioButton();
            this.rdbJudgeGood = new System.Windows.Forms.RadioButton();
            this.rdbJudgeFair = new System.Windows.Forms.RadioButton();
            this.lblMILChance = new System.Windows.Forms.Label();
            this.section3 = new System.Windows.Forms.TabPage();
            this.SentReasonPanel = new System.Windows.Forms.Panel();
            this.txtSentReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.sentPanel = new System.Windows.Forms.Panel();
            this.rdbDirect = new System.Windows.Forms.RadioButton();
            this.rdbBranch = new System.Windows.Forms.RadioButton();
            this.lblSent = new System.Windows.Forms.Label();
            this.creditPanel = new System.Windows.Forms.Panel();
            this.rdbCustExcellent = new System.Windows.Forms.RadioButton();
            this.rdbCustRemarks = new System.Windows.Forms.RadioButton();
            this.rdbCustNotSure = new System.Windows.Forms.RadioButton();
            this.rdbCustPoor = new System.Windows.Forms.RadioButton();
            this.rdbCustSatisfactory = new System.Windows.Forms.RadioButton();
            this.lblCredit = new System.Windows.Forms.Label();
            this.txtPayment = new System.Windows.Forms.TextBox();
            this.lblPayment = new System.Windows.Forms.Label();
            this.txtPricing = new System.Windows.Forms.TextBox();
            this.lblPricing = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.lblExpectedDate = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.orederDecidePanel = new System.Windows.Forms.Panel();
            this.chkPrice = new System.Windows.Forms.CheckBox();
            this.chkDelivery = new System.Windows.Forms.CheckBox();
            this.chkTech = new System.Windows.Forms.CheckBox();
            this.pricingPanel = new System.Windows.Forms.Panel();
            this.lblExtrMargin = new System.Windows.Forms.Label();
            this.txtPricingNeg = new System.Windows.Forms.TextBox();
            this.pricingMainPanel = new System.Windows.Forms.Panel();
            this.rdbPricNonNeg = new System.Windows.Forms.RadioButton();
            this.rdbpricingNeg = new System.Windows.Forms.RadioButton();
            this.lblPrice = new System.Windows.Forms.Label();
            this.DeliveryPanel = new System.Windows.Forms.Panel();
            this.lblMaxDelivryPeriod = new System.Windows.Forms.Label();
            this.txtDeliveryNonNeg = new System.Windows.Forms.TextBox();
            this.CustDelMainPanel = new System.Windows.Forms.Panel();
            this.rdbDeliveryNonNeg = new System.Windows.Forms.RadioButton();
            this.rdbDeliveryNeg = new System.Windows.Forms.RadioButton();
            this.lblDelivery = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel12.SuspendLayout();
            this.panelQty.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panel13.SuspendLayout();
            this.natureEnqPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.section1.SuspendLayout();
            this.natureReqPanel.SuspendLayout();
            this.contractrPanel.SuspendLayout();
            this.section2.SuspendLayout();
            this.specifyPanel.SuspendLayout();
            this.CompetetrPanel.SuspendLayout();
            this.chancePanel.SuspendLayout();
            this.section3.SuspendLayout();
            this.SentReasonPanel.SuspendLayout();
            this.sentPanel.SuspendLayout();
            this.creditPanel.SuspendLayout();
            this.orederDecidePanel.SuspendLayout();
            this.pricingPanel.SuspendLayout();
            this.pricingMainPanel.SuspendLayout();
            this.DeliveryPanel.SuspendLayout();
            this.CustDelMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(194)))), ((int)(((byte)(232)))));
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.btnReportPQAF);
            this.panel12.Controls.Add(this.panelQty);
            this.panel12.Controls.Add(this.btnClear);
            this.panel12.Controls.Add(this.btnExit);
            this.panel12.Controls.Add(this.btnSave);
            this.panel12.Controls.Add(this.lblQty);
            this.panel12.Controls.Add(this.dtpForwdOn);
            this.panel12.Controls.Add(this.lblForwdOn);
            this.panel12.Controls.Add(this.txtForwrdBy);
            this.panel12.Controls.Add(this.lblForwdBy);
            this.panel12.Location = new System.Drawing.Point(0, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(869, 489);
            this.panel12.TabIndex = 99;
            this.panel12.Paint += new System.Windows.Forms.PaintEventHandler(this.panel12_Paint);
            // 
            // btnReportPQAF
            // 
            this.btnReportPQAF.Location = new System.Drawing.Point(531, 444);
            this.btnReportPQAF.Name = "btnReportPQAF";
            this.btnReportPQAF.Size = new System.Drawing.Size(75, 23);
            this.btnReportPQAF.TabIndex = 127;
            this.btnReportPQAF.Text = "Report";
            this.btnReportPQAF.UseVisualStyleBackColor = true;
            this.btnReportPQAF.Click += new System.EventHandler(this.btnReportPQAF_Click);
            // 
            // panelQty
            // 
            this.panelQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQty.Controls.Add(this.label4);
            this.panelQty.Controls.Add(this.txtTotalEnq);
            this.panelQty.Controls.Add(this.label3);
            this.panelQty.Controls.Add(this.txtQty);
            this.panelQty.Location = new System.Drawing.Point(81, 130);
            this.panelQty.Name = "panelQty";
            this.panelQty.Size = new System.Drawing.Size(200, 50);
            this.panelQty.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 128;
            this.label4.Text = "From MIL Range";
            // 
            // txtTotalEnq
            // 
            this.txtTotalEnq.Location = new System.Drawing.Point(96, 3);
            this.txtTotalEnq.Name = "txtTotalEnq";
            this.txtTotalEnq.Size = new System.Drawing.Size(61, 20);
            this.txtTotalEnq.TabIndex = 129;
            this.txtTotalEnq.TextChanged += new System.EventHandler(this.txtTotalEnq_TextChanged);
            this.txtTotalEnq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalEnq_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 103;
            this.label3.Text = "Total Enquiry";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(96, 25);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(61, 20);
            this.txtQty.TabIndex = 127;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(606, 444);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 101;
            this.btnClear.Text = "clearAll";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(680, 444);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 100;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(456, 444);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 99;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.BackColor = System.Drawing.Color.Transparent;
            this.lblQty.ForeColor = System.Drawing.Color.Black;
            this.lblQty.Location = new System.Drawing.Point(5, 141);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(46, 13);
            this.lblQty.TabIndex = 126;
            this.lblQty.Text = "Quantity";
            // 
            // dtpForwdOn
            // 
            this.dtpForwdOn.Location = new System.Drawing.Point(81, 182);
            this.dtpForwdOn.Name = "dtpForwdOn";
            this.dtpForwdOn.Size = new System.Drawing.Size(200, 20);
            this.dtpForwdOn.TabIndex = 123;
            // 
            // lblForwdOn
            // 
            this.lblForwdOn.AutoSize = true;
            this.lblForwdOn.BackColor = System.Drawing.Color.Transparent;
            this.lblForwdOn.ForeColor = System.Drawing.Color.Black;
            this.lblForwdOn.Location = new System.Drawing.Point(5, 186);
            this.lblForwdOn.Name = "lblForwdOn";
            this.lblForwdOn.Size = new System.Drawing.Size(72, 13);
            this.lblForwdOn.TabIndex = 122;
            this.lblForwdOn.Text = "Forwarded on";
            // 
            // txtForwrdBy
            // 
            this.txtForwrdBy.BackColor = System.Drawing.Color.White;
            this.txtForwrdBy.Location = new System.Drawing.Point(496, 182);
            this.txtForwrdBy.Name = "txtForwrdBy";
            this.txtForwrdBy.Size = new System.Drawing.Size(259, 20);
            this.txtForwrdBy.TabIndex = 121;
            // 
            // lblForwdBy
            // 
            this.lblForwdBy.AutoSize = true;
            this.lblForwdBy.BackColor = System.Drawing.Color.Transparent;
            this.lblForwdBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForwdBy.ForeColor = System.Drawing.Color.Black;
            this.lblForwdBy.Location = new System.Drawing.Point(385, 186);
            this.lblForwdBy.Name = "lblForwdBy";
            this.lblForwdBy.Size = new System.Drawing.Size(109, 13);
            this.lblForwdBy.TabIndex = 120;
            this.lblForwdBy.Text = "Enquiry Forwarded by";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.Location = new System.Drawing.Point(82, 48);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(61, 20);
            this.txtId.TabIndex = 101;
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.BackColor = System.Drawing.Color.Transparent;
            this.lblId.ForeColor = System.Drawing.Color.Black;
            this.lblId.Location = new System.Drawing.Point(6, 51);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(72, 13);
            this.lblId.TabIndex = 100;
            this.lblId.Text = "PQAF Auto Id";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(869, 36);
            this.panel1.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(172, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(495, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pre_Quotation Assessment Form For Control Valves- Domestic ( PQAF )";
            // 
            // cmbRegName
            // 
            this.cmbRegName.FormattingEnabled = true;
            this.cmbRegName.Location = new System.Drawing.Point(82, 70);
            this.cmbRegName.Name = "cmbRegName";
            this.cmbRegName.Size = new System.Drawing.Size(170, 21);
            this.cmbRegName.TabIndex = 104;
            this.cmbRegName.DropDown += new System.EventHandler(this.cmbRegName_DropDown);
            this.cmbRegName.SelectedIndexChanged += new System.EventHandler(this.cmbRegName_SelectedIndexChanged);
            this.cmbRegName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbRegName_KeyDown);
            // 
            // lblregName
            // 
            this.lblregName.AutoSize = true;
            this.lblregName.BackColor = System.Drawing.Color.Transparent;
            this.lblregName.ForeColor = System.Drawing.Color.Black;
            this.lblregName.Location = new System.Drawing.Point(6, 73);
            this.lblregName.Name = "lblregName";
            this.lblregName.Size = new System.Drawing.Size(72, 13);
            this.lblregName.TabIndex = 103;
            this.lblregName.Text = "Region Name";
            // 
            // txtRegRef
            // 
            this.txtRegRef.BackColor = System.Drawing.Color.White;
            this.txtRegRef.Location = new System.Drawing.Point(497, 70);
            this.txtRegRef.Name = "txtRegRef";
            this.txtRegRef.Size = new System.Drawing.Size(196, 20);
            this.txtRegRef.TabIndex = 106;
            this.txtRegRef.TextChanged += new System.EventHandler(this.txtRegRef_TextChanged);
            // 
            // lblRgnRef
            // 
            this.lblRgnRef.AutoSize = true;
            this.lblRgnRef.BackColor = System.Drawing.Color.Transparent;
            this.lblRgnRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRgnRef.ForeColor = System.Drawing.Color.Black;
            this.lblRgnRef.Location = new System.Drawing.Point(390, 73);
            this.lblRgnRef.Name = "lblRgnRef";
            this.lblRgnRef.Size = new System.Drawing.Size(97, 13);
            this.lblRgnRef.TabIndex = 105;
            this.lblRgnRef.Text = "Regional reference";
            // 
            // txtCustName
            // 
            this.txtCustName.BackColor = System.Drawing.Color.White;
            this.txtCustName.Location = new System.Drawing.Point(82, 92);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.ReadOnly = true;
            this.txtCustName.Size = new System.Drawing.Size(264, 20);
            this.txtCustName.TabIndex = 108;
            this.txtCustName.TextChanged += new System.EventHandler(this.txtCustName_TextChanged);
            // 
            // lblCustmer
            // 
            this.lblCustmer.AutoSize = true;
            this.lblCustmer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustmer.ForeColor = System.Drawing.Color.Black;
            this.lblCustmer.Location = new System.Drawing.Point(6, 93);
            this.lblCustmer.Name = "lblCustmer";
            this.lblCustmer.Size = new System.Drawing.Size(51, 13);
            this.lblCustmer.TabIndex = 107;
            this.lblCustmer.Text = "Customer";
            // 
            // btnCustHelp
            // 
            this.btnCustHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustHelp.Location = new System.Drawing.Point(347, 92);
            this.btnCustHelp.Name = "btnCustHelp";
            this.btnCustHelp.Size = new System.Drawing.Size(37, 22);
            this.btnCustHelp.TabIndex = 109;
            this.btnCustHelp.Text = "Help";
            this.btnCustHelp.UseVisualStyleBackColor = true;
            this.btnCustHelp.Click += new System.EventHandler(this.btnCustHelp_Click);
            // 
            // txtPMC
            // 
            this.txtPMC.BackColor = System.Drawing.Color.White;
            this.txtPMC.Location = new System.Drawing.Point(497, 92);
            this.txtPMC.Name = "txtPMC";
            this.txtPMC.ReadOnly = true;
            this.txtPMC.Size = new System.Drawing.Size(259, 20);
            this.txtPMC.TabIndex = 111;
            // 
            // lblPMC
            // 
            this.lblPMC.AutoSize = true;
            this.lblPMC.BackColor = System.Drawing.Color.Transparent;
            this.lblPMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPMC.ForeColor = System.Drawing.Color.Black;
            this.lblPMC.Location = new System.Drawing.Point(390, 96);
            this.lblPMC.Name = "lblPMC";
            this.lblPMC.Size = new System.Drawing.Size(30, 13);
            this.lblPMC.TabIndex = 110;
            this.lblPMC.Text = "PMC";
            // 
            // btnPMChelp
            // 
            this.btnPMChelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPMChelp.Location = new System.Drawing.Point(756, 91);
            this.btnPMChelp.Name = "btnPMChelp";
            this.btnPMChelp.Size = new System.Drawing.Size(37, 22);
            this.btnPMChelp.TabIndex = 112;
            this.btnPMChelp.Text = "Help";
            this.btnPMChelp.UseVisualStyleBackColor = true;
            this.btnPMChelp.Click += new System.EventHandler(this.btnPMChelp_Click);
            // 
            // txtProjName
            // 
            this.txtProjName.Location = new System.Drawing.Point(82, 114);
            this.txtProjName.Name = "txtProjName";
            this.txtProjName.Size = new System.Drawing.Size(265, 20);
            this.txtProjName.TabIndex = 114;
            this.txtProjName.TextChanged += new System.EventHandler(this.txtProjName_TextChanged);
            // 
            // lblProjName
            // 
            this.lblProjName.AutoSize = true;
            this.lblProjName.BackColor = System.Drawing.Color.Transparent;
            this.lblProjName.ForeColor = System.Drawing.Color.Black;
            this.lblProjName.Location = new System.Drawing.Point(6, 118);
            this.lblProjName.Name = "lblProjName";
            this.lblProjName.Size = new System.Drawing.Size(71, 13);
            this.lblProjName.TabIndex = 113;
            this.lblProjName.Text = "Project Name";
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.AliceBlue;
            this.panelSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSearch.Controls.Add(this.label37);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.btnSearchCancel);
            this.panelSearch.Controls.Add(this.btnSearchCust);
            this.panelSearch.Controls.Add(this.label12);
            this.panelSearch.Controls.Add(this.chkIdentifier);
            this.panelSearch.Controls.Add(this.panel13);
            this.panelSearch.Location = new System.Drawing.Point(82, 114);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(263, 132);
            this.panelSearch.TabIndex = 115;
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
            this.txtSearch.BackColor = System.Drawing.Color.White;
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
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(2, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(256, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Select fields to be included in the scope of seraching";
            // 
            // chkIdentifier
            // 
            this.chkIdentifier.AutoSize = true;
            this.chkIdentifier.BackColor = System.Drawing.Color.PowderBlue;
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
            this.panel13.BackColor = System.Drawing.Color.LightBlue;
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
            // txtEnqRefDate
            // 
            this.txtEnqRefDate.Location = new System.Drawing.Point(82, 136);
            this.txtEnqRefDate.Multiline = true;
            this.txtEnqRefDate.Name = "txtEnqRefDate";
            this.txtEnqRefDate.Size = new System.Drawing.Size(265, 25);
            this.txtEnqRefDate.TabIndex = 117;
            this.txtEnqRefDate.TextChanged += new System.EventHandler(this.txtEnqRefDate_TextChanged);
            // 
            // lblEnqRef
            // 
            this.lblEnqRef.AutoSize = true;
            this.lblEnqRef.BackColor = System.Drawing.Color.Transparent;
            this.lblEnqRef.ForeColor = System.Drawing.Color.Black;
            this.lblEnqRef.Location = new System.Drawing.Point(6, 143);
            this.lblEnqRef.Name = "lblEnqRef";
            this.lblEnqRef.Size = new System.Drawing.Size(72, 13);
            this.lblEnqRef.TabIndex = 116;
            this.lblEnqRef.Text = "Enq Ref. && Dt";
            // 
            // natureEnqPanel
            // 
            this.natureEnqPanel.BackColor = System.Drawing.Color.Transparent;
            this.natureEnqPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.natureEnqPanel.Controls.Add(this.rdbBudgetary);
            this.natureEnqPanel.Controls.Add(this.rdbFirm);
            this.natureEnqPanel.ForeColor = System.Drawing.Color.White;
            this.natureEnqPanel.Location = new System.Drawing.Point(497, 137);
            this.natureEnqPanel.Name = "natureEnqPanel";
            this.natureEnqPanel.Size = new System.Drawing.Size(196, 27);
            this.natureEnqPanel.TabIndex = 119;
            // 
            // rdbBudgetary
            // 
            this.rdbBudgetary.AutoSize = true;
            this.rdbBudgetary.ForeColor = System.Drawing.Color.Black;
            this.rdbBudgetary.Location = new System.Drawing.Point(58, 3);
            this.rdbBudgetary.Name = "rdbBudgetary";
            this.rdbBudgetary.Size = new System.Drawing.Size(76, 17);
            this.rdbBudgetary.TabIndex = 29;
            this.rdbBudgetary.TabStop = true;
            this.rdbBudgetary.Text = "Budgetatry";
            this.rdbBudgetary.UseVisualStyleBackColor = true;
            // 
            // rdbFirm
            // 
            this.rdbFirm.AutoSize = true;
            this.rdbFirm.ForeColor = System.Drawing.Color.Black;
            this.rdbFirm.Location = new System.Drawing.Point(4, 4);
            this.rdbFirm.Name = "rdbFirm";
            this.rdbFirm.Size = new System.Drawing.Size(44, 17);
            this.rdbFirm.TabIndex = 28;
            this.rdbFirm.TabStop = true;
            this.rdbFirm.Text = "Firm";
            this.rdbFirm.UseVisualStyleBackColor = true;
            // 
            // lblNatureEnq
            // 
            this.lblNatureEnq.AutoSize = true;
            this.lblNatureEnq.BackColor = System.Drawing.Color.Transparent;
            this.lblNatureEnq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNatureEnq.ForeColor = System.Drawing.Color.Black;
            this.lblNatureEnq.Location = new System.Drawing.Point(387, 144);
            this.lblNatureEnq.Name = "lblNatureEnq";
            this.lblNatureEnq.Size = new System.Drawing.Size(92, 13);
            this.lblNatureEnq.TabIndex = 118;
            this.lblNatureEnq.Text = " Nature of Enquiry";
            // 
            // cmbLocation
            // 
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(497, 114);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(196, 21);
            this.cmbLocation.TabIndex = 125;
            this.cmbLocation.DropDown += new System.EventHandler(this.cmbLocation_DropDown);
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            this.cmbLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLocation_KeyDown);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.Black;
            this.lblLocation.Location = new System.Drawing.Point(390, 117);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 124;
            this.lblLocation.Text = "Location";
            // 
            // txtSpRemarks
            // 
            this.txtSpRemarks.BackColor = System.Drawing.Color.White;
            this.txtSpRemarks.Location = new System.Drawing.Point(497, 166);
            this.txtSpRemarks.Multiline = true;
            this.txtSpRemarks.Name = "txtSpRemarks";
            this.txtSpRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSpRemarks.Size = new System.Drawing.Size(259, 47);
            this.txtSpRemarks.TabIndex = 129;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(390, 172);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(97, 27);
            this.lblRemark.TabIndex = 128;
            this.lblRemark.Text = "Special Remarks if Any,";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.section1);
            this.tabControl1.Controls.Add(this.section2);
            this.tabControl1.Controls.Add(this.section3);
            this.tabControl1.Location = new System.Drawing.Point(82, 252);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(674, 206);
            this.tabControl1.TabIndex = 130;
            // 
            // section1
            // 
            this.section1.BackColor = System.Drawing.Color.AliceBlue;
            this.section1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.section1.Controls.Add(this.cmbAvailableParameters);
            this.section1.Controls.Add(this.lblAvailableParametr);
            this.section1.Controls.Add(this.cmbPartOffer);
            this.section1.Controls.Add(this.lblPartOffer);
            this.section1.Controls.Add(this.dtpDueDate);
            this.section1.Controls.Add(this.lblnatureReq);
            this.section1.Controls.Add(this.natureReqPanel);
            this.section1.Controls.Add(this.lblDuedate);
            this.section1.Controls.Add(this.contractrPanel);
            this.section1.Controls.Add(this.lblContract);
            this.section1.Controls.Add(this.txtProjLicensor);
            this.section1.Controls.Add(this.lblOwner);
            this.section1.Location = new System.Drawing.Point(4, 22);
            this.section1.Name = "section1";
            this.section1.Padding = new System.Windows.Forms.Padding(3);
            this.section1.Size = new System.Drawing.Size(666, 180);
            this.section1.TabIndex = 0;
            this.section1.Text = "Section1";
            // 
            // cmbAvailableParameters
            // 
            this.cmbAvailableParameters.FormattingEnabled = true;
            this.cmbAvailableParameters.Location = new System.Drawing.Point(159, 111);
            this.cmbAvailableParameters.Name = "cmbAvailableParameters";
            this.cmbAvailableParameters.Size = new System.Drawing.Size(88, 21);
            this.cmbAvailableParameters.TabIndex = 105;
            this.cmbAvailableParameters.DropDown += new System.EventHandler(this.cmbAvailableParameters_DropDown);
            this.cmbAvailableParameters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAvailableParameters_KeyDown);
            // 
            // lblAvailableParametr
            // 
            this.lblAvailableParametr.AutoSize = true;
            this.lblAvailableParametr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAvailableParametr.Location = new System.Drawing.Point(16, 116);
            this.lblAvailableParametr.Name = "lblAvailableParametr";
            this.lblAvailableParametr.Size = new System.Drawing.Size(123, 13);
            this.lblAvailableParametr.TabIndex = 104;
            this.lblAvailableParametr.Text = "Availability of parameters";
            // 
            // cmbPartOffer
            // 
            this.cmbPartOffer.FormattingEnabled = true;
            this.cmbPartOffer.Location = new System.Drawing.Point(159, 87);
            this.cmbPartOffer.Name = "cmbPartOffer";
            this.cmbPartOffer.Size = new System.Drawing.Size(88, 21);
            this.cmbPartOffer.TabIndex = 103;
            this.cmbPartOffer.DropDown += new System.EventHandler(this.cmbPartOffer_DropDown);
            this.cmbPartOffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPartOffer_KeyDown);
            // 
            // lblPartOffer
            // 
            this.lblPartOffer.AutoSize = true;
            this.lblPartOffer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPartOffer.Location = new System.Drawing.Point(16, 92);
            this.lblPartOffer.Name = "lblPartOffer";
            this.lblPartOffer.Size = new System.Drawing.Size(117, 13);
            this.lblPartOffer.TabIndex = 102;
            this.lblPartOffer.Text = "Part offer is Acceptable";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Location = new System.Drawing.Point(159, 64);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(159, 20);
            this.dtpDueDate.TabIndex = 101;
            // 
            // lblnatureReq
            // 
            this.lblnatureReq.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblnatureReq.Location = new System.Drawing.Point(400, 83);
            this.lblnatureReq.Name = "lblnatureReq";
            this.lblnatureReq.Size = new System.Drawing.Size(76, 32);
            this.lblnatureReq.TabIndex = 98;
            this.lblnatureReq.Text = "Nature of Requirement";
            // 
            // natureReqPanel
            // 
            this.natureReqPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.natureReqPanel.Controls.Add(this.chkRepeatMIL);
            this.natureReqPanel.Controls.Add(this.chkOtherValves);
            this.natureReqPanel.Controls.Add(this.chkMILvalves);
            this.natureReqPanel.Controls.Add(this.chkProj);
            this.natureReqPanel.Location = new System.Drawing.Point(478, 71);
            this.natureReqPanel.Name = "natureReqPanel";
            this.natureReqPanel.Size = new System.Drawing.Size(162, 81);
            this.natureReqPanel.TabIndex = 97;
            // 
            // chkRepeatMIL
            // 
            this.chkRepeatMIL.AutoSize = true;
            this.chkRepeatMIL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRepeatMIL.Location = new System.Drawing.Point(3, 49);
            this.chkRepeatMIL.Name = "chkRepeatMIL";
            this.chkRepeatMIL.Size = new System.Drawing.Size(158, 17);
            this.chkRepeatMIL.TabIndex = 35;
            this.chkRepeatMIL.Text = "Repeat Order of MIL Valves";
            this.chkRepeatMIL.UseVisualStyleBackColor = true;
            // 
            // chkOtherValves
            // 
            this.chkOtherValves.AutoSize = true;
            this.chkOtherValves.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOtherValves.Location = new System.Drawing.Point(3, 34);
            this.chkOtherValves.Name = "chkOtherValves";
            this.chkOtherValves.Size = new System.Drawing.Size(121, 17);
            this.chkOtherValves.TabIndex = 34;
            this.chkOtherValves.Text = "Repl.of other valves";
            this.chkOtherValves.UseVisualStyleBackColor = true;
            // 
            // chkMILvalves
            // 
            this.chkMILvalves.AutoSize = true;
            this.chkMILvalves.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMILvalves.Location = new System.Drawing.Point(3, 19);
            this.chkMILvalves.Name = "chkMILvalves";
            this.chkMILvalves.Size = new System.Drawing.Size(118, 17);
            this.chkMILvalves.TabIndex = 33;
            this.chkMILvalves.Text = "Repl. of MIL valves";
            this.chkMILvalves.UseVisualStyleBackColor = true;
            // 
            // chkProj
            // 
            this.chkProj.AutoSize = true;
            this.chkProj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkProj.Location = new System.Drawing.Point(3, 4);
            this.chkProj.Name = "chkProj";
            this.chkProj.Size = new System.Drawing.Size(59, 17);
            this.chkProj.TabIndex = 32;
            this.chkProj.Text = "Project";
            this.chkProj.UseVisualStyleBackColor = true;
            // 
            // lblDuedate
            // 
            this.lblDuedate.AutoSize = true;
            this.lblDuedate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDuedate.Location = new System.Drawing.Point(16, 69);
            this.lblDuedate.Name = "lblDuedate";
            this.lblDuedate.Size = new System.Drawing.Size(53, 13);
            this.lblDuedate.TabIndex = 27;
            this.lblDuedate.Text = "Due Date";
            // 
            // contractrPanel
            // 
            this.contractrPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contractrPanel.Controls.Add(this.rdbLSTK);
            this.contractrPanel.Controls.Add(this.rdbEPC);
            this.contractrPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contractrPanel.Location = new System.Drawing.Point(478, 27);
            this.contractrPanel.Name = "contractrPanel";
            this.contractrPanel.Size = new System.Drawing.Size(162, 41);
            this.contractrPanel.TabIndex = 26;
            // 
            // rdbLSTK
            // 
            this.rdbLSTK.AutoSize = true;
            this.rdbLSTK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbLSTK.Location = new System.Drawing.Point(3, 21);
            this.rdbLSTK.Name = "rdbLSTK";
            this.rdbLSTK.Size = new System.Drawing.Size(52, 17);
            this.rdbLSTK.TabIndex = 20;
            this.rdbLSTK.TabStop = true;
            this.rdbLSTK.Text = "LSTK";
            this.rdbLSTK.UseVisualStyleBackColor = true;
            // 
            // rdbEPC
            // 
            this.rdbEPC.AutoSize = true;
            this.rdbEPC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbEPC.Location = new System.Drawing.Point(3, 3);
            this.rdbEPC.Name = "rdbEPC";
            this.rdbEPC.Size = new System.Drawing.Size(46, 17);
            this.rdbEPC.TabIndex = 18;
            this.rdbEPC.TabStop = true;
            this.rdbEPC.Text = "EPC";
            this.rdbEPC.UseVisualStyleBackColor = true;
            // 
            // lblContract
            // 
            this.lblContract.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblContract.Location = new System.Drawing.Point(400, 34);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(73, 28);
            this.lblContract.TabIndex = 25;
            this.lblContract.Text = "EPC/LSTK Contractor";
            // 
            // txtProjLicensor
            // 
            this.txtProjLicensor.Location = new System.Drawing.Point(159, 31);
            this.txtProjLicensor.Multiline = true;
            this.txtProjLicensor.Name = "txtProjLicensor";
            this.txtProjLicensor.Size = new System.Drawing.Size(232, 28);
            this.txtProjLicensor.TabIndex = 24;
            // 
            // lblOwner
            // 
            this.lblOwner.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOwner.Location = new System.Drawing.Point(14, 32);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(145, 26);
            this.lblOwner.TabIndex = 23;
            this.lblOwner.Text = "Process Licensor / Owner Specs to be followed";
            // 
            // section2
            // 
            this.section2.BackColor = System.Drawing.Color.AliceBlue;
            this.section2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.section2.Controls.Add(this.txtCustRef);
            this.section2.Controls.Add(this.lblCustPref);
            this.section2.Controls.Add(this.specifyPanel);
            this.section2.Controls.Add(this.CompetetrPanel);
            this.section2.Controls.Add(this.lblCompetetor);
            this.section2.Controls.Add(this.chancePanel);
            this.section2.Controls.Add(this.lblMILChance);
            this.section2.Location = new System.Drawing.Point(4, 22);
            this.section2.Name = "section2";
            this.section2.Padding = new System.Windows.Forms.Padding(3);
            this.section2.Size = new System.Drawing.Size(666, 180);
            this.section2.TabIndex = 1;
            this.section2.Text = "section2";
            // 
            // txtCustRef
            // 
            this.txtCustRef.BackColor = System.Drawing.Color.White;
            this.txtCustRef.Location = new System.Drawing.Point(146, 154);
            this.txtCustRef.Name = "txtCustRef";
            this.txtCustRef.Size = new System.Drawing.Size(159, 20);
            this.txtCustRef.TabIndex = 105;
            // 
            // lblCustPref
            // 
            this.lblCustPref.AutoSize = true;
            this.lblCustPref.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCustPref.Location = new System.Drawing.Point(6, 157);
            this.lblCustPref.Name = "lblCustPref";
            this.lblCustPref.Size = new System.Drawing.Size(142, 13);
            this.lblCustPref.TabIndex = 104;
            this.lblCustPref.Text = "Customer Preferences, if any";
            // 
            // specifyPanel
            // 
            this.specifyPanel.BackColor = System.Drawing.Color.Transparent;
            this.specifyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.specifyPanel.Controls.Add(this.lblOther);
            this.specifyPanel.Controls.Add(this.txtSpecifyOther);
            this.specifyPanel.Location = new System.Drawing.Point(391, 53);
            this.specifyPanel.Name = "specifyPanel";
            this.specifyPanel.Size = new System.Drawing.Size(270, 30);
            this.specifyPanel.TabIndex = 103;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(2, 9);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(90, 13);
            this.lblOther.TabIndex = 1;
            this.lblOther.Text = "Other competitors";
            // 
            // txtSpecifyOther
            // 
            this.txtSpecifyOther.BackColor = System.Drawing.Color.White;
            this.txtSpecifyOther.Location = new System.Drawing.Point(94, 4);
            this.txtSpecifyOther.Name = "txtSpecifyOther";
            this.txtSpecifyOther.Size = new System.Drawing.Size(156, 20);
            this.txtSpecifyOther.TabIndex = 0;
            this.txtSpecifyOther.TextChanged += new System.EventHandler(this.txtSpecifyOther_TextChanged);
            // 
            // CompetetrPanel
            // 
            this.CompetetrPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompetetrPanel.Controls.Add(this.chkDembla);
            this.CompetetrPanel.Controls.Add(this.chkKoso);
            this.CompetetrPanel.Controls.Add(this.chkSpecifyOthers);
            this.CompetetrPanel.Controls.Add(this.chkArca);
            this.CompetetrPanel.Controls.Add(this.chkSevern);
            this.CompetetrPanel.Controls.Add(this.chkIL);
            this.CompetetrPanel.Controls.Add(this.chkFlowserve);
            this.CompetetrPanel.Controls.Add(this.chkFisher);
            this.CompetetrPanel.Controls.Add(this.chkDresser);
            this.CompetetrPanel.Controls.Add(this.chkIntrol);
            this.CompetetrPanel.Controls.Add(this.chkRK);
            this.CompetetrPanel.Controls.Add(this.chkCCI);
            this.CompetetrPanel.Location = new System.Drawing.Point(146, 4);
            this.CompetetrPanel.Name = "CompetetrPanel";
            this.CompetetrPanel.Size = new System.Drawing.Size(245, 79);
            this.CompetetrPanel.TabIndex = 69;
            // 
            // chkDembla
            // 
            this.chkDembla.AutoSize = true;
            this.chkDembla.Location = new System.Drawing.Point(88, 37);
            this.chkDembla.Name = "chkDembla";
            this.chkDembla.Size = new System.Drawing.Size(62, 17);
            this.chkDembla.TabIndex = 49;
            this.chkDembla.Text = "Dembla";
            this.chkDembla.UseVisualStyleBackColor = true;
            // 
            // chkKoso
            // 
            this.chkKoso.AutoSize = true;
            this.chkKoso.Location = new System.Drawing.Point(153, 20);
            this.chkKoso.Name = "chkKoso";
            this.chkKoso.Size = new System.Drawing.Size(50, 17);
            this.chkKoso.TabIndex = 42;
            this.chkKoso.Text = "Koso";
            this.chkKoso.UseVisualStyleBackColor = true;
            // 
            // chkSpecifyOthers
            // 
            this.chkSpecifyOthers.AutoSize = true;
            this.chkSpecifyOthers.Location = new System.Drawing.Point(153, 55);
            this.chkSpecifyOthers.Name = "chkSpecifyOthers";
            this.chkSpecifyOthers.Size = new System.Drawing.Size(95, 17);
            this.chkSpecifyOthers.TabIndex = 48;
            this.chkSpecifyOthers.Text = "Specify Others";
            this.chkSpecifyOthers.UseVisualStyleBackColor = true;
            this.chkSpecifyOthers.CheckedChanged += new System.EventHandler(this.chkSpecifyOthers_CheckedChanged);
            // 
            // chkArca
            // 
            this.chkArca.AutoSize = true;
            this.chkArca.Location = new System.Drawing.Point(153, 37);
            this.chkArca.Name = "chkArca";
            this.chkArca.Size = new System.Drawing.Size(48, 17);
            this.chkArca.TabIndex = 36;
            this.chkArca.Text = "Arca";
            this.chkArca.UseVisualStyleBackColor = true;
            // 
            // chkSevern
            // 
            this.chkSevern.AutoSize = true;
            this.chkSevern.Location = new System.Drawing.Point(88, 55);
            this.chkSevern.Name = "chkSevern";
            this.chkSevern.Size = new System.Drawing.Size(60, 17);
            this.chkSevern.TabIndex = 47;
            this.chkSevern.Text = "Severn";
            this.chkSevern.UseVisualStyleBackColor = true;
            // 
            // chkIL
            // 
            this.chkIL.AutoSize = true;
            this.chkIL.Location = new System.Drawing.Point(2, 3);
            this.chkIL.Name = "chkIL";
            this.chkIL.Size = new System.Drawing.Size(35, 17);
            this.chkIL.TabIndex = 37;
            this.chkIL.Text = "IL";
            this.chkIL.UseVisualStyleBackColor = true;
            // 
            // chkFlowserve
            // 
            this.chkFlowserve.AutoSize = true;
            this.chkFlowserve.Location = new System.Drawing.Point(2, 55);
            this.chkFlowserve.Name = "chkFlowserve";
            this.chkFlowserve.Size = new System.Drawing.Size(74, 17);
            this.chkFlowserve.TabIndex = 46;
            this.chkFlowserve.Text = "Flowserve";
            this.chkFlowserve.UseVisualStyleBackColor = true;
            // 
            // chkFisher
            // 
            this.chkFisher.AutoSize = true;
            this.chkFisher.Location = new System.Drawing.Point(88, 1);
            this.chkFisher.Name = "chkFisher";
            this.chkFisher.Size = new System.Drawing.Size(54, 17);
            this.chkFisher.TabIndex = 38;
            this.chkFisher.Text = "Fisher";
            this.chkFisher.UseVisualStyleBackColor = true;
            // 
            // chkDresser
            // 
            this.chkDresser.AutoSize = true;
            this.chkDresser.Location = new System.Drawing.Point(153, 3);
            this.chkDresser.Name = "chkDresser";
            this.chkDresser.Size = new System.Drawing.Size(62, 17);
            this.chkDresser.TabIndex = 39;
            this.chkDresser.Text = "Dresser";
            this.chkDresser.UseVisualStyleBackColor = true;
            // 
            // chkIntrol
            // 
            this.chkIntrol.AutoSize = true;
            this.chkIntrol.Location = new System.Drawing.Point(2, 20);
            this.chkIntrol.Name = "chkIntrol";
            this.chkIntrol.Size = new System.Drawing.Size(49, 17);
            this.chkIntrol.TabIndex = 40;
            this.chkIntrol.Text = "Introl";
            this.chkIntrol.UseVisualStyleBackColor = true;
            // 
            // chkRK
            // 
            this.chkRK.AutoSize = true;
            this.chkRK.Location = new System.Drawing.Point(2, 37);
            this.chkRK.Name = "chkRK";
            this.chkRK.Size = new System.Drawing.Size(41, 17);
            this.chkRK.TabIndex = 43;
            this.chkRK.Text = "RK";
            this.chkRK.UseVisualStyleBackColor = true;
            // 
            // chkCCI
            // 
            this.chkCCI.AutoSize = true;
            this.chkCCI.Location = new System.Drawing.Point(88, 20);
            this.chkCCI.Name = "chkCCI";
            this.chkCCI.Size = new System.Drawing.Size(43, 17);
            this.chkCCI.TabIndex = 41;
            this.chkCCI.Text = "CCI";
            this.chkCCI.UseVisualStyleBackColor = true;
            // 
            // lblCompetetor
            // 
            this.lblCompetetor.AutoSize = true;
            this.lblCompetetor.Location = new System.Drawing.Point(6, 26);
            this.lblCompetetor.Name = "lblCompetetor";
            this.lblCompetetor.Size = new System.Drawing.Size(62, 13);
            this.lblCompetetor.TabIndex = 68;
            this.lblCompetetor.Text = "Competitors";
            // 
            // chancePanel
            // 
            this.chancePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chancePanel.Controls.Add(this.rdbJudgeSure);
            this.chancePanel.Controls.Add(this.rdbJudgeExcellent);
            this.chancePanel.Controls.Add(this.rdbJudgeRemote);
            this.chancePanel.Controls.Add(this.rdbJudgePoor);
            this.chancePanel.Controls.Add(this.rdbJudgeGood);
            this.chancePanel.Controls.Add(this.rdbJudgeFair);
            this.chancePanel.Location = new System.Drawing.Point(146, 86);
            this.chancePanel.Name = "chancePanel";
            this.chancePanel.Size = new System.Drawing.Size(245, 65);
            this.chancePanel.TabIndex = 67;
            // 
            // rdbJudgeSure
            // 
            this.rdbJudgeSure.AutoSize = true;
            this.rdbJudgeSure.Location = new System.Drawing.Point(124, 41);
            this.rdbJudgeSure.Name = "rdbJudgeSure";
            this.rdbJudgeSure.Size = new System.Drawing.Size(105, 17);
            this.rdbJudgeSure.TabIndex = 66;
            this.rdbJudgeSure.TabStop = true;
            this.rdbJudgeSure.Text = "Sure (95%-100%)";
            this.rdbJudgeSure.UseVisualStyleBackColor = true;
            // 
            // rdbJudgeExcellent
            // 
            this.rdbJudgeExcellent.AutoSize = true;
            this.rdbJudgeExcellent.Location = new System.Drawing.Point(4, 41);
            this.rdbJudgeExcellent.Name = "rdbJudgeExcellent";
            this.rdbJudgeExcellent.Size = new System.Drawing.Size(120, 17);
            this.rdbJudgeExcellent.TabIndex = 65;
            this.rdbJudgeExcellent.TabStop = true;
            this.rdbJudgeExcellent.Text = "Excellent (80%-95%)";
            this.rdbJudgeExcellent.UseVisualStyleBackColor = true;
            // 
            // rdbJudgeRemote
            // 
            this.rdbJudgeRemote.AutoSize = true;
            this.rdbJudgeRemote.Location = new System.Drawing.Point(4, 8);
            this.rdbJudgeRemote.Name = "rdbJudgeRemote";
            this.rdbJudgeRemote.Size = new System.Drawing.Size(108, 17);
            this.rdbJudgeRemote.TabIndex = 59;
            this.rdbJudgeRemote.TabStop = true;
            this.rdbJudgeRemote.Text = "Remote (0%-20%)";
            this.rdbJudgeRemote.UseVisualStyleBackColor = true;
            // 
            // rdbJudgePoor
            // 
            this.rdbJudgePoor.AutoSize = true;
            this.rdbJudgePoor.Location = new System.Drawing.Point(124, 8);
            this.rdbJudgePoor.Name = "rdbJudgePoor";
            this.rdbJudgePoor.Size = new System.Drawing.Size(99, 17);
            this.rdbJudgePoor.TabIndex = 60;
            this.rdbJudgePoor.TabStop = true;
            this.rdbJudgePoor.Text = "Poor (20%-40%)";
            this.rdbJudgePoor.UseVisualStyleBackColor = true;
            // 
            // rdbJudgeGood
            // 
            this.rdbJudgeGood.AutoSize = true;
            this.rdbJudgeGood.Location = new System.Drawing.Point(124, 24);
            this.rdbJudgeGood.Name = "rdbJudgeGood";
            this.rdbJudgeGood.Size = new System.Drawing.Size(103, 17);
            this.rdbJudgeGood.TabIndex = 62;
            this.rdbJudgeGood.TabStop = true;
            this.rdbJudgeGood.Text = "Good (60%-80%)";
            this.rdbJudgeGood.UseVisualStyleBackColor = true;
            // 
            // rdbJudgeFair
            // 
            this.rdbJudgeFair.AutoSize = true;
            this.rdbJudgeFair.Location = new System.Drawing.Point(4, 24);
            this.rdbJudgeFair.Name = "rdbJudgeFair";
            this.rdbJudgeFair.Size = new System.Drawing.Size(94, 17);
            this.rdbJudgeFair.TabIndex = 61;
            this.rdbJudgeFair.TabStop = true;
            this.rdbJudgeFair.Text = "Fair (40%-60%)";
            this.rdbJudgeFair.UseVisualStyleBackColor = true;
            // 
            // lblMILChance
            // 
            this.lblMILChance.Location = new System.Drawing.Point(6, 97);
            this.lblMILChance.Name = "lblMILChance";
            this.lblMILChance.Size = new System.Drawing.Size(129, 31);
            this.lblMILChance.TabIndex = 66;
            this.lblMILChance.Text = "Your Judgement on MIL DRASATOR's Chances";
            // 
            // section3
            // 
            this.section3.BackColor = System.Drawing.Color.AliceBlue;
            this.section3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.section3.Controls.Add(this.SentReasonPanel);
            this.section3.Controls.Add(this.sentPanel);
            this.section3.Controls.Add(this.lblSent);
            this.section3.Controls.Add(this.creditPanel);
            this.section3.Controls.Add(this.lblCredit);
            this.section3.Controls.Add(this.txtPayment);
            this.section3.Controls.Add(this.lblPayment);
            this.section3.Controls.Add(this.txtPricing);
            this.section3.Controls.Add(this.lblPricing);
            this.section3.Controls.Add(this.cmbYear);
            this.section3.Controls.Add(this.cmbMonth);
            this.section3.Controls.Add(this.lblExpectedDate);
            this.section3.Controls.Add(this.lblOrder);
            this.section3.Controls.Add(this.orederDecidePanel);
            this.section3.Controls.Add(this.pricingPanel);
            this.section3.Controls.Add(this.pricingMainPanel);
            this.section3.Controls.Add(this.lblPrice);
            this.section3.Controls.Add(this.DeliveryPanel);
            this.section3.Controls.Add(this.CustDelMainPanel);
            this.section3.Controls.Add(this.lblDelivery);
            this.section3.Location = new System.Drawing.Point(4, 22);
            this.section3.Name = "section3";
            this.section3.Size = new System.Drawing.Size(666, 180);
            this.section3.TabIndex = 2;
            this.section3.Text = "section3";
            // 
            // SentReasonPanel
            // 
            this.SentReasonPanel.BackColor = System.Drawing.Color.Transparent;
            this.SentReasonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SentReasonPanel.Controls.Add(this.txtSentReason);
            this.SentReasonPanel.Controls.Add(this.lblReason);
            this.SentReasonPanel.Location = new System.Drawing.Point(367, 144);
            this.SentReasonPanel.Name = "SentReasonPanel";
            this.SentReasonPanel.Size = new System.Drawing.Size(292, 32);
            this.SentReasonPanel.TabIndex = 117;
            // 
            // txtSentReason
            // 
            this.txtSentReason.BackColor = System.Drawing.Color.White;
            this.txtSentReason.Location = new System.Drawing.Point(89, 3);
            this.txtSentReason.Multiline = true;
            this.txtSentReason.Name = "txtSentReason";
            this.txtSentReason.Size = new System.Drawing.Size(179, 25);
            this.txtSentReason.TabIndex = 1;
            this.txtSentReason.TextChanged += new System.EventHandler(this.txtSentReason_TextChanged);
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(13, 11);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(44, 13);
            this.lblReason.TabIndex = 0;
            this.lblReason.Text = "Reason";
            // 
            // sentPanel
            // 
            this.sentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sentPanel.Controls.Add(this.rdbDirect);
            this.sentPanel.Controls.Add(this.rdbBranch);
            this.sentPanel.Location = new System.Drawing.Point(172, 148);
            this.sentPanel.Name = "sentPanel";
            this.sentPanel.Size = new System.Drawing.Size(192, 28);
            this.sentPanel.TabIndex = 116;
            // 
            // rdbDirect
            // 
            this.rdbDirect.AutoSize = true;
            this.rdbDirect.Location = new System.Drawing.Point(6, 6);
            this.rdbDirect.Name = "rdbDirect";
            this.rdbDirect.Size = new System.Drawing.Size(112, 17);
            this.rdbDirect.TabIndex = 80;
            this.rdbDirect.TabStop = true;
            this.rdbDirect.Text = "Direct to Customer";
            this.rdbDirect.UseVisualStyleBackColor = true;
            // 
            // rdbBranch
            // 
            this.rdbBranch.AutoSize = true;
            this.rdbBranch.Location = new System.Drawing.Point(118, 6);
            this.rdbBranch.Name = "rdbBranch";
            this.rdbBranch.Size = new System.Drawing.Size(75, 17);
            this.rdbBranch.TabIndex = 81;
            this.rdbBranch.TabStop = true;
            this.rdbBranch.Text = "To Branch";
            this.rdbBranch.UseVisualStyleBackColor = true;
            this.rdbBranch.CheckedChanged += new System.EventHandler(this.rdbBranch_CheckedChanged);
            // 
            // lblSent
            // 
            this.lblSent.Location = new System.Drawing.Point(3, 156);
            this.lblSent.Name = "lblSent";
            this.lblSent.Size = new System.Drawing.Size(114, 15);
            this.lblSent.TabIndex = 115;
            this.lblSent.Text = "Quotation to be sent";
            // 
            // creditPanel
            // 
            this.creditPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.creditPanel.Controls.Add(this.rdbCustExcellent);
            this.creditPanel.Controls.Add(this.rdbCustRemarks);
            this.creditPanel.Controls.Add(this.rdbCustNotSure);
            this.creditPanel.Controls.Add(this.rdbCustPoor);
            this.creditPanel.Controls.Add(this.rdbCustSatisfactory);
            this.creditPanel.Location = new System.Drawing.Point(453, 104);
            this.creditPanel.Name = "creditPanel";
            this.creditPanel.Size = new System.Drawing.Size(206, 39);
            this.creditPanel.TabIndex = 114;
            // 
            // rdbCustExcellent
            // 
            this.rdbCustExcellent.AutoSize = true;
            this.rdbCustExcellent.Location = new System.Drawing.Point(140, 3);
            this.rdbCustExcellent.Name = "rdbCustExcellent";
            this.rdbCustExcellent.Size = new System.Drawing.Size(68, 17);
            this.rdbCustExcellent.TabIndex = 68;
            this.rdbCustExcellent.TabStop = true;
            this.rdbCustExcellent.Text = "Excellent";
            this.rdbCustExcellent.UseVisualStyleBackColor = true;
            // 
            // rdbCustRemarks
            // 
            this.rdbCustRemarks.AutoSize = true;
            this.rdbCustRemarks.Location = new System.Drawing.Point(141, 21);
            this.rdbCustRemarks.Name = "rdbCustRemarks";
            this.rdbCustRemarks.Size = new System.Drawing.Size(67, 17);
            this.rdbCustRemarks.TabIndex = 67;
            this.rdbCustRemarks.TabStop = true;
            this.rdbCustRemarks.Text = "Remarks";
            this.rdbCustRemarks.UseVisualStyleBackColor = true;
            // 
            // rdbCustNotSure
            // 
            this.rdbCustNotSure.AutoSize = true;
            this.rdbCustNotSure.Location = new System.Drawing.Point(56, 21);
            this.rdbCustNotSure.Name = "rdbCustNotSure";
            this.rdbCustNotSure.Size = new System.Drawing.Size(67, 17);
            this.rdbCustNotSure.TabIndex = 66;
            this.rdbCustNotSure.TabStop = true;
            this.rdbCustNotSure.Text = "Not Sure";
            this.rdbCustNotSure.UseVisualStyleBackColor = true;
            // 
            // rdbCustPoor
            // 
            this.rdbCustPoor.AutoSize = true;
            this.rdbCustPoor.Location = new System.Drawing.Point(2, 3);
            this.rdbCustPoor.Name = "rdbCustPoor";
            this.rdbCustPoor.Size = new System.Drawing.Size(50, 17);
            this.rdbCustPoor.TabIndex = 60;
            this.rdbCustPoor.TabStop = true;
            this.rdbCustPoor.Text = "Poor ";
            this.rdbCustPoor.UseVisualStyleBackColor = true;
            // 
            // rdbCustSatisfactory
            // 
            this.rdbCustSatisfactory.AutoSize = true;
            this.rdbCustSatisfactory.Location = new System.Drawing.Point(54, 2);
            this.rdbCustSatisfactory.Name = "rdbCustSatisfactory";
            this.rdbCustSatisfactory.Size = new System.Drawing.Size(80, 17);
            this.rdbCustSatisfactory.TabIndex = 62;
            this.rdbCustSatisfactory.TabStop = true;
            this.rdbCustSatisfactory.Text = "Satisfactory";
            this.rdbCustSatisfactory.UseVisualStyleBackColor = true;
            // 
            // lblCredit
            // 
            this.lblCredit.Location = new System.Drawing.Point(364, 108);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(81, 32);
            this.lblCredit.TabIndex = 113;
            this.lblCredit.Text = "Customer credit worthiness";
            // 
            // txtPayment
            // 
            this.txtPayment.BackColor = System.Drawing.Color.White;
            this.txtPayment.Location = new System.Drawing.Point(172, 127);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(192, 20);
            this.txtPayment.TabIndex = 112;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(3, 127);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(172, 13);
            this.lblPayment.TabIndex = 111;
            this.lblPayment.Text = "Recomendation on payment Terms";
            // 
            // txtPricing
            // 
            this.txtPricing.BackColor = System.Drawing.Color.White;
            this.txtPricing.Location = new System.Drawing.Point(172, 105);
            this.txtPricing.Name = "txtPricing";
            this.txtPricing.Size = new System.Drawing.Size(192, 20);
            this.txtPricing.TabIndex = 110;
            // 
            // lblPricing
            // 
            this.lblPricing.AutoSize = true;
            this.lblPricing.Location = new System.Drawing.Point(3, 105);
            this.lblPricing.Name = "lblPricing";
            this.lblPricing.Size = new System.Drawing.Size(169, 13);
            this.lblPricing.TabIndex = 109;
            this.lblPricing.Text = "Recommendations on pricing level";
            // 
            // cmbYear
            // 
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(578, 9);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(81, 21);
            this.cmbYear.TabIndex = 108;
            this.cmbYear.DropDown += new System.EventHandler(this.cmbYear_DropDown);
            this.cmbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbYear_KeyDown);
            // 
            // cmbMonth
            // 
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "JANUARY",
            "FEBRUARY",
            "MARCH",
            "APRIL",
            "MAY",
            "JUNE",
            "JULY",
            "AUGUST",
            "SEPTEMBER",
            "OCTOBER",
            "NOVEMBER",
            "DECEMBER"});
            this.cmbMonth.Location = new System.Drawing.Point(460, 10);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(115, 21);
            this.cmbMonth.TabIndex = 106;
            this.cmbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMonth_KeyDown);
            // 
            // lblExpectedDate
            // 
            this.lblExpectedDate.Location = new System.Drawing.Point(366, 8);
            this.lblExpectedDate.Name = "lblExpectedDate";
            this.lblExpectedDate.Size = new System.Drawing.Size(99, 27);
            this.lblExpectedDate.TabIndex = 107;
            this.lblExpectedDate.Text = "Expected Month && year of finalization";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(3, 18);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(89, 13);
            this.lblOrder.TabIndex = 105;
            this.lblOrder.Text = "Order decided on";
            // 
            // orederDecidePanel
            // 
            this.orederDecidePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orederDecidePanel.Controls.Add(this.chkPrice);
            this.orederDecidePanel.Controls.Add(this.chkDelivery);
            this.orederDecidePanel.Controls.Add(this.chkTech);
            this.orederDecidePanel.Location = new System.Drawing.Point(172, 10);
            this.orederDecidePanel.Name = "orederDecidePanel";
            this.orederDecidePanel.Size = new System.Drawing.Size(192, 28);
            this.orederDecidePanel.TabIndex = 104;
            // 
            // chkPrice
            // 
            this.chkPrice.AutoSize = true;
            this.chkPrice.Location = new System.Drawing.Point(4, 7);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Size = new System.Drawing.Size(50, 17);
            this.chkPrice.TabIndex = 71;
            this.chkPrice.Text = "Price";
            this.chkPrice.UseVisualStyleBackColor = true;
            // 
            // chkDelivery
            // 
            this.chkDelivery.AutoSize = true;
            this.chkDelivery.Location = new System.Drawing.Point(126, 7);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(64, 17);
            this.chkDelivery.TabIndex = 74;
            this.chkDelivery.Text = "Delivery";
            this.chkDelivery.UseVisualStyleBackColor = true;
            // 
            // chkTech
            // 
            this.chkTech.AutoSize = true;
            this.chkTech.Location = new System.Drawing.Point(55, 7);
            this.chkTech.Name = "chkTech";
            this.chkTech.Size = new System.Drawing.Size(73, 17);
            this.chkTech.TabIndex = 73;
            this.chkTech.Text = "Technical";
            this.chkTech.UseVisualStyleBackColor = true;
            // 
            // pricingPanel
            // 
            this.pricingPanel.BackColor = System.Drawing.Color.Transparent;
            this.pricingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pricingPanel.Controls.Add(this.lblExtrMargin);
            this.pricingPanel.Controls.Add(this.txtPricingNeg);
            this.pricingPanel.Location = new System.Drawing.Point(367, 74);
            this.pricingPanel.Name = "pricingPanel";
            this.pricingPanel.Size = new System.Drawing.Size(292, 29);
            this.pricingPanel.TabIndex = 103;
            // 
            // lblExtrMargin
            // 
            this.lblExtrMargin.AutoSize = true;
            this.lblExtrMargin.Location = new System.Drawing.Point(3, 6);
            this.lblExtrMargin.Name = "lblExtrMargin";
            this.lblExtrMargin.Size = new System.Drawing.Size(137, 13);
            this.lblExtrMargin.TabIndex = 1;
            this.lblExtrMargin.Text = "Extra margin for Negotiation";
            // 
            // txtPricingNeg
            // 
            this.txtPricingNeg.BackColor = System.Drawing.Color.White;
            this.txtPricingNeg.Location = new System.Drawing.Point(155, 3);
            this.txtPricingNeg.Name = "txtPricingNeg";
            this.txtPricingNeg.Size = new System.Drawing.Size(113, 20);
            this.txtPricingNeg.TabIndex = 0;
            this.txtPricingNeg.TextChanged += new System.EventHandler(this.txtPricingNeg_TextChanged);
            // 
            // pricingMainPanel
            // 
            this.pricingMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pricingMainPanel.Controls.Add(this.rdbPricNonNeg);
            this.pricingMainPanel.Controls.Add(this.rdbpricingNeg);
            this.pricingMainPanel.Location = new System.Drawing.Point(172, 76);
            this.pricingMainPanel.Name = "pricingMainPanel";
            this.pricingMainPanel.Size = new System.Drawing.Size(192, 26);
            this.pricingMainPanel.TabIndex = 102;
            // 
            // rdbPricNonNeg
            // 
            this.rdbPricNonNeg.AutoSize = true;
            this.rdbPricNonNeg.Location = new System.Drawing.Point(5, 4);
            this.rdbPricNonNeg.Name = "rdbPricNonNeg";
            this.rdbPricNonNeg.Size = new System.Drawing.Size(102, 17);
            this.rdbPricNonNeg.TabIndex = 80;
            this.rdbPricNonNeg.TabStop = true;
            this.rdbPricNonNeg.Text = "Non -Negotiable";
            this.rdbPricNonNeg.UseVisualStyleBackColor = true;
            // 
            // rdbpricingNeg
            // 
            this.rdbpricingNeg.AutoSize = true;
            this.rdbpricingNeg.Location = new System.Drawing.Point(113, 3);
            this.rdbpricingNeg.Name = "rdbpricingNeg";
            this.rdbpricingNeg.Size = new System.Drawing.Size(76, 17);
            this.rdbpricingNeg.TabIndex = 81;
            this.rdbpricingNeg.TabStop = true;
            this.rdbpricingNeg.Text = "Negotiable";
            this.rdbpricingNeg.UseVisualStyleBackColor = true;
            this.rdbpricingNeg.CheckedChanged += new System.EventHandler(this.rdbpricingNeg_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(3, 81);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(39, 13);
            this.lblPrice.TabIndex = 101;
            this.lblPrice.Text = "Pricing";
            // 
            // DeliveryPanel
            // 
            this.DeliveryPanel.BackColor = System.Drawing.Color.Transparent;
            this.DeliveryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeliveryPanel.Controls.Add(this.lblMaxDelivryPeriod);
            this.DeliveryPanel.Controls.Add(this.txtDeliveryNonNeg);
            this.DeliveryPanel.Location = new System.Drawing.Point(367, 44);
            this.DeliveryPanel.Name = "DeliveryPanel";
            this.DeliveryPanel.Size = new System.Drawing.Size(292, 29);
            this.DeliveryPanel.TabIndex = 100;
            // 
            // lblMaxDelivryPeriod
            // 
            this.lblMaxDelivryPeriod.AutoSize = true;
            this.lblMaxDelivryPeriod.Location = new System.Drawing.Point(3, 7);
            this.lblMaxDelivryPeriod.Name = "lblMaxDelivryPeriod";
            this.lblMaxDelivryPeriod.Size = new System.Drawing.Size(144, 13);
            this.lblMaxDelivryPeriod.TabIndex = 1;
            this.lblMaxDelivryPeriod.Text = "Max.Ex-works delivery period";
            // 
            // txtDeliveryNonNeg
            // 
            this.txtDeliveryNonNeg.BackColor = System.Drawing.Color.White;
            this.txtDeliveryNonNeg.Location = new System.Drawing.Point(155, 3);
            this.txtDeliveryNonNeg.Name = "txtDeliveryNonNeg";
            this.txtDeliveryNonNeg.Size = new System.Drawing.Size(113, 20);
            this.txtDeliveryNonNeg.TabIndex = 0;
            this.txtDeliveryNonNeg.TextChanged += new System.EventHandler(this.txtDeliveryNonNeg_TextChanged);
            // 
            // CustDelMainPanel
            // 
            this.CustDelMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CustDelMainPanel.Controls.Add(this.rdbDeliveryNonNeg);
            this.CustDelMainPanel.Controls.Add(this.rdbDeliveryNeg);
            this.CustDelMainPanel.Location = new System.Drawing.Point(172, 44);
            this.CustDelMainPanel.Name = "CustDelMainPanel";
            this.CustDelMainPanel.Size = new System.Drawing.Size(192, 26);
            this.CustDelMainPanel.TabIndex = 84;
            // 
            // rdbDeliveryNonNeg
            // 
            this.rdbDeliveryNonNeg.AutoSize = true;
            this.rdbDeliveryNonNeg.Location = new System.Drawing.Point(5, 5);
            this.rdbDeliveryNonNeg.Name = "rdbDeliveryNonNeg";
            this.rdbDeliveryNonNeg.Size = new System.Drawing.Size(102, 17);
            this.rdbDeliveryNonNeg.TabIndex = 80;
            this.rdbDeliveryNonNeg.Text = "Non -Negotiable";
            this.rdbDeliveryNonNeg.UseVisualStyleBackColor = true;
            this.rdbDeliveryNonNeg.CheckedChanged += new System.EventHandler(this.rdbDeliveryNonNeg_CheckedChanged);
            // 
            // rdbDeliveryNeg
            // 
            this.rdbDeliveryNeg.AutoSize = true;
            this.rdbDeliveryNeg.Checked = true;
            this.rdbDeliveryNeg.Location = new System.Drawing.Point(113, 5);
            this.rdbDeliveryNeg.Name = "rdbDeliveryNeg";
            this.rdbDeliveryNeg.Size = new System.Drawing.Size(76, 17);
            this.rdbDeliveryNeg.TabIndex = 81;
            this.rdbDeliveryNeg.TabStop = true;
            this.rdbDeliveryNeg.Text = "Negotiable";
            this.rdbDeliveryNeg.UseVisualStyleBackColor = true;
            // 
            // lblDelivery
            // 
            this.lblDelivery.AutoSize = true;
            this.lblDelivery.Location = new System.Drawing.Point(3, 53);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(151, 13);
            this.lblDelivery.TabIndex = 83;
            this.lblDelivery.Text = "Customer delivery  requirement";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(332, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 19);
            this.label2.TabIndex = 131;
            this.label2.Text = "Additional Details";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PQAF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(194)))), ((int)(((byte)(232)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(869, 521);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtSpRemarks);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.natureEnqPanel);
            this.Controls.Add(this.lblNatureEnq);
            this.Controls.Add(this.txtEnqRefDate);
            this.Controls.Add(this.lblEnqRef);
            this.Controls.Add(this.txtProjName);
            this.Controls.Add(this.lblProjName);
            this.Controls.Add(this.btnPMChelp);
            this.Controls.Add(this.txtPMC);
            this.Controls.Add(this.lblPMC);
            this.Controls.Add(this.btnCustHelp);
            this.Controls.Add(this.txtCustName);
            this.Controls.Add(this.lblCustmer);
            this.Controls.Add(this.txtRegRef);
            this.Controls.Add(this.lblRgnRef);
            this.Controls.Add(this.cmbRegName);
            this.Controls.Add(this.lblregName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.panel12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(140, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PQAF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PQAF";
            this.Activated += new System.EventHandler(this.PQAF_Activated);
            this.Load += new System.EventHandler(this.PQAF_Load);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panelQty.ResumeLayout(false);
            this.panelQty.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.natureEnqPanel.ResumeLayout(false);
            this.natureEnqPanel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.section1.ResumeLayout(false);
            this.section1.PerformLayout();
            this.natureReqPanel.ResumeLayout(false);
            this.natureReqPanel.PerformLayout();
            this.contractrPanel.ResumeLayout(false);
            this.contractrPanel.PerformLayout();
            this.section2.ResumeLayout(false);
            this.section2.PerformLayout();
            this.specifyPanel.ResumeLayout(false);
            this.specifyPanel.PerformLayout();
            this.CompetetrPanel.ResumeLayout(false);
            this.CompetetrPanel.PerformLayout();
            this.chancePanel.ResumeLayout(false);
            this.chancePanel.PerformLayout();
            this.section3.ResumeLayout(false);
            this.section3.PerformLayout();
            this.SentReasonPanel.ResumeLayout(false);
            this.SentReasonPanel.PerformLayout();
            this.sentPanel.ResumeLayout(false);
            this.sentPanel.PerformLayout();
            this.creditPanel.ResumeLayout(false);
            this.creditPanel.PerformLayout();
            this.orederDecidePanel.ResumeLayout(false);
            this.orederDecidePanel.PerformLayout();
            this.pricingPanel.ResumeLayout(false);
            this.pricingPanel.PerformLayout();
            this.pricingMainPanel.ResumeLayout(false);
            this.pricingMainPanel.PerformLayout();
            this.DeliveryPanel.ResumeLayout(false);
            this.DeliveryPanel.PerformLayout();
            this.CustDelMainPanel.ResumeLayout(false);
            this.CustDelMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbRegName;
        private System.Windows.Forms.Label lblregName;
        private System.Windows.Forms.TextBox txtRegRef;
        private System.Windows.Forms.Label lblRgnRef;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.Label lblCustmer;
        private System.Windows.Forms.Button btnCustHelp;
        private System.Windows.Forms.TextBox txtPMC;
        private System.Windows.Forms.Label lblPMC;
        private System.Windows.Forms.Button btnPMChelp;
        private System.Windows.Forms.TextBox txtProjName;
        private System.Windows.Forms.Label lblProjName;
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
        private System.Windows.Forms.TextBox txtEnqRefDate;
        private System.Windows.Forms.Label lblEnqRef;
        private System.Windows.Forms.Panel natureEnqPanel;
        private System.Windows.Forms.RadioButton rdbBudgetary;
        private System.Windows.Forms.RadioButton rdbFirm;
        private System.Windows.Forms.Label lblNatureEnq;
        private System.Windows.Forms.TextBox txtForwrdBy;
        private System.Windows.Forms.Label lblForwdBy;
        private System.Windows.Forms.DateTimePicker dtpForwdOn;
        private System.Windows.Forms.Label lblForwdOn;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtSpRemarks;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage section1;
        private System.Windows.Forms.TabPage section2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProjLicensor;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Panel contractrPanel;
        private System.Windows.Forms.RadioButton rdbLSTK;
        private System.Windows.Forms.RadioButton rdbEPC;
        private System.Windows.Forms.Label lblContract;
        private System.Windows.Forms.Label lblDuedate;
        private System.Windows.Forms.Panel natureReqPanel;
        private System.Windows.Forms.CheckBox chkOtherValves;
        private System.Windows.Forms.CheckBox chkMILvalves;
        private System.Windows.Forms.CheckBox chkProj;
        private System.Windows.Forms.Label lblnatureReq;
        private System.Windows.Forms.Panel chancePanel;
        private System.Windows.Forms.RadioButton rdbJudgeSure;
        private System.Windows.Forms.RadioButton rdbJudgeExcellent;
        private System.Windows.Forms.RadioButton rdbJudgeRemote;
        private System.Windows.Forms.RadioButton rdbJudgePoor;
        private System.Windows.Forms.RadioButton rdbJudgeGood;
        private System.Windows.Forms.RadioButton rdbJudgeFair;
        private System.Windows.Forms.Label lblMILChance;
        private System.Windows.Forms.Panel CompetetrPanel;
        private System.Windows.Forms.CheckBox chkDembla;
        private System.Windows.Forms.CheckBox chkKoso;
        private System.Windows.Forms.CheckBox chkSpecifyOthers;
        private System.Windows.Forms.CheckBox chkArca;
        private System.Windows.Forms.CheckBox chkSevern;
        private System.Windows.Forms.CheckBox chkIL;
        private System.Windows.Forms.CheckBox chkFlowserve;
        private System.Windows.Forms.CheckBox chkFisher;
        private System.Windows.Forms.CheckBox chkDresser;
        private System.Windows.Forms.CheckBox chkIntrol;
        private System.Windows.Forms.CheckBox chkRK;
        private System.Windows.Forms.CheckBox chkCCI;
        private System.Windows.Forms.Label lblCompetetor;
        private System.Windows.Forms.Panel specifyPanel;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.TextBox txtSpecifyOther;
        private System.Windows.Forms.TabPage section3;
        private System.Windows.Forms.Panel CustDelMainPanel;
        private System.Windows.Forms.RadioButton rdbDeliveryNonNeg;
        private System.Windows.Forms.RadioButton rdbDeliveryNeg;
        private System.Windows.Forms.Label lblDelivery;
        private System.Windows.Forms.Panel DeliveryPanel;
        private System.Windows.Forms.Label lblMaxDelivryPeriod;
        private System.Windows.Forms.TextBox txtDeliveryNonNeg;
        private System.Windows.Forms.Panel pricingMainPanel;
        private System.Windows.Forms.RadioButton rdbPricNonNeg;
        private System.Windows.Forms.RadioButton rdbpricingNeg;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel pricingPanel;
        private System.Windows.Forms.Label lblExtrMargin;
        private System.Windows.Forms.TextBox txtPricingNeg;
        private System.Windows.Forms.Panel orederDecidePanel;
        private System.Windows.Forms.CheckBox chkPrice;
        private System.Windows.Forms.CheckBox chkDelivery;
        private System.Windows.Forms.CheckBox chkTech;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblExpectedDate;
        private System.Windows.Forms.TextBox txtPricing;
        private System.Windows.Forms.Label lblPricing;
        private System.Windows.Forms.TextBox txtPayment;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.Panel creditPanel;
        private System.Windows.Forms.RadioButton rdbCustExcellent;
        private System.Windows.Forms.RadioButton rdbCustRemarks;
        private System.Windows.Forms.RadioButton rdbCustNotSure;
        private System.Windows.Forms.RadioButton rdbCustPoor;
        private System.Windows.Forms.RadioButton rdbCustSatisfactory;
        private System.Windows.Forms.Panel sentPanel;
        private System.Windows.Forms.RadioButton rdbDirect;
        private System.Windows.Forms.RadioButton rdbBranch;
        private System.Windows.Forms.Label lblSent;
        private System.Windows.Forms.Panel SentReasonPanel;
        private System.Windows.Forms.TextBox txtSentReason;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.TextBox txtCustRef;
        private System.Windows.Forms.Label lblCustPref;
        private System.Windows.Forms.ComboBox cmbAvailableParameters;
        private System.Windows.Forms.Label lblAvailableParametr;
        private System.Windows.Forms.ComboBox cmbPartOffer;
        private System.Windows.Forms.Label lblPartOffer;
        private System.Windows.Forms.Panel panelQty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotalEnq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkRepeatMIL;
        private System.Windows.Forms.Button btnReportPQAF;
    }
}
