namespace AlvoTor
{
    partial class DefaultsForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMinDesPress = new System.Windows.Forms.ComboBox();
            this.cmbFlangRating = new System.Windows.Forms.ComboBox();
            this.lblFlangrating = new System.Windows.Forms.Label();
            this.chkBsa = new System.Windows.Forms.CheckBox();
            this.lblMinDesignTemp = new System.Windows.Forms.Label();
            this.txtMinDesignTemp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBodyRating = new System.Windows.Forms.ComboBox();
            this.txtBodyMaterial = new System.Windows.Forms.TextBox();
            this.lblDesignTemp = new System.Windows.Forms.Label();
            this.lblShutPre = new System.Windows.Forms.Label();
            this.lblDesignPre = new System.Windows.Forms.Label();
            this.txtDesTemp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtShutPressure = new System.Windows.Forms.TextBox();
            this.txtDesPressure = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblItemId = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbFaceFinish = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbWeldEnd = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbEndConnChild = new System.Windows.Forms.ComboBox();
            this.cmbClassLeakage = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbEndConnection = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbValvStyle = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtAllSound = new System.Windows.Forms.TextBox();
            this.txtMaxVelocity = new System.Windows.Forms.TextBox();
            this.txtCvOversize = new System.Windows.Forms.TextBox();
            this.txtPrilFl = new System.Windows.Forms.TextBox();
            this.txtPrilKc = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.pnlBodyMatl = new System.Windows.Forms.Panel();
            this.dgvBodyMaterial = new System.Windows.Forms.DataGridView();
            this.btnCancelBody = new System.Windows.Forms.Button();
            this.pnlWeldEndStyle = new System.Windows.Forms.Panel();
            this.txtOutletOd = new System.Windows.Forms.TextBox();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.txtOutletId = new System.Windows.Forms.TextBox();
            this.txtInletOd = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInletId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPipSchOutlet = new System.Windows.Forms.ComboBox();
            this.cmbPipSchInlet = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbLinSzeoutlet = new System.Windows.Forms.ComboBox();
            this.cmbLinSzeInlet = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbLeakage = new System.Windows.Forms.ComboBox();
            this.cmbFlangedEnd = new System.Windows.Forms.ComboBox();
            this.cmbSocketWeld = new System.Windows.Forms.ComboBox();
            this.cmbButtWeld = new System.Windows.Forms.ComboBox();
            this.cmbValvDesign = new System.Windows.Forms.ComboBox();
            this.cmbSizing = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnSaveNext = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lvSizing = new System.Windows.Forms.ListView();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBodyMatl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBodyMaterial)).BeginInit();
            this.pnlWeldEndStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.cmbMinDesPress);
            this.panel6.Controls.Add(this.cmbFlangRating);
            this.panel6.Controls.Add(this.lblFlangrating);
            this.panel6.Controls.Add(this.chkBsa);
            this.panel6.Controls.Add(this.lblMinDesignTemp);
            this.panel6.Controls.Add(this.txtMinDesignTemp);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.cmbBodyRating);
            this.panel6.Controls.Add(this.txtBodyMaterial);
            this.panel6.Controls.Add(this.lblDesignTemp);
            this.panel6.Controls.Add(this.lblShutPre);
            this.panel6.Controls.Add(this.lblDesignPre);
            this.panel6.Controls.Add(this.txtDesTemp);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.txtShutPressure);
            this.panel6.Controls.Add(this.txtDesPressure);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Location = new System.Drawing.Point(67, 360);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(670, 132);
            this.panel6.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 209;
            this.label2.Text = "Min.Design Press.";
            // 
            // cmbMinDesPress
            // 
            this.cmbMinDesPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinDesPress.FormattingEnabled = true;
            this.cmbMinDesPress.Items.AddRange(new object[] {
            "FV",
            ""});
            this.cmbMinDesPress.Location = new System.Drawing.Point(110, 60);
            this.cmbMinDesPress.Name = "cmbMinDesPress";
            this.cmbMinDesPress.Size = new System.Drawing.Size(51, 21);
            this.cmbMinDesPress.TabIndex = 8;
            // 
            // cmbFlangRating
            // 
            this.cmbFlangRating.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbFlangRating.FormattingEnabled = true;
            this.cmbFlangRating.Location = new System.Drawing.Point(461, 69);
            this.cmbFlangRating.Name = "cmbFlangRating";
            this.cmbFlangRating.Size = new System.Drawing.Size(108, 21);
            this.cmbFlangRating.TabIndex = 13;
            this.cmbFlangRating.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFlangRating_KeyDown);
            this.cmbFlangRating.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFlangRating_KeyPress);
            // 
            // lblFlangrating
            // 
            this.lblFlangrating.AutoSize = true;
            this.lblFlangrating.Location = new System.Drawing.Point(344, 71);
            this.lblFlangrating.Name = "lblFlangrating";
            this.lblFlangrating.Size = new System.Drawing.Size(113, 13);
            this.lblFlangrating.TabIndex = 34;
            this.lblFlangrating.Text = "Endconnection Rating";
            // 
            // chkBsa
            // 
            this.chkBsa.AutoSize = true;
            this.chkBsa.Location = new System.Drawing.Point(462, 97);
            this.chkBsa.Name = "chkBsa";
            this.chkBsa.Size = new System.Drawing.Size(96, 17);
            this.chkBsa.TabIndex = 206;
            this.chkBsa.Text = "Body S/A Only";
            this.chkBsa.UseVisualStyleBackColor = true;
            // 
            // lblMinDesignTemp
            // 
            this.lblMinDesignTemp.AutoSize = true;
            this.lblMinDesignTemp.ForeColor = System.Drawing.Color.Blue;
            this.lblMinDesignTemp.Location = new System.Drawing.Point(175, 110);
            this.lblMinDesignTemp.Name = "lblMinDesignTemp";
            this.lblMinDesignTemp.Size = new System.Drawing.Size(26, 13);
            this.lblMinDesignTemp.TabIndex = 32;
            this.lblMinDesignTemp.Text = "Unit";
            // 
            // txtMinDesignTemp
            // 
            this.txtMinDesignTemp.Location = new System.Drawing.Point(110, 107);
            this.txtMinDesignTemp.Name = "txtMinDesignTemp";
            this.txtMinDesignTemp.Size = new System.Drawing.Size(62, 20);
            this.txtMinDesignTemp.TabIndex = 10;
            this.txtMinDesignTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinDesignTemp_KeyDown);
            this.txtMinDesignTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinDesignTemp_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Min Design Temp";
            // 
            // cmbBodyRating
            // 
            this.cmbBodyRating.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbBodyRating.FormattingEnabled = true;
            this.cmbBodyRating.Location = new System.Drawing.Point(461, 44);
            this.cmbBodyRating.Name = "cmbBodyRating";
            this.cmbBodyRating.Size = new System.Drawing.Size(108, 21);
            this.cmbBodyRating.TabIndex = 12;
            this.cmbBodyRating.SelectedIndexChanged += new System.EventHandler(this.cmbBodyRating_SelectedIndexChanged);
            this.cmbBodyRating.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBodyRating_KeyDown);
            // 
            // txtBodyMaterial
            // 
            this.txtBodyMaterial.Location = new System.Drawing.Point(461, 20);
            this.txtBodyMaterial.MaxLength = 50;
            this.txtBodyMaterial.Name = "txtBodyMaterial";
            this.txtBodyMaterial.ReadOnly = true;
            this.txtBodyMaterial.Size = new System.Drawing.Size(191, 20);
            this.txtBodyMaterial.TabIndex = 11;
            this.txtBodyMaterial.TextChanged += new System.EventHandler(this.txtBodyMaterial_TextChanged);
            this.txtBodyMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBodyMaterial_KeyDown);
            this.txtBodyMaterial.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtBodyMaterial_MouseDoubleClick);
            // 
            // lblDesignTemp
            // 
            this.lblDesignTemp.AutoSize = true;
            this.lblDesignTemp.ForeColor = System.Drawing.Color.Blue;
            this.lblDesignTemp.Location = new System.Drawing.Point(175, 85);
            this.lblDesignTemp.Name = "lblDesignTemp";
            this.lblDesignTemp.Size = new System.Drawing.Size(26, 13);
            this.lblDesignTemp.TabIndex = 29;
            this.lblDesignTemp.Text = "Unit";
            // 
            // lblShutPre
            // 
            this.lblShutPre.AutoSize = true;
            this.lblShutPre.ForeColor = System.Drawing.Color.Blue;
            this.lblShutPre.Location = new System.Drawing.Point(175, 18);
            this.lblShutPre.Name = "lblShutPre";
            this.lblShutPre.Size = new System.Drawing.Size(26, 13);
            this.lblShutPre.TabIndex = 28;
            this.lblShutPre.Text = "Unit";
            // 
            // lblDesignPre
            // 
            this.lblDesignPre.AutoSize = true;
            this.lblDesignPre.ForeColor = System.Drawing.Color.Blue;
            this.lblDesignPre.Location = new System.Drawing.Point(175, 42);
            this.lblDesignPre.Name = "lblDesignPre";
            this.lblDesignPre.Size = new System.Drawing.Size(26, 13);
            this.lblDesignPre.TabIndex = 27;
            this.lblDesignPre.Text = "Unit";
            // 
            // txtDesTemp
            // 
            this.txtDesTemp.Location = new System.Drawing.Point(110, 84);
            this.txtDesTemp.Name = "txtDesTemp";
            this.txtDesTemp.Size = new System.Drawing.Size(62, 20);
            this.txtDesTemp.TabIndex = 9;
            this.txtDesTemp.TextChanged += new System.EventHandler(this.txtDesTemp_TextChanged);
            this.txtDesTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesTemp_KeyDown);
            this.txtDesTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesTemp_KeyPress);
            this.txtDesTemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDesTemp_KeyUp);
            this.txtDesTemp.Leave += new System.EventHandler(this.txtDesTemp_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(392, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Body Rating";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 87);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(103, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "Design Temperature";
            // 
            // txtShutPressure
            // 
            this.txtShutPressure.Location = new System.Drawing.Point(110, 15);
            this.txtShutPressure.Name = "txtShutPressure";
            this.txtShutPressure.Size = new System.Drawing.Size(62, 20);
            this.txtShutPressure.TabIndex = 6;
            this.txtShutPressure.TextChanged += new System.EventHandler(this.txtShutPressure_TextChanged);
            this.txtShutPressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShutPressure_KeyDown);
            this.txtShutPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShutPressure_KeyPress);
            // 
            // txtDesPressure
            // 
            this.txtDesPressure.Location = new System.Drawing.Point(110, 38);
            this.txtDesPressure.Name = "txtDesPressure";
            this.txtDesPressure.Size = new System.Drawing.Size(62, 20);
            this.txtDesPressure.TabIndex = 7;
            this.txtDesPressure.TextChanged += new System.EventHandler(this.txtDesPressure_TextChanged);
            this.txtDesPressure.Enter += new System.EventHandler(this.txtDesPressure_Enter);
            this.txtDesPressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesPressure_KeyDown);
            this.txtDesPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesPressure_KeyPress);
            this.txtDesPressure.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDesPressure_KeyUp);
            this.txtDesPressure.Leave += new System.EventHandler(this.txtDesPressure_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "Shut Off Pressure";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "Design Pressure";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(389, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 22;
            this.label42.Text = "Body Material";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(794, 23);
            this.label29.TabIndex = 14;
            this.label29.Text = "Default Form";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.lblItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemId.ForeColor = System.Drawing.Color.White;
            this.lblItemId.Location = new System.Drawing.Point(524, 6);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.Size = new System.Drawing.Size(48, 13);
            this.lblItemId.TabIndex = 21;
            this.lblItemId.Text = "label40";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.LightGray;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(463, 184);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 13);
            this.label19.TabIndex = 29;
            this.label19.Text = "End Conn Dimensions";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.LightGray;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(71, 184);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(117, 13);
            this.label27.TabIndex = 27;
            this.label27.Text = "Basic Valve Details";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.cmbFaceFinish);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.cmbWeldEnd);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.cmbEndConnChild);
            this.panel2.Controls.Add(this.cmbClassLeakage);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.cmbEndConnection);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.cmbValvStyle);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Location = new System.Drawing.Point(67, 193);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(375, 157);
            this.panel2.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Child";
            // 
            // cmbFaceFinish
            // 
            this.cmbFaceFinish.FormattingEnabled = true;
            this.cmbFaceFinish.Location = new System.Drawing.Point(110, 107);
            this.cmbFaceFinish.Name = "cmbFaceFinish";
            this.cmbFaceFinish.Size = new System.Drawing.Size(138, 21);
            this.cmbFaceFinish.TabIndex = 5;
            this.cmbFaceFinish.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFaceFinish_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Face Finish";
            // 
            // cmbWeldEnd
            // 
            this.cmbWeldEnd.Enabled = false;
            this.cmbWeldEnd.FormattingEnabled = true;
            this.cmbWeldEnd.Location = new System.Drawing.Point(195, 126);
            this.cmbWeldEnd.Name = "cmbWeldEnd";
            this.cmbWeldEnd.Size = new System.Drawing.Size(138, 21);
            this.cmbWeldEnd.TabIndex = 4;
            this.cmbWeldEnd.Visible = false;
            this.cmbWeldEnd.SelectedIndexChanged += new System.EventHandler(this.cmbWeldEnd_SelectedIndexChanged);
            this.cmbWeldEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbWeldEnd_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(260, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 13);
            this.label21.TabIndex = 31;
            this.label21.Text = "Weld end Style";
            this.label21.Visible = false;
            // 
            // cmbEndConnChild
            // 
            this.cmbEndConnChild.DropDownWidth = 200;
            this.cmbEndConnChild.FormattingEnabled = true;
            this.cmbEndConnChild.Location = new System.Drawing.Point(110, 82);
            this.cmbEndConnChild.Name = "cmbEndConnChild";
            this.cmbEndConnChild.Size = new System.Drawing.Size(223, 21);
            this.cmbEndConnChild.TabIndex = 3;
            this.cmbEndConnChild.SelectedIndexChanged += new System.EventHandler(this.cmbEndConnChild_SelectedIndexChanged);
            this.cmbEndConnChild.Click += new System.EventHandler(this.cmbEndConnChild_Click);
            this.cmbEndConnChild.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEndConnChild_KeyDown);
            // 
            // cmbClassLeakage
            // 
            this.cmbClassLeakage.FormattingEnabled = true;
            this.cmbClassLeakage.Location = new System.Drawing.Point(110, 34);
            this.cmbClassLeakage.Name = "cmbClassLeakage";
            this.cmbClassLeakage.Size = new System.Drawing.Size(52, 21);
            this.cmbClassLeakage.TabIndex = 1;
            this.cmbClassLeakage.SelectedIndexChanged += new System.EventHandler(this.cmbClassLeakage_SelectedIndexChanged);
            this.cmbClassLeakage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbClassLeakage_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "Class Leakage";
            // 
            // cmbEndConnection
            // 
            this.cmbEndConnection.FormattingEnabled = true;
            this.cmbEndConnection.Location = new System.Drawing.Point(110, 57);
            this.cmbEndConnection.Name = "cmbEndConnection";
            this.cmbEndConnection.Size = new System.Drawing.Size(138, 21);
            this.cmbEndConnection.TabIndex = 2;
            this.cmbEndConnection.SelectedIndexChanged += new System.EventHandler(this.cmbEndConnection_SelectedIndexChanged);
            this.cmbEndConnection.Click += new System.EventHandler(this.cmbEndConnection_Click);
            this.cmbEndConnection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEndConnection_KeyDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 61);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(83, 13);
            this.label40.TabIndex = 26;
            this.label40.Text = "End Connection";
            // 
            // cmbValvStyle
            // 
            this.cmbValvStyle.FormattingEnabled = true;
            this.cmbValvStyle.Location = new System.Drawing.Point(110, 12);
            this.cmbValvStyle.Name = "cmbValvStyle";
            this.cmbValvStyle.Size = new System.Drawing.Size(138, 21);
            this.cmbValvStyle.TabIndex = 0;
            this.cmbValvStyle.SelectedIndexChanged += new System.EventHandler(this.cmbValvStyle_SelectedIndexChanged);
            this.cmbValvStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValvStyle_KeyDown);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 15);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 24;
            this.label41.Text = "Valve Style";
            // 
            // txtAllSound
            // 
            this.txtAllSound.Location = new System.Drawing.Point(125, 107);
            this.txtAllSound.Name = "txtAllSound";
            this.txtAllSound.ReadOnly = true;
            this.txtAllSound.Size = new System.Drawing.Size(62, 20);
            this.txtAllSound.TabIndex = 38;
            // 
            // txtMaxVelocity
            // 
            this.txtMaxVelocity.Location = new System.Drawing.Point(125, 86);
            this.txtMaxVelocity.Name = "txtMaxVelocity";
            this.txtMaxVelocity.ReadOnly = true;
            this.txtMaxVelocity.Size = new System.Drawing.Size(62, 20);
            this.txtMaxVelocity.TabIndex = 37;
            // 
            // txtCvOversize
            // 
            this.txtCvOversize.Location = new System.Drawing.Point(125, 65);
            this.txtCvOversize.Name = "txtCvOversize";
            this.txtCvOversize.ReadOnly = true;
            this.txtCvOversize.Size = new System.Drawing.Size(62, 20);
            this.txtCvOversize.TabIndex = 36;
            // 
            // txtPrilFl
            // 
            this.txtPrilFl.Location = new System.Drawing.Point(125, 44);
            this.txtPrilFl.Name = "txtPrilFl";
            this.txtPrilFl.Size = new System.Drawing.Size(62, 20);
            this.txtPrilFl.TabIndex = 35;
            this.txtPrilFl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrilFl_KeyPress);
            // 
            // txtPrilKc
            // 
            this.txtPrilKc.Location = new System.Drawing.Point(125, 23);
            this.txtPrilKc.Name = "txtPrilKc";
            this.txtPrilKc.ReadOnly = true;
            this.txtPrilKc.Size = new System.Drawing.Size(62, 20);
            this.txtPrilKc.TabIndex = 34;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(7, 110);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(115, 13);
            this.label44.TabIndex = 33;
            this.label44.Text = "Allowable Sound Level";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 89);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 32;
            this.label45.Text = "Maximum velocity";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(7, 68);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(99, 13);
            this.label46.TabIndex = 31;
            this.label46.Text = "Cv Over Size factor";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(7, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 13);
            this.label47.TabIndex = 30;
            this.label47.Text = "Priliminary FL";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(7, 27);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(73, 13);
            this.label48.TabIndex = 29;
            this.label48.Text = "Preliminary Kc";
            // 
            // pnlBodyMatl
            // 
            this.pnlBodyMatl.Controls.Add(this.dgvBodyMaterial);
            this.pnlBodyMatl.Controls.Add(this.btnCancelBody);
            this.pnlBodyMatl.Location = new System.Drawing.Point(544, 183);
            this.pnlBodyMatl.Name = "pnlBodyMatl";
            this.pnlBodyMatl.Size = new System.Drawing.Size(193, 166);
            this.pnlBodyMatl.TabIndex = 36;
            this.pnlBodyMatl.Visible = false;
            // 
            // dgvBodyMaterial
            // 
            this.dgvBodyMaterial.AllowUserToAddRows = false;
            this.dgvBodyMaterial.AllowUserToDeleteRows = false;
            this.dgvBodyMaterial.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvBodyMaterial.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.CadetBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBodyMaterial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBodyMaterial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBodyMaterial.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBodyMaterial.EnableHeadersVisualStyles = false;
            this.dgvBodyMaterial.GridColor = System.Drawing.Color.CadetBlue;
            this.dgvBodyMaterial.Location = new System.Drawing.Point(6, 6);
            this.dgvBodyMaterial.Name = "dgvBodyMaterial";
            this.dgvBodyMaterial.ReadOnly = true;
            this.dgvBodyMaterial.RowHeadersVisible = false;
            this.dgvBodyMaterial.Size = new System.Drawing.Size(642, 153);
            this.dgvBodyMaterial.TabIndex = 32;
            this.dgvBodyMaterial.Visible = false;
            this.dgvBodyMaterial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBodyMaterial_CellClick);
            this.dgvBodyMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBodyMaterial_KeyDown);
            // 
            // btnCancelBody
            // 
            this.btnCancelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCancelBody.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancelBody.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnCancelBody.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelBody.ForeColor = System.Drawing.Color.White;
            this.btnCancelBody.Location = new System.Drawing.Point(647, 5);
            this.btnCancelBody.Name = "btnCancelBody";
            this.btnCancelBody.Size = new System.Drawing.Size(23, 23);
            this.btnCancelBody.TabIndex = 33;
            this.btnCancelBody.Text = "X";
            this.btnCancelBody.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancelBody.UseVisualStyleBackColor = false;
            this.btnCancelBody.Click += new System.EventHandler(this.btnCancelBody_Click);
            // 
            // pnlWeldEndStyle
            // 
            this.pnlWeldEndStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlWeldEndStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWeldEndStyle.Controls.Add(this.txtOutletOd);
            this.pnlWeldEndStyle.Controls.Add(this.chkCustom);
            this.pnlWeldEndStyle.Controls.Add(this.txtOutletId);
            this.pnlWeldEndStyle.Controls.Add(this.txtInletOd);
            this.pnlWeldEndStyle.Controls.Add(this.label10);
            this.pnlWeldEndStyle.Controls.Add(this.txtInletId);
            this.pnlWeldEndStyle.Controls.Add(this.label9);
            this.pnlWeldEndStyle.Controls.Add(this.cmbPipSchOutlet);
            this.pnlWeldEndStyle.Controls.Add(this.cmbPipSchInlet);
            this.pnlWeldEndStyle.Controls.Add(this.label8);
            this.pnlWeldEndStyle.Controls.Add(this.cmbLinSzeoutlet);
            this.pnlWeldEndStyle.Controls.Add(this.cmbLinSzeInlet);
            this.pnlWeldEndStyle.Controls.Add(this.label6);
            this.pnlWeldEndStyle.Controls.Add(this.label7);
            this.pnlWeldEndStyle.Controls.Add(this.label5);
            this.pnlWeldEndStyle.Controls.Add(this.label4);
            this.pnlWeldEndStyle.Controls.Add(this.label53);
            this.pnlWeldEndStyle.Controls.Add(this.label54);
            this.pnlWeldEndStyle.Location = new System.Drawing.Point(449, 193);
            this.pnlWeldEndStyle.Name = "pnlWeldEndStyle";
            this.pnlWeldEndStyle.Size = new System.Drawing.Size(287, 157);
            this.pnlWeldEndStyle.TabIndex = 28;
            // 
            // txtOutletOd
            // 
            this.txtOutletOd.Location = new System.Drawing.Point(185, 126);
            this.txtOutletOd.Name = "txtOutletOd";
            this.txtOutletOd.Size = new System.Drawing.Size(75, 20);
            this.txtOutletOd.TabIndex = 24;
            // 
            // chkCustom
            // 
            this.chkCustom.AutoSize = true;
            this.chkCustom.Enabled = false;
            this.chkCustom.ForeColor = System.Drawing.Color.Red;
            this.chkCustom.Location = new System.Drawing.Point(15, 82);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Size = new System.Drawing.Size(106, 17);
            this.chkCustom.TabIndex = 232;
            this.chkCustom.Text = "Customise(Id,Od)";
            this.chkCustom.UseVisualStyleBackColor = true;
            this.chkCustom.CheckedChanged += new System.EventHandler(this.chkCustom_CheckedChanged);
            // 
            // txtOutletId
            // 
            this.txtOutletId.Location = new System.Drawing.Point(185, 103);
            this.txtOutletId.Name = "txtOutletId";
            this.txtOutletId.Size = new System.Drawing.Size(75, 20);
            this.txtOutletId.TabIndex = 22;
            // 
            // txtInletOd
            // 
            this.txtInletOd.Location = new System.Drawing.Point(94, 126);
            this.txtInletOd.Name = "txtInletOd";
            this.txtInletOd.Size = new System.Drawing.Size(78, 20);
            this.txtInletOd.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(261, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 13);
            this.label10.TabIndex = 231;
            this.label10.Text = "mm";
            // 
            // txtInletId
            // 
            this.txtInletId.Location = new System.Drawing.Point(94, 103);
            this.txtInletId.Name = "txtInletId";
            this.txtInletId.Size = new System.Drawing.Size(78, 20);
            this.txtInletId.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(261, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 230;
            this.label9.Text = "mm";
            // 
            // cmbPipSchOutlet
            // 
            this.cmbPipSchOutlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipSchOutlet.FormattingEnabled = true;
            this.cmbPipSchOutlet.Location = new System.Drawing.Point(185, 57);
            this.cmbPipSchOutlet.Name = "cmbPipSchOutlet";
            this.cmbPipSchOutlet.Size = new System.Drawing.Size(75, 21);
            this.cmbPipSchOutlet.TabIndex = 226;
            this.cmbPipSchOutlet.SelectedIndexChanged += new System.EventHandler(this.cmbPipSchOutlet_SelectedIndexChanged);
            // 
            // cmbPipSchInlet
            // 
            this.cmbPipSchInlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipSchInlet.FormattingEnabled = true;
            this.cmbPipSchInlet.Location = new System.Drawing.Point(94, 56);
            this.cmbPipSchInlet.Name = "cmbPipSchInlet";
            this.cmbPipSchInlet.Size = new System.Drawing.Size(78, 21);
            this.cmbPipSchInlet.TabIndex = 225;
            this.cmbPipSchInlet.SelectedIndexChanged += new System.EventHandler(this.cmbPipSchInlet_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(266, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 229;
            this.label8.Text = "In";
            // 
            // cmbLinSzeoutlet
            // 
            this.cmbLinSzeoutlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinSzeoutlet.FormattingEnabled = true;
            this.cmbLinSzeoutlet.Location = new System.Drawing.Point(185, 33);
            this.cmbLinSzeoutlet.Name = "cmbLinSzeoutlet";
            this.cmbLinSzeoutlet.Size = new System.Drawing.Size(75, 21);
            this.cmbLinSzeoutlet.TabIndex = 224;
            this.cmbLinSzeoutlet.SelectedIndexChanged += new System.EventHandler(this.cmbLinSzeoutlet_SelectedIndexChanged);
            // 
            // cmbLinSzeInlet
            // 
            this.cmbLinSzeInlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinSzeInlet.FormattingEnabled = true;
            this.cmbLinSzeInlet.ItemHeight = 13;
            this.cmbLinSzeInlet.Location = new System.Drawing.Point(94, 32);
            this.cmbLinSzeInlet.Name = "cmbLinSzeInlet";
            this.cmbLinSzeInlet.Size = new System.Drawing.Size(78, 21);
            this.cmbLinSzeInlet.TabIndex = 223;
            this.cmbLinSzeInlet.SelectedIndexChanged += new System.EventHandler(this.cmbLinSzeInlet_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 228;
            this.label6.Text = " Schedule";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 227;
            this.label7.Text = " Size";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(196, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Outlet";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(108, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Inlet";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(11, 132);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(24, 13);
            this.label53.TabIndex = 21;
            this.label53.Text = " Od";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(11, 109);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(19, 13);
            this.label54.TabIndex = 19;
            this.label54.Text = " Id";
            // 
            // cmbLeakage
            // 
            this.cmbLeakage.Enabled = false;
            this.cmbLeakage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbLeakage.FormattingEnabled = true;
            this.cmbLeakage.Location = new System.Drawing.Point(112, 125);
            this.cmbLeakage.Name = "cmbLeakage";
            this.cmbLeakage.Size = new System.Drawing.Size(137, 21);
            this.cmbLeakage.TabIndex = 29;
            this.cmbLeakage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLeakage_KeyDown);
            // 
            // cmbFlangedEnd
            // 
            this.cmbFlangedEnd.Enabled = false;
            this.cmbFlangedEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbFlangedEnd.FormattingEnabled = true;
            this.cmbFlangedEnd.Location = new System.Drawing.Point(112, 102);
            this.cmbFlangedEnd.Name = "cmbFlangedEnd";
            this.cmbFlangedEnd.Size = new System.Drawing.Size(137, 21);
            this.cmbFlangedEnd.TabIndex = 28;
            this.cmbFlangedEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFlangedEnd_KeyDown);
            // 
            // cmbSocketWeld
            // 
            this.cmbSocketWeld.Enabled = false;
            this.cmbSocketWeld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbSocketWeld.FormattingEnabled = true;
            this.cmbSocketWeld.Location = new System.Drawing.Point(112, 79);
            this.cmbSocketWeld.Name = "cmbSocketWeld";
            this.cmbSocketWeld.Size = new System.Drawing.Size(137, 21);
            this.cmbSocketWeld.TabIndex = 27;
            this.cmbSocketWeld.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSocketWeld_KeyDown);
            // 
            // cmbButtWeld
            // 
            this.cmbButtWeld.Enabled = false;
            this.cmbButtWeld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbButtWeld.FormattingEnabled = true;
            this.cmbButtWeld.Location = new System.Drawing.Point(112, 56);
            this.cmbButtWeld.Name = "cmbButtWeld";
            this.cmbButtWeld.Size = new System.Drawing.Size(137, 21);
            this.cmbButtWeld.TabIndex = 26;
            this.cmbButtWeld.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbButtWeld_KeyDown);
            // 
            // cmbValvDesign
            // 
            this.cmbValvDesign.Enabled = false;
            this.cmbValvDesign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbValvDesign.FormattingEnabled = true;
            this.cmbValvDesign.Location = new System.Drawing.Point(112, 33);
            this.cmbValvDesign.Name = "cmbValvDesign";
            this.cmbValvDesign.Size = new System.Drawing.Size(138, 21);
            this.cmbValvDesign.TabIndex = 25;
            // 
            // cmbSizing
            // 
            this.cmbSizing.Enabled = false;
            this.cmbSizing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbSizing.FormattingEnabled = true;
            this.cmbSizing.Location = new System.Drawing.Point(112, 10);
            this.cmbSizing.Name = "cmbSizing";
            this.cmbSizing.Size = new System.Drawing.Size(137, 21);
            this.cmbSizing.TabIndex = 24;
            this.cmbSizing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSizing_KeyDown);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(7, 130);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(77, 13);
            this.label55.TabIndex = 23;
            this.label55.Text = "Leakage Class";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(9, 107);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(67, 13);
            this.label56.TabIndex = 22;
            this.label56.Text = "Flanged End";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(7, 84);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(91, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "Socket Weld End";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 61);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 13);
            this.label58.TabIndex = 20;
            this.label58.Text = "Butt Weld End";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 38);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 19;
            this.label59.Text = "Valve Design";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(7, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(35, 13);
            this.label60.TabIndex = 18;
            this.label60.Text = "Sizing";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox2.Controls.Add(this.txtAllSound);
            this.groupBox2.Controls.Add(this.txtMaxVelocity);
            this.groupBox2.Controls.Add(this.txtCvOversize);
            this.groupBox2.Controls.Add(this.txtPrilFl);
            this.groupBox2.Controls.Add(this.txtPrilKc);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Location = new System.Drawing.Point(449, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 159);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Calculation Constants";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox1.Controls.Add(this.cmbLeakage);
            this.groupBox1.Controls.Add(this.cmbFlangedEnd);
            this.groupBox1.Controls.Add(this.cmbSizing);
            this.groupBox1.Controls.Add(this.cmbSocketWeld);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.cmbButtWeld);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.cmbValvDesign);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Location = new System.Drawing.Point(67, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 158);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valve Standards";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnClose);
            this.panel7.Controls.Add(this.btnNext);
            this.panel7.Controls.Add(this.btnSaveNext);
            this.panel7.Controls.Add(this.btnSave);
            this.panel7.Location = new System.Drawing.Point(620, 493);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(117, 29);
            this.panel7.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(60, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.LightGray;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(116, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(51, 23);
            this.btnNext.TabIndex = 13;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSaveNext
            // 
            this.btnSaveNext.BackColor = System.Drawing.Color.LightGray;
            this.btnSaveNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnSaveNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveNext.ForeColor = System.Drawing.Color.Black;
            this.btnSaveNext.Location = new System.Drawing.Point(4, 2);
            this.btnSaveNext.Name = "btnSaveNext";
            this.btnSaveNext.Size = new System.Drawing.Size(51, 23);
            this.btnSaveNext.TabIndex = 14;
            this.btnSaveNext.Text = "Save";
            this.btnSaveNext.UseVisualStyleBackColor = false;
            this.btnSaveNext.Click += new System.EventHandler(this.btnSaveNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(70, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Basic Design Values";
            // 
            // lvSizing
            // 
            this.lvSizing.AutoArrange = false;
            this.lvSizing.CheckBoxes = true;
            this.lvSizing.GridLines = true;
            this.lvSizing.Location = new System.Drawing.Point(6, 42);
            this.lvSizing.Name = "lvSizing";
            this.lvSizing.ShowGroups = false;
            this.lvSizing.Size = new System.Drawing.Size(55, 65);
            this.lvSizing.TabIndex = 312;
            this.lvSizing.UseCompatibleStateImageBehavior = false;
            this.lvSizing.View = System.Windows.Forms.View.List;
            this.lvSizing.Visible = false;
            // 
            // DefaultsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(794, 524);
            this.ControlBox = false;
            this.Controls.Add(this.lvSizing);
            this.Controls.Add(this.pnlBodyMatl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblItemId);
            this.Controls.Add(this.pnlWeldEndStyle);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.panel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(220, 0);
            this.Name = "DefaultsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DefaultsForm_FormClosed);
            this.Load += new System.EventHandler(this.DefaultsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefaultsForm_KeyDown);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBodyMatl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBodyMaterial)).EndInit();
            this.pnlWeldEndStyle.ResumeLayout(false);
            this.pnlWeldEndStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtDesTemp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtShutPressure;
        private System.Windows.Forms.TextBox txtDesPressure;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblDesignTemp;
        private System.Windows.Forms.Label lblShutPre;
        private System.Windows.Forms.Label lblDesignPre;
        private System.Windows.Forms.Label lblItemId;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtBodyMaterial;
        private System.Windows.Forms.ComboBox cmbFaceFinish;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbWeldEnd;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbEndConnChild;
        private System.Windows.Forms.ComboBox cmbClassLeakage;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbEndConnection;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbValvStyle;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtAllSound;
        private System.Windows.Forms.TextBox txtMaxVelocity;
        private System.Windows.Forms.TextBox txtCvOversize;
        private System.Windows.Forms.TextBox txtPrilFl;
        private System.Windows.Forms.TextBox txtPrilKc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel pnlWeldEndStyle;
        private System.Windows.Forms.TextBox txtOutletOd;
        private System.Windows.Forms.TextBox txtOutletId;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtInletOd;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtInletId;
        private System.Windows.Forms.ComboBox cmbLeakage;
        private System.Windows.Forms.ComboBox cmbFlangedEnd;
        private System.Windows.Forms.ComboBox cmbSocketWeld;
        private System.Windows.Forms.ComboBox cmbButtWeld;
        private System.Windows.Forms.ComboBox cmbValvDesign;
        private System.Windows.Forms.ComboBox cmbSizing;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cmbBodyRating;
        private System.Windows.Forms.Panel pnlBodyMatl;
        private System.Windows.Forms.DataGridView dgvBodyMaterial;
        private System.Windows.Forms.Button btnCancelBody;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnSaveNext;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMinDesignTemp;
        private System.Windows.Forms.TextBox txtMinDesignTemp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkBsa;
        private System.Windows.Forms.ComboBox cmbFlangRating;
        private System.Windows.Forms.Label lblFlangrating;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMinDesPress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkCustom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPipSchOutlet;
        private System.Windows.Forms.ComboBox cmbPipSchInlet;
        private System.Windows.Forms.ComboBox cmbLinSzeoutlet;
        private System.Windows.Forms.ComboBox cmbLinSzeInlet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView lvSizing;
        private System.Windows.Forms.Label label11;
    }
}
