using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class ActuatorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; handlers are wired here, so renaming one requires updating
        /// both sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbActuatrType = new System.Windows.Forms.ComboBox();
            this.lblActuatrType = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.cmbActuatrAction = new System.Windows.Forms.ComboBox();
            this.cmbFailPosition = new System.Windows.Forms.ComboBox();
            this.lblFailPosition = new System.Windows.Forms.Label();
            this.lblActuatrAction = new System.Windows.Forms.Label();
            this.lblMOdel = new System.Windows.Forms.Label();
            this.PanelActuatrType = new System.Windows.Forms.Panel();
            this.cmbSeries = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMake = new System.Windows.Forms.ComboBox();
            this.lblMake = new System.Windows.Forms.Label();
            this.cmbHandWheel = new System.Windows.Forms.ComboBox();
            this.cmbTubingMaterial = new System.Windows.Forms.ComboBox();
            this.cmbTubingSize = new System.Windows.Forms.ComboBox();
            this.lblHWmodel = new System.Windows.Forms.Label();
            this.lblTubeMaterial = new System.Windows.Forms.Label();
            this.lblTubingSize = new System.Windows.Forms.Label();
            this.lblHandWheel = new System.Windows.Forms.Label();
            this.panelTubing = new System.Windows.Forms.Panel();
            this.cmbHWmodel = new System.Windows.Forms.ComboBox();
            this.cmbConstruction = new System.Windows.Forms.ComboBox();
            this.lblConstruction = new System.Windows.Forms.Label();
            this.lblOperatnNo = new System.Windows.Forms.Label();
            this.lblBackUp = new System.Windows.Forms.Label();
            this.lblTankMaterial = new System.Windows.Forms.Label();
            this.txtTankSuply = new System.Windows.Forms.TextBox();
            this.lblTankMounting = new System.Windows.Forms.Label();
            this.lblVolTank = new System.Windows.Forms.Label();
            this.lblTankSuply = new System.Windows.Forms.Label();
            this.PanelVolume = new System.Windows.Forms.Panel();
            this.lblBackupDetails = new System.Windows.Forms.Label();
            this.txtBackUpdetails = new System.Windows.Forms.TextBox();
            this.lblVolCapacity = new System.Windows.Forms.Label();
            this.cmbOperationsNo = new System.Windows.Forms.ComboBox();
            this.cmbBackUp = new System.Windows.Forms.ComboBox();
            this.cmbTankMaterial = new System.Windows.Forms.ComboBox();
            this.cmbTankMounting = new System.Windows.Forms.ComboBox();
            this.cmbTankCapacity = new System.Windows.Forms.ComboBox();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.txtShutPressure = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtRatedLevel = new System.Windows.Forms.TextBox();
            this.txtSpringRange = new System.Windows.Forms.TextBox();
            this.lblSpringRange = new System.Windows.Forms.Label();
            this.lblRatedtravel = new System.Windows.Forms.Label();
            this.lblShutOffPressure = new System.Windows.Forms.Label();
            this.panelCalculatnSpecific = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblunitStroke = new System.Windows.Forms.Label();
            this.LstActsize = new System.Windows.Forms.ListBox();
            this.btnActsize = new System.Windows.Forms.Button();
            this.lblunitShuttPressure = new System.Windows.Forms.Label();
            this.txtPioletStroke = new System.Windows.Forms.TextBox();
            this.lblPioletStroke = new System.Windows.Forms.Label();
            this.txtSupplyPre = new System.Windows.Forms.TextBox();
            this.lblSupplyPre = new System.Windows.Forms.Label();
            this.lbPanlCalcSpec = new System.Windows.Forms.Label();
            this.panelCalcShuttPressure = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSupply = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblunitActlimit = new System.Windows.Forms.Label();
            this.txtMaxThrust = new System.Windows.Forms.TextBox();
            this.txtThrustCalculatd = new System.Windows.Forms.TextBox();
            this.txtActuatorLimit = new System.Windows.Forms.TextBox();
            this.lblMaxThrust = new System.Windows.Forms.Label();
            this.lblActuatorLimit = new System.Windows.Forms.Label();
            this.lblThrustCalculatd = new System.Windows.Forms.Label();
            this.txtRequired = new System.Windows.Forms.TextBox();
            this.txtMaxAllowable = new System.Windows.Forms.TextBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblMaxAvailable = new System.Windows.Forms.Label();
            this.lblpanlCalcshutOff = new System.Windows.Forms.Label();
            this.PanlActCalculation = new System.Windows.Forms.Panel();
            this.chkReqThrust = new System.Windows.Forms.CheckBox();
            this.rdbManual = new System.Windows.Forms.RadioButton();
            this.rdbReferTable = new System.Windows.Forms.RadioButton();
            this.rdbAutoSelection = new System.Windows.Forms.RadioButton();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.txtSpecCode = new System.Windows.Forms.TextBox();
            this.lblSpecCode = new System.Windows.Forms.Label();
            this.panelSpecificData = new System.Windows.Forms.Panel();
            this.txtWiringDiagrm = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtElectricThrust = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkIntegralSupply = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCertification = new System.Windows.Forms.TextBox();
            this.txtVoltage2 = new System.Windows.Forms.TextBox();
            this.cmbVoltage2 = new System.Windows.Forms.ComboBox();
            this.lblV = new System.Windows.Forms.Label();
            this.txtVoltage1Hz = new System.Windows.Forms.TextBox();
            this.cmbVoltage1 = new System.Windows.Forms.ComboBox();
            this.cmbInputSignal = new System.Windows.Forms.ComboBox();
            this.btnCertificate = new System.Windows.Forms.Button();
            this.cmbSpaceHeater = new System.Windows.Forms.ComboBox();
            this.cmbTorqSwitch = new System.Windows.Forms.ComboBox();
            this.cmbLS = new System.Windows.Forms.ComboBox();
            this.cmbCableGland = new System.Windows.Forms.ComboBox();
            this.cmbContacts = new System.Windows.Forms.ComboBox();
            this.cmbPosTransmitter = new System.Windows.Forms.ComboBox();
            this.cmbPotentiometer = new System.Windows.Forms.ComboBox();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.lblInputSignal = new System.Windows.Forms.Label();
            this.lblCertification = new System.Windows.Forms.Label();
            this.lblSpaceHeatr = new System.Windows.Forms.Label();
            this.lblTorqSwitch = new System.Windows.Forms.Label();
            this.lblLS = new System.Windows.Forms.Label();
            this.lblCableGland = new System.Windows.Forms.Label();
            this.lblContacts = new System.Windows.Forms.Label();
            this.lblPosTranmitter = new System.Windows.Forms.Label();
            this.lblPotentiometer = new System.Windows.Forms.Label();
            this.lblStarts = new System.Windows.Forms.Label();
            this.cmbStarts = new System.Windows.Forms.ComboBox();
            this.cmbDuty = new System.Windows.Forms.ComboBox();
            this.lblDuty = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.panelPositioner = new System.Windows.Forms.Panel();
            this.cmbMounting = new System.Windows.Forms.ComboBox();
            this.lbMounting = new System.Windows.Forms.Label();
            this.cmbPositioner = new System.Windows.Forms.ComboBox();
            this.lblPositioner = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvSizing = new System.Windows.Forms.ListView();
            this.panelFittingsTubings = new System.Windows.Forms.Panel();
            this.cmbFittingMake = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTubingMake = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblpnlVoltank = new System.Windows.Forms.Label();
            this.cmbVoltankYesNo = new System.Windows.Forms.ComboBox();
            this.lblItemId = new System.Windows.Forms.Label();
            this.PanelActuatrType.SuspendLayout();
            this.panelTubing.SuspendLayout();
            this.PanelVolume.SuspendLayout();
            this.panelCalculatnSpecific.SuspendLayout();
            this.panelCalcShuttPressure.SuspendLayout();
            this.PanlActCalculation.SuspendLayout();
            this.panelSpecificData.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelPositioner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelFittingsTubings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbActuatrType
            // 
            this.cmbActuatrType.FormattingEnabled = true;
            this.cmbActuatrType.Location = new System.Drawing.Point(93, 33);
            this.cmbActuatrType.Name = "cmbActuatrType";
            this.cmbActuatrType.Size = new System.Drawing.Size(200, 21);
            this.cmbActuatrType.TabIndex = 60;
            this.cmbActuatrType.DropDown += new System.EventHandler(this.cmbActuatrType_DropDown);
            this.cmbActuatrType.SelectedIndexChanged += new System.EventHandler(this.cmbActuatrType_SelectedIndexChanged);
            this.cmbActuatrType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbActuatrType_KeyDown);
            // 
            // lblActuatrType
            // 
            this.lblActuatrType.AutoSize = true;
            this.lblActuatrType.Location = new System.Drawing.Point(7, 33);
            this.lblActuatrType.Name = "lblActuatrType";
            this.lblActuatrType.Size = new System.Drawing.Size(70, 13);
            this.lblActuatrType.TabIndex = 59;
            this.lblActuatrType.Text = "Actuator type";
            // 
            // cmbModel
            // 
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(91, 96);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(142, 21);
            this.cmbModel.TabIndex = 67;
            this.cmbModel.DropDown += new System.EventHandler(this.cmbModel_DropDown);
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbModel_SelectedIndexChanged);
            this.cmbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbModel_KeyDown);
            // 
            // cmbActuatrAction
            // 
            this.cmbActuatrAction.FormattingEnabled = true;
            this.cmbActuatrAction.Location = new System.Drawing.Point(91, 4);
            this.cmbActuatrAction.Name = "cmbActuatrAction";
            this.cmbActuatrAction.Size = new System.Drawing.Size(142, 21);
            this.cmbActuatrAction.TabIndex = 66;
            this.cmbActuatrAction.DropDown += new System.EventHandler(this.cmbActuatrAction_DropDown);
            this.cmbActuatrAction.SelectedIndexChanged += new System.EventHandler(this.cmbActuatrAction_SelectedIndexChanged);
            this.cmbActuatrAction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbActuatrAction_KeyDown);
            // 
            // cmbFailPosition
            // 
            this.cmbFailPosition.FormattingEnabled = true;
            this.cmbFailPosition.Location = new System.Drawing.Point(91, 27);
            this.cmbFailPosition.Name = "cmbFailPosition";
            this.cmbFailPosition.Size = new System.Drawing.Size(142, 21);
            this.cmbFailPosition.TabIndex = 65;
            this.cmbFailPosition.DropDown += new System.EventHandler(this.cmbFailPosition_DropDown);
            this.cmbFailPosition.SelectedIndexChanged += new System.EventHandler(this.cmbFailPosition_SelectedIndexChanged);
            this.cmbFailPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFailPosition_KeyDown);
            // 
            // lblFailPosition
            // 
            this.lblFailPosition.AutoSize = true;
            this.lblFailPosition.Location = new System.Drawing.Point(3, 30);
            this.lblFailPosition.Name = "lblFailPosition";
            this.lblFailPosition.Size = new System.Drawing.Size(78, 13);
            this.lblFailPosition.TabIndex = 62;
            this.lblFailPosition.Text = "Air Fail Position";
            // 
            // lblActuatrAction
            // 
            this.lblActuatrAction.AutoSize = true;
            this.lblActuatrAction.Location = new System.Drawing.Point(2, 8);
            this.lblActuatrAction.Name = "lblActuatrAction";
            this.lblActuatrAction.Size = new System.Drawing.Size(80, 13);
            this.lblActuatrAction.TabIndex = 63;
            this.lblActuatrAction.Text = "Actuator Action";
            // 
            // lblMOdel
            // 
            this.lblMOdel.AutoSize = true;
            this.lblMOdel.Location = new System.Drawing.Point(3, 53);
            this.lblMOdel.Name = "lblMOdel";
            this.lblMOdel.Size = new System.Drawing.Size(39, 13);
            this.lblMOdel.TabIndex = 64;
            this.lblMOdel.Text = " Series";
            // 
            // PanelActuatrType
            // 
            this.PanelActuatrType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelActuatrType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelActuatrType.Controls.Add(this.cmbSeries);
            this.PanelActuatrType.Controls.Add(this.label3);
            this.PanelActuatrType.Controls.Add(this.cmbMake);
            this.PanelActuatrType.Controls.Add(this.lblMake);
            this.PanelActuatrType.Controls.Add(this.cmbActuatrAction);
            this.PanelActuatrType.Controls.Add(this.cmbModel);
            this.PanelActuatrType.Controls.Add(this.lblMOdel);
            this.PanelActuatrType.Controls.Add(this.lblActuatrAction);
            this.PanelActuatrType.Controls.Add(this.cmbFailPosition);
            this.PanelActuatrType.Controls.Add(this.lblFailPosition);
            this.PanelActuatrType.Location = new System.Drawing.Point(2, 55);
            this.PanelActuatrType.Name = "PanelActuatrType";
            this.PanelActuatrType.Size = new System.Drawing.Size(268, 122);
            this.PanelActuatrType.TabIndex = 68;
            // 
            // cmbSeries
            // 
            this.cmbSeries.FormattingEnabled = true;
            this.cmbSeries.Location = new System.Drawing.Point(91, 50);
            this.cmbSeries.Name = "cmbSeries";
            this.cmbSeries.Size = new System.Drawing.Size(142, 21);
            this.cmbSeries.TabIndex = 72;
            this.cmbSeries.DropDown += new System.EventHandler(this.cmbSeries_DropDown);
            this.cmbSeries.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
            this.cmbSeries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSeries_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "Model";
            // 
            // cmbMake
            // 
            this.cmbMake.FormattingEnabled = true;
            this.cmbMake.Location = new System.Drawing.Point(91, 73);
            this.cmbMake.Name = "cmbMake";
            this.cmbMake.Size = new System.Drawing.Size(142, 21);
            this.cmbMake.TabIndex = 70;
            this.cmbMake.DropDown += new System.EventHandler(this.cmbMake_DropDown);
            this.cmbMake.SelectedIndexChanged += new System.EventHandler(this.cmbMake_SelectedIndexChanged);
            this.cmbMake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMake_KeyDown);
            // 
            // lblMake
            // 
            this.lblMake.AutoSize = true;
            this.lblMake.Location = new System.Drawing.Point(2, 76);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new System.Drawing.Size(34, 13);
            this.lblMake.TabIndex = 69;
            this.lblMake.Text = "Make";
            // 
            // cmbHandWheel
            // 
            this.cmbHandWheel.FormattingEnabled = true;
            this.cmbHandWheel.Location = new System.Drawing.Point(91, 56);
            this.cmbHandWheel.Name = "cmbHandWheel";
            this.cmbHandWheel.Size = new System.Drawing.Size(60, 21);
            this.cmbHandWheel.TabIndex = 75;
            this.cmbHandWheel.DropDown += new System.EventHandler(this.cmbHandWheel_DropDown);
            this.cmbHandWheel.SelectedIndexChanged += new System.EventHandler(this.cmbHandWheel_SelectedIndexChanged);
            this.cmbHandWheel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHandWheel_KeyDown);
            // 
            // cmbTubingMaterial
            // 
            this.cmbTubingMaterial.FormattingEnabled = true;
            this.cmbTubingMaterial.Location = new System.Drawing.Point(91, 33);
            this.cmbTubingMaterial.Name = "cmbTubingMaterial";
            this.cmbTubingMaterial.Size = new System.Drawing.Size(135, 21);
            this.cmbTubingMaterial.TabIndex = 74;
            this.cmbTubingMaterial.DropDown += new System.EventHandler(this.cmbTubingMaterial_DropDown);
            this.cmbTubingMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbTubingMaterial_SelectedIndexChanged);
            this.cmbTubingMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTubingMaterial_KeyDown);
            // 
            // cmbTubingSize
            // 
            this.cmbTubingSize.FormattingEnabled = true;
            this.cmbTubingSize.Location = new System.Drawing.Point(91, 10);
            this.cmbTubingSize.Name = "cmbTubingSize";
            this.cmbTubingSize.Size = new System.Drawing.Size(135, 21);
            this.cmbTubingSize.TabIndex = 73;
            this.cmbTubingSize.DropDown += new System.EventHandler(this.cmbTubingSize_DropDown);
            this.cmbTubingSize.SelectedIndexChanged += new System.EventHandler(this.cmbTubingSize_SelectedIndexChanged);
            this.cmbTubingSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTubingSize_KeyDown);
            // 
            // lblHWmodel
            // 
            this.lblHWmodel.AutoSize = true;
            this.lblHWmodel.Location = new System.Drawing.Point(3, 82);
            this.lblHWmodel.Name = "lblHWmodel";
            this.lblHWmodel.Size = new System.Drawing.Size(58, 13);
            this.lblHWmodel.TabIndex = 72;
            this.lblHWmodel.Text = "HW Model";
            // 
            // lblTubeMaterial
            // 
            this.lblTubeMaterial.AutoSize = true;
            this.lblTubeMaterial.Location = new System.Drawing.Point(3, 36);
            this.lblTubeMaterial.Name = "lblTubeMaterial";
            this.lblTubeMaterial.Size = new System.Drawing.Size(80, 13);
            this.lblTubeMaterial.TabIndex = 71;
            this.lblTubeMaterial.Text = "Tubing Material";
            // 
            // lblTubingSize
            // 
            this.lblTubingSize.AutoSize = true;
            this.lblTubingSize.Location = new System.Drawing.Point(3, 13);
            this.lblTubingSize.Name = "lblTubingSize";
            this.lblTubingSize.Size = new System.Drawing.Size(63, 13);
            this.lblTubingSize.TabIndex = 70;
            this.lblTubingSize.Text = "Tubing Size";
            // 
            // lblHandWheel
            // 
            this.lblHandWheel.AutoSize = true;
            this.lblHandWheel.Location = new System.Drawing.Point(3, 59);
            this.lblHandWheel.Name = "lblHandWheel";
            this.lblHandWheel.Size = new System.Drawing.Size(64, 13);
            this.lblHandWheel.TabIndex = 69;
            this.lblHandWheel.Text = "HandWheel";
            // 
            // panelTubing
            // 
            this.panelTubing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelTubing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTubing.Controls.Add(this.cmbHWmodel);
            this.panelTubing.Controls.Add(this.cmbTubingMaterial);
            this.panelTubing.Controls.Add(this.cmbConstruction);
            this.panelTubing.Controls.Add(this.lblConstruction);
            this.panelTubing.Controls.Add(this.cmbHandWheel);
            this.panelTubing.Controls.Add(this.lblHandWheel);
            this.panelTubing.Controls.Add(this.lblTubingSize);
            this.panelTubing.Controls.Add(this.lblHWmodel);
            this.panelTubing.Controls.Add(this.lblTubeMaterial);
            this.panelTubing.Controls.Add(this.cmbTubingSize);
            this.panelTubing.Location = new System.Drawing.Point(2, 194);
            this.panelTubing.Name = "panelTubing";
            this.panelTubing.Size = new System.Drawing.Size(268, 127);
            this.panelTubing.TabIndex = 77;
            // 
            // cmbHWmodel
            // 
            this.cmbHWmodel.FormattingEnabled = true;
            this.cmbHWmodel.Location = new System.Drawing.Point(91, 79);
            this.cmbHWmodel.Name = "cmbHWmodel";
            this.cmbHWmodel.Size = new System.Drawing.Size(135, 21);
            this.cmbHWmodel.TabIndex = 128;
            this.cmbHWmodel.DropDown += new System.EventHandler(this.cmbHWmodel_DropDown);
            this.cmbHWmodel.SelectedIndexChanged += new System.EventHandler(this.cmbHWmodel_SelectedIndexChanged);
            this.cmbHWmodel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbHWmodel_KeyDown);
            // 
            // cmbConstruction
            // 
            this.cmbConstruction.FormattingEnabled = true;
            this.cmbConstruction.Location = new System.Drawing.Point(91, 102);
            this.cmbConstruction.Name = "cmbConstruction";
            this.cmbConstruction.Size = new System.Drawing.Size(171, 21);
            this.cmbConstruction.TabIndex = 127;
            this.cmbConstruction.DropDown += new System.EventHandler(this.cmbConstruction_DropDown);
            this.cmbConstruction.SelectedIndexChanged += new System.EventHandler(this.cmbConstruction_SelectedIndexChanged);
            this.cmbConstruction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbConstruction_KeyDown);
            // 
            // lblConstruction
            // 
            this.lblConstruction.AutoSize = true;
            this.lblConstruction.Location = new System.Drawing.Point(3, 104);
            this.lblConstruction.Name = "lblConstruction";
            this.lblConstruction.Size = new System.Drawing.Size(66, 13);
            this.lblConstruction.TabIndex = 126;
            this.lblConstruction.Text = "Construction";
            // 
            // lblOperatnNo
            // 
            this.lblOperatnNo.AutoSize = true;
            this.lblOperatnNo.Location = new System.Drawing.Point(6, 75);
            this.lblOperatnNo.Name = "lblOperatnNo";
            this.lblOperatnNo.Size = new System.Drawing.Size(87, 13);
            this.lblOperatnNo.TabIndex = 83;
            this.lblOperatnNo.Text = "No of Operations";
            // 
            // lblBackUp
            // 
            this.lblBackUp.AutoSize = true;
            this.lblBackUp.Location = new System.Drawing.Point(5, 98);
            this.lblBackUp.Name = "lblBackUp";
            this.lblBackUp.Size = new System.Drawing.Size(81, 13);
            this.lblBackUp.TabIndex = 82;
            this.lblBackUp.Text = "Backup System";
            // 
            // lblTankMaterial
            // 
            this.lblTankMaterial.AutoSize = true;
            this.lblTankMaterial.Location = new System.Drawing.Point(5, 52);
            this.lblTankMaterial.Name = "lblTankMaterial";
            this.lblTankMaterial.Size = new System.Drawing.Size(44, 13);
            this.lblTankMaterial.TabIndex = 81;
            this.lblTankMaterial.Text = "Material";
            // 
            // txtTankSuply
            // 
            this.txtTankSuply.Location = new System.Drawing.Point(90, 4);
            this.txtTankSuply.Name = "txtTankSuply";
            this.txtTankSuply.Size = new System.Drawing.Size(60, 20);
            this.txtTankSuply.TabIndex = 85;
            this.txtTankSuply.TextChanged += new System.EventHandler(this.txtTankSuply_TextChanged);
            this.txtTankSuply.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTankSuply_KeyPress);
            // 
            // lblTankMounting
            // 
            this.lblTankMounting.AutoSize = true;
            this.lblTankMounting.Location = new System.Drawing.Point(5, 29);
            this.lblTankMounting.Name = "lblTankMounting";
            this.lblTankMounting.Size = new System.Drawing.Size(51, 13);
            this.lblTankMounting.TabIndex = 80;
            this.lblTankMounting.Text = "Mounting";
            // 
            // lblVolTank
            // 
            this.lblVolTank.AutoSize = true;
            this.lblVolTank.Location = new System.Drawing.Point(527, 37);
            this.lblVolTank.Name = "lblVolTank";
            this.lblVolTank.Size = new System.Drawing.Size(70, 13);
            this.lblVolTank.TabIndex = 79;
            this.lblVolTank.Text = "Volume Tank";
            this.lblVolTank.Visible = false;
            // 
            // lblTankSuply
            // 
            this.lblTankSuply.AutoSize = true;
            this.lblTankSuply.Location = new System.Drawing.Point(5, 7);
            this.lblTankSuply.Name = "lblTankSuply";
            this.lblTankSuply.Size = new System.Drawing.Size(42, 13);
            this.lblTankSuply.TabIndex = 78;
            this.lblTankSuply.Text = " Supply";
            // 
            // PanelVolume
            // 
            this.PanelVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelVolume.Controls.Add(this.lblBackupDetails);
            this.PanelVolume.Controls.Add(this.txtBackUpdetails);
            this.PanelVolume.Controls.Add(this.lblVolCapacity);
            this.PanelVolume.Controls.Add(this.cmbOperationsNo);
            this.PanelVolume.Controls.Add(this.cmbBackUp);
            this.PanelVolume.Controls.Add(this.cmbTankMaterial);
            this.PanelVolume.Controls.Add(this.cmbTankMounting);
            this.PanelVolume.Controls.Add(this.cmbTankCapacity);
            this.PanelVolume.Controls.Add(this.txtTankSuply);
            this.PanelVolume.Controls.Add(this.lblOperatnNo);
            this.PanelVolume.Controls.Add(this.lblTankSuply);
            this.PanelVolume.Controls.Add(this.lblTankMounting);
            this.PanelVolume.Controls.Add(this.lblTankMaterial);
            this.PanelVolume.Controls.Add(this.lblBackUp);
            this.PanelVolume.Location = new System.Drawing.Point(388, 56);
            this.PanelVolume.Name = "PanelVolume";
            this.PanelVolume.Size = new System.Drawing.Size(401, 160);
            this.PanelVolume.TabIndex = 91;
            this.PanelVolume.Visible = false;
            // 
            // lblBackupDetails
            // 
            this.lblBackupDetails.AutoSize = true;
            this.lblBackupDetails.Location = new System.Drawing.Point(5, 124);
            this.lblBackupDetails.Name = "lblBackupDetails";
            this.lblBackupDetails.Size = new System.Drawing.Size(79, 13);
            this.lblBackupDetails.TabIndex = 83;
            this.lblBackupDetails.Text = "Backup Details";
            // 
            // txtBackUpdetails
            // 
            this.txtBackUpdetails.Location = new System.Drawing.Point(90, 118);
            this.txtBackUpdetails.Multiline = true;
            this.txtBackUpdetails.Name = "txtBackUpdetails";
            this.txtBackUpdetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBackUpdetails.Size = new System.Drawing.Size(302, 35);
            this.txtBackUpdetails.TabIndex = 114;
            this.txtBackUpdetails.TextChanged += new System.EventHandler(this.txtBackUpdetails_TextChanged);
            this.txtBackUpdetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBackUpdetails_KeyDown);
            // 
            // lblVolCapacity
            // 
            this.lblVolCapacity.AutoSize = true;
            this.lblVolCapacity.Location = new System.Drawing.Point(155, 7);
            this.lblVolCapacity.Name = "lblVolCapacity";
            this.lblVolCapacity.Size = new System.Drawing.Size(48, 13);
            this.lblVolCapacity.TabIndex = 80;
            this.lblVolCapacity.Text = "Capacity";
            // 
            // cmbOperationsNo
            // 
            this.cmbOperationsNo.FormattingEnabled = true;
            this.cmbOperationsNo.Location = new System.Drawing.Point(90, 72);
            this.cmbOperationsNo.Name = "cmbOperationsNo";
            this.cmbOperationsNo.Size = new System.Drawing.Size(60, 21);
            this.cmbOperationsNo.TabIndex = 92;
            this.cmbOperationsNo.DropDown += new System.EventHandler(this.cmbOperationsNo_DropDown);
            this.cmbOperationsNo.SelectedIndexChanged += new System.EventHandler(this.cmbOperationsNo_SelectedIndexChanged);
            this.cmbOperationsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbOperationsNo_KeyDown);
            // 
            // cmbBackUp
            // 
            this.cmbBackUp.FormattingEnabled = true;
            this.cmbBackUp.Location = new System.Drawing.Point(90, 95);
            this.cmbBackUp.Name = "cmbBackUp";
            this.cmbBackUp.Size = new System.Drawing.Size(60, 21);
            this.cmbBackUp.TabIndex = 94;
            this.cmbBackUp.DropDown += new System.EventHandler(this.cmbBackUp_DropDown);
            this.cmbBackUp.SelectedIndexChanged += new System.EventHandler(this.cmbBackUp_SelectedIndexChanged);
            this.cmbBackUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBackUp_KeyDown);
            // 
            // cmbTankMaterial
            // 
            this.cmbTankMaterial.FormattingEnabled = true;
            this.cmbTankMaterial.Location = new System.Drawing.Point(90, 49);
            this.cmbTankMaterial.Name = "cmbTankMaterial";
            this.cmbTankMaterial.Size = new System.Drawing.Size(172, 21);
            this.cmbTankMaterial.TabIndex = 93;
            this.cmbTankMaterial.DropDown += new System.EventHandler(this.cmbTankMaterial_DropDown);
            this.cmbTankMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbTankMaterial_SelectedIndexChanged);
            this.cmbTankMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTankMaterial_KeyDown);
            // 
            // cmbTankMounting
            // 
            this.cmbTankMounting.FormattingEnabled = true;
            this.cmbTankMounting.Location = new System.Drawing.Point(90, 26);
            this.cmbTankMounting.Name = "cmbTankMounting";
            this.cmbTankMounting.Size = new System.Drawing.Size(172, 21);
            this.cmbTankMounting.TabIndex = 92;
            this.cmbTankMounting.DropDown += new System.EventHandler(this.cmbTankMounting_DropDown);
            this.cmbTankMounting.SelectedIndexChanged += new System.EventHandler(this.cmbTankMounting_SelectedIndexChanged);
            this.cmbTankMounting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTankMounting_KeyDown);
            // 
            // cmbTankCapacity
            // 
            this.cmbTankCapacity.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTankCapacity.FormattingEnabled = true;
            this.cmbTankCapacity.Location = new System.Drawing.Point(207, 4);
            this.cmbTankCapacity.Name = "cmbTankCapacity";
            this.cmbTankCapacity.Size = new System.Drawing.Size(55, 21);
            this.cmbTankCapacity.TabIndex = 91;
            this.cmbTankCapacity.DropDown += new System.EventHandler(this.cmbTankCapacity_DropDown);
            this.cmbTankCapacity.SelectedIndexChanged += new System.EventHandler(this.cmbTankCapacity_SelectedIndexChanged);
            this.cmbTankCapacity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTankCapacity_KeyDown);
            // 
            // txtSize
            // 
            this.txtSize.BackColor = System.Drawing.SystemColors.Control;
            this.txtSize.Location = new System.Drawing.Point(91, 35);
            this.txtSize.Name = "txtSize";
            this.txtSize.ReadOnly = true;
            this.txtSize.Size = new System.Drawing.Size(54, 20);
            this.txtSize.TabIndex = 97;
            this.txtSize.TextChanged += new System.EventHandler(this.txtSize_TextChanged);
            // 
            // txtShutPressure
            // 
            this.txtShutPressure.BackColor = System.Drawing.SystemColors.Control;
            this.txtShutPressure.Location = new System.Drawing.Point(91, 79);
            this.txtShutPressure.Name = "txtShutPressure";
            this.txtShutPressure.ReadOnly = true;
            this.txtShutPressure.Size = new System.Drawing.Size(54, 20);
            this.txtShutPressure.TabIndex = 100;
            this.txtShutPressure.TextChanged += new System.EventHandler(this.txtShutPressure_TextChanged);
            this.txtShutPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShutPressure_KeyPress);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(3, 36);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(27, 13);
            this.lblSize.TabIndex = 92;
            this.lblSize.Text = "Size";
            // 
            // txtRatedLevel
            // 
            this.txtRatedLevel.BackColor = System.Drawing.SystemColors.Control;
            this.txtRatedLevel.Location = new System.Drawing.Point(91, 13);
            this.txtRatedLevel.Name = "txtRatedLevel";
            this.txtRatedLevel.ReadOnly = true;
            this.txtRatedLevel.Size = new System.Drawing.Size(54, 20);
            this.txtRatedLevel.TabIndex = 99;
            this.txtRatedLevel.TextChanged += new System.EventHandler(this.txtRatedLevel_TextChanged);
            this.txtRatedLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRatedLevel_KeyPress);
            // 
            // txtSpringRange
            // 
            this.txtSpringRange.BackColor = System.Drawing.SystemColors.Control;
            this.txtSpringRange.Location = new System.Drawing.Point(249, 33);
            this.txtSpringRange.Name = "txtSpringRange";
            this.txtSpringRange.ReadOnly = true;
            this.txtSpringRange.Size = new System.Drawing.Size(54, 20);
            this.txtSpringRange.TabIndex = 98;
            this.txtSpringRange.TextChanged += new System.EventHandler(this.txtSpringRange_TextChanged);
            // 
            // lblSpringRange
            // 
            this.lblSpringRange.AutoSize = true;
            this.lblSpringRange.Location = new System.Drawing.Point(173, 36);
            this.lblSpringRange.Name = "lblSpringRange";
            this.lblSpringRange.Size = new System.Drawing.Size(72, 13);
            this.lblSpringRange.TabIndex = 93;
            this.lblSpringRange.Text = "Spring Range";
            // 
            // lblRatedtravel
            // 
            this.lblRatedtravel.AutoSize = true;
            this.lblRatedtravel.Location = new System.Drawing.Point(3, 16);
            this.lblRatedtravel.Name = "lblRatedtravel";
            this.lblRatedtravel.Size = new System.Drawing.Size(69, 13);
            this.lblRatedtravel.TabIndex = 94;
            this.lblRatedtravel.Text = "Rated Travel";
            // 
            // lblShutOffPressure
            // 
            this.lblShutOffPressure.AutoSize = true;
            this.lblShutOffPressure.Location = new System.Drawing.Point(3, 81);
            this.lblShutOffPressure.Name = "lblShutOffPressure";
            this.lblShutOffPressure.Size = new System.Drawing.Size(62, 13);
            this.lblShutOffPressure.TabIndex = 95;
            this.lblShutOffPressure.Text = "ShutOff Pre";
            // 
            // panelCalculatnSpecific
            // 
            this.panelCalculatnSpecific.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelCalculatnSpecific.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalculatnSpecific.Controls.Add(this.label7);
            this.panelCalculatnSpecific.Controls.Add(this.lblunitStroke);
            this.panelCalculatnSpecific.Controls.Add(this.LstActsize);
            this.panelCalculatnSpecific.Controls.Add(this.btnActsize);
            this.panelCalculatnSpecific.Controls.Add(this.lblunitShuttPressure);
            this.panelCalculatnSpecific.Controls.Add(this.txtPioletStroke);
            this.panelCalculatnSpecific.Controls.Add(this.lblPioletStroke);
            this.panelCalculatnSpecific.Controls.Add(this.txtSupplyPre);
            this.panelCalculatnSpecific.Controls.Add(this.lblSupplyPre);
            this.panelCalculatnSpecific.Controls.Add(this.txtRatedLevel);
            this.panelCalculatnSpecific.Controls.Add(this.lblRatedtravel);
            this.panelCalculatnSpecific.Controls.Add(this.txtShutPressure);
            this.panelCalculatnSpecific.Controls.Add(this.lblShutOffPressure);
            this.panelCalculatnSpecific.Controls.Add(this.txtSize);
            this.panelCalculatnSpecific.Controls.Add(this.txtSpringRange);
            this.panelCalculatnSpecific.Controls.Add(this.lblSpringRange);
            this.panelCalculatnSpecific.Controls.Add(this.lblSize);
            this.panelCalculatnSpecific.Location = new System.Drawing.Point(2, 339);
            this.panelCalculatnSpecific.Name = "panelCalculatnSpecific";
            this.panelCalculatnSpecific.Size = new System.Drawing.Size(308, 105);
            this.panelCalculatnSpecific.TabIndex = 102;
            this.panelCalculatnSpecific.Click += new System.EventHandler(this.panelCalculatnSpecific_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(145, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "PSI";
            // 
            // lblunitStroke
            // 
            this.lblunitStroke.AutoSize = true;
            this.lblunitStroke.Location = new System.Drawing.Point(145, 16);
            this.lblunitStroke.Name = "lblunitStroke";
            this.lblunitStroke.Size = new System.Drawing.Size(15, 13);
            this.lblunitStroke.TabIndex = 117;
            this.lblunitStroke.Text = "in";
            // 
            // LstActsize
            // 
            this.LstActsize.FormattingEnabled = true;
            this.LstActsize.Location = new System.Drawing.Point(178, 4);
            this.LstActsize.Name = "LstActsize";
            this.LstActsize.Size = new System.Drawing.Size(68, 69);
            this.LstActsize.TabIndex = 116;
            this.LstActsize.Visible = false;
            this.LstActsize.Click += new System.EventHandler(this.LstActsize_Click);
            // 
            // btnActsize
            // 
            this.btnActsize.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnActsize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnActsize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActsize.ForeColor = System.Drawing.Color.White;
            this.btnActsize.Location = new System.Drawing.Point(145, 36);
            this.btnActsize.Name = "btnActsize";
            this.btnActsize.Size = new System.Drawing.Size(19, 19);
            this.btnActsize.TabIndex = 115;
            this.btnActsize.Text = "---";
            this.btnActsize.UseVisualStyleBackColor = false;
            this.btnActsize.Visible = false;
            this.btnActsize.Click += new System.EventHandler(this.btnActsize_Click);
            // 
            // lblunitShuttPressure
            // 
            this.lblunitShuttPressure.AutoSize = true;
            this.lblunitShuttPressure.Location = new System.Drawing.Point(149, 83);
            this.lblunitShuttPressure.Name = "lblunitShuttPressure";
            this.lblunitShuttPressure.Size = new System.Drawing.Size(56, 13);
            this.lblunitShuttPressure.TabIndex = 107;
            this.lblunitShuttPressure.Text = "kgf/cm2 g";
            // 
            // txtPioletStroke
            // 
            this.txtPioletStroke.BackColor = System.Drawing.SystemColors.Control;
            this.txtPioletStroke.Enabled = false;
            this.txtPioletStroke.Location = new System.Drawing.Point(249, 11);
            this.txtPioletStroke.Name = "txtPioletStroke";
            this.txtPioletStroke.ReadOnly = true;
            this.txtPioletStroke.Size = new System.Drawing.Size(54, 20);
            this.txtPioletStroke.TabIndex = 106;
            this.txtPioletStroke.TextChanged += new System.EventHandler(this.txtPioletStroke_TextChanged);
            // 
            // lblPioletStroke
            // 
            this.lblPioletStroke.AutoSize = true;
            this.lblPioletStroke.Location = new System.Drawing.Point(173, 14);
            this.lblPioletStroke.Name = "lblPioletStroke";
            this.lblPioletStroke.Size = new System.Drawing.Size(61, 13);
            this.lblPioletStroke.TabIndex = 105;
            this.lblPioletStroke.Text = "Pilot Stroke";
            // 
            // txtSupplyPre
            // 
            this.txtSupplyPre.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupplyPre.Location = new System.Drawing.Point(91, 57);
            this.txtSupplyPre.Name = "txtSupplyPre";
            this.txtSupplyPre.ReadOnly = true;
            this.txtSupplyPre.Size = new System.Drawing.Size(54, 20);
            this.txtSupplyPre.TabIndex = 102;
            this.txtSupplyPre.TextChanged += new System.EventHandler(this.txtSupplyPre_TextChanged);
            this.txtSupplyPre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplyPre_KeyPress);
            // 
            // lblSupplyPre
            // 
            this.lblSupplyPre.AutoSize = true;
            this.lblSupplyPre.Location = new System.Drawing.Point(2, 58);
            this.lblSupplyPre.Name = "lblSupplyPre";
            this.lblSupplyPre.Size = new System.Drawing.Size(58, 13);
            this.lblSupplyPre.TabIndex = 101;
            this.lblSupplyPre.Text = "Supply Pre";
            // 
            // lbPanlCalcSpec
            // 
            this.lbPanlCalcSpec.AutoSize = true;
            this.lbPanlCalcSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPanlCalcSpec.Location = new System.Drawing.Point(7, 332);
            this.lbPanlCalcSpec.Name = "lbPanlCalcSpec";
            this.lbPanlCalcSpec.Size = new System.Drawing.Size(151, 13);
            this.lbPanlCalcSpec.TabIndex = 103;
            this.lbPanlCalcSpec.Text = "Calculated Specifications";
            // 
            // panelCalcShuttPressure
            // 
            this.panelCalcShuttPressure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelCalcShuttPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalcShuttPressure.Controls.Add(this.label2);
            this.panelCalcShuttPressure.Controls.Add(this.label1);
            this.panelCalcShuttPressure.Controls.Add(this.label31);
            this.panelCalcShuttPressure.Controls.Add(this.txtSupply);
            this.panelCalcShuttPressure.Controls.Add(this.label29);
            this.panelCalcShuttPressure.Controls.Add(this.label28);
            this.panelCalcShuttPressure.Controls.Add(this.lblunitActlimit);
            this.panelCalcShuttPressure.Controls.Add(this.txtMaxThrust);
            this.panelCalcShuttPressure.Controls.Add(this.txtThrustCalculatd);
            this.panelCalcShuttPressure.Controls.Add(this.txtActuatorLimit);
            this.panelCalcShuttPressure.Controls.Add(this.lblMaxThrust);
            this.panelCalcShuttPressure.Controls.Add(this.lblActuatorLimit);
            this.panelCalcShuttPressure.Controls.Add(this.lblThrustCalculatd);
            this.panelCalcShuttPressure.Controls.Add(this.txtRequired);
            this.panelCalcShuttPressure.Controls.Add(this.txtMaxAllowable);
            this.panelCalcShuttPressure.Controls.Add(this.lblRequired);
            this.panelCalcShuttPressure.Controls.Add(this.lblMaxAvailable);
            this.panelCalcShuttPressure.Location = new System.Drawing.Point(388, 281);
            this.panelCalcShuttPressure.Name = "panelCalcShuttPressure";
            this.panelCalcShuttPressure.Size = new System.Drawing.Size(401, 125);
            this.panelCalcShuttPressure.TabIndex = 106;
            this.panelCalcShuttPressure.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 70;
            this.label2.Text = "PSI";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "PSI";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(369, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(24, 13);
            this.label31.TabIndex = 67;
            this.label31.Text = "PSI";
            // 
            // txtSupply
            // 
            this.txtSupply.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupply.Location = new System.Drawing.Point(274, 14);
            this.txtSupply.Name = "txtSupply";
            this.txtSupply.ReadOnly = true;
            this.txtSupply.Size = new System.Drawing.Size(94, 20);
            this.txtSupply.TabIndex = 65;
            this.txtSupply.TextChanged += new System.EventHandler(this.txtSupply_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(212, 57);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 13);
            this.label29.TabIndex = 63;
            this.label29.Text = "lbf";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(212, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 13);
            this.label28.TabIndex = 62;
            this.label28.Text = "lbf";
            // 
            // lblunitActlimit
            // 
            this.lblunitActlimit.AutoSize = true;
            this.lblunitActlimit.Location = new System.Drawing.Point(212, 17);
            this.lblunitActlimit.Name = "lblunitActlimit";
            this.lblunitActlimit.Size = new System.Drawing.Size(59, 13);
            this.lblunitActlimit.TabIndex = 61;
            this.lblunitActlimit.Text = "kg/cm2 (g)";
            // 
            // txtMaxThrust
            // 
            this.txtMaxThrust.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaxThrust.Location = new System.Drawing.Point(117, 58);
            this.txtMaxThrust.Name = "txtMaxThrust";
            this.txtMaxThrust.ReadOnly = true;
            this.txtMaxThrust.Size = new System.Drawing.Size(93, 20);
            this.txtMaxThrust.TabIndex = 59;
            this.txtMaxThrust.TextChanged += new System.EventHandler(this.txtMaxThrust_TextChanged);
            // 
            // txtThrustCalculatd
            // 
            this.txtThrustCalculatd.BackColor = System.Drawing.SystemColors.Control;
            this.txtThrustCalculatd.Location = new System.Drawing.Point(117, 36);
            this.txtThrustCalculatd.Name = "txtThrustCalculatd";
            this.txtThrustCalculatd.ReadOnly = true;
            this.txtThrustCalculatd.Size = new System.Drawing.Size(93, 20);
            this.txtThrustCalculatd.TabIndex = 58;
            this.txtThrustCalculatd.TextChanged += new System.EventHandler(this.txtThrustCalculatd_TextChanged);
            this.txtThrustCalculatd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThrustCalculatd_KeyPress);
            // 
            // txtActuatorLimit
            // 
            this.txtActuatorLimit.BackColor = System.Drawing.SystemColors.Control;
            this.txtActuatorLimit.Location = new System.Drawing.Point(117, 14);
            this.txtActuatorLimit.Name = "txtActuatorLimit";
            this.txtActuatorLimit.ReadOnly = true;
            this.txtActuatorLimit.Size = new System.Drawing.Size(93, 20);
            this.txtActuatorLimit.TabIndex = 57;
            this.txtActuatorLimit.TextChanged += new System.EventHandler(this.txtActuatorLimit_TextChanged);
            // 
            // lblMaxThrust
            // 
            this.lblMaxThrust.AutoSize = true;
            this.lblMaxThrust.Location = new System.Drawing.Point(2, 61);
            this.lblMaxThrust.Name = "lblMaxThrust";
            this.lblMaxThrust.Size = new System.Drawing.Size(63, 13);
            this.lblMaxThrust.TabIndex = 55;
            this.lblMaxThrust.Text = "Max. Thrust";
            // 
            // lblActuatorLimit
            // 
            this.lblActuatorLimit.AutoSize = true;
            this.lblActuatorLimit.Location = new System.Drawing.Point(2, 17);
            this.lblActuatorLimit.Name = "lblActuatorLimit";
            this.lblActuatorLimit.Size = new System.Drawing.Size(93, 13);
            this.lblActuatorLimit.TabIndex = 53;
            this.lblActuatorLimit.Text = "Shutoff press.Limit";
            // 
            // lblThrustCalculatd
            // 
            this.lblThrustCalculatd.AutoSize = true;
            this.lblThrustCalculatd.Location = new System.Drawing.Point(2, 37);
            this.lblThrustCalculatd.Name = "lblThrustCalculatd";
            this.lblThrustCalculatd.Size = new System.Drawing.Size(93, 13);
            this.lblThrustCalculatd.TabIndex = 54;
            this.lblThrustCalculatd.Text = "Thrust Calculated ";
            // 
            // txtRequired
            // 
            this.txtRequired.BackColor = System.Drawing.SystemColors.Control;
            this.txtRequired.Location = new System.Drawing.Point(117, 102);
            this.txtRequired.Name = "txtRequired";
            this.txtRequired.ReadOnly = true;
            this.txtRequired.Size = new System.Drawing.Size(93, 20);
            this.txtRequired.TabIndex = 45;
            this.txtRequired.TextChanged += new System.EventHandler(this.txtRequired_TextChanged);
            // 
            // txtMaxAllowable
            // 
            this.txtMaxAllowable.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaxAllowable.Location = new System.Drawing.Point(117, 80);
            this.txtMaxAllowable.Name = "txtMaxAllowable";
            this.txtMaxAllowable.Size = new System.Drawing.Size(93, 20);
            this.txtMaxAllowable.TabIndex = 44;
            this.txtMaxAllowable.TextChanged += new System.EventHandler(this.txtMaxAllowable_TextChanged);
            this.txtMaxAllowable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxAllowable_KeyPress);
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Location = new System.Drawing.Point(5, 107);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(100, 13);
            this.lblRequired.TabIndex = 43;
            this.lblRequired.Text = "Supply Press. Reqd";
            // 
            // lblMaxAvailable
            // 
            this.lblMaxAvailable.AutoSize = true;
            this.lblMaxAvailable.Location = new System.Drawing.Point(2, 83);
            this.lblMaxAvailable.Name = "lblMaxAvailable";
            this.lblMaxAvailable.Size = new System.Drawing.Size(117, 13);
            this.lblMaxAvailable.TabIndex = 42;
            this.lblMaxAvailable.Text = "Max.Supply Pre. at Site";
            // 
            // lblpanlCalcshutOff
            // 
            this.lblpanlCalcshutOff.AutoSize = true;
            this.lblpanlCalcshutOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpanlCalcshutOff.Location = new System.Drawing.Point(398, 279);
            this.lblpanlCalcshutOff.Name = "lblpanlCalcshutOff";
            this.lblpanlCalcshutOff.Size = new System.Drawing.Size(110, 13);
            this.lblpanlCalcshutOff.TabIndex = 43;
            this.lblpanlCalcshutOff.Text = "Thrust Calculation";
            this.lblpanlCalcshutOff.Visible = false;
            // 
            // PanlActCalculation
            // 
            this.PanlActCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanlActCalculation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanlActCalculation.Controls.Add(this.chkReqThrust);
            this.PanlActCalculation.Controls.Add(this.rdbManual);
            this.PanlActCalculation.Controls.Add(this.rdbReferTable);
            this.PanlActCalculation.Controls.Add(this.rdbAutoSelection);
            this.PanlActCalculation.Controls.Add(this.btnCalculation);
            this.PanlActCalculation.Controls.Add(this.shapeContainer1);
            this.PanlActCalculation.Location = new System.Drawing.Point(271, 330);
            this.PanlActCalculation.Name = "PanlActCalculation";
            this.PanlActCalculation.Size = new System.Drawing.Size(112, 127);
            this.PanlActCalculation.TabIndex = 107;
            // 
            // chkReqThrust
            // 
            this.chkReqThrust.AutoSize = true;
            this.chkReqThrust.Location = new System.Drawing.Point(4, 61);
            this.chkReqThrust.Name = "chkReqThrust";
            this.chkReqThrust.Size = new System.Drawing.Size(102, 17);
            this.chkReqThrust.TabIndex = 117;
            this.chkReqThrust.Text = "Required Thrust";
            this.chkReqThrust.UseVisualStyleBackColor = true;
            // 
            // rdbManual
            // 
            this.rdbManual.AutoSize = true;
            this.rdbManual.Location = new System.Drawing.Point(4, 38);
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.Size = new System.Drawing.Size(60, 17);
            this.rdbManual.TabIndex = 116;
            this.rdbManual.Text = "Manual";
            this.rdbManual.UseVisualStyleBackColor = true;
            this.rdbManual.CheckedChanged += new System.EventHandler(this.rdbManual_CheckedChanged);
            // 
            // rdbReferTable
            // 
            this.rdbReferTable.AutoSize = true;
            this.rdbReferTable.Location = new System.Drawing.Point(4, 22);
            this.rdbReferTable.Name = "rdbReferTable";
            this.rdbReferTable.Size = new System.Drawing.Size(81, 17);
            this.rdbReferTable.TabIndex = 115;
            this.rdbReferTable.Text = "Refer Table";
            this.rdbReferTable.UseVisualStyleBackColor = true;
            this.rdbReferTable.CheckedChanged += new System.EventHandler(this.rdbReferTable_CheckedChanged);
            // 
            // rdbAutoSelection
            // 
            this.rdbAutoSelection.AutoSize = true;
            this.rdbAutoSelection.Checked = true;
            this.rdbAutoSelection.Enabled = false;
            this.rdbAutoSelection.Location = new System.Drawing.Point(4, 4);
            this.rdbAutoSelection.Name = "rdbAutoSelection";
            this.rdbAutoSelection.Size = new System.Drawing.Size(94, 17);
            this.rdbAutoSelection.TabIndex = 114;
            this.rdbAutoSelection.TabStop = true;
            this.rdbAutoSelection.Text = "Auto Selection";
            this.rdbAutoSelection.UseVisualStyleBackColor = true;
            this.rdbAutoSelection.Visible = false;
            this.rdbAutoSelection.CheckedChanged += new System.EventHandler(this.rdbAutoSelection_CheckedChanged);
            // 
            // btnCalculation
            // 
            this.btnCalculation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalculation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnCalculation.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculation.ForeColor = System.Drawing.Color.Black;
            this.btnCalculation.Location = new System.Drawing.Point(1, 81);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(108, 40);
            this.btnCalculation.TabIndex = 49;
            this.btnCalculation.Text = "ACTUATOR CALCULATION";
            this.btnCalculation.UseVisualStyleBackColor = false;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(110, 125);
            this.shapeContainer1.TabIndex = 118;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -2;
            this.lineShape1.X2 = 110;
            this.lineShape1.Y1 = 57;
            this.lineShape1.Y2 = 57;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(7, 473);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(228, 17);
            this.chkPrint.TabIndex = 111;
            this.chkPrint.Text = "Print Actuator Thrust details on Spec sheet";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // txtSpecCode
            // 
            this.txtSpecCode.BackColor = System.Drawing.Color.PapayaWhip;
            this.txtSpecCode.Location = new System.Drawing.Point(93, 447);
            this.txtSpecCode.Name = "txtSpecCode";
            this.txtSpecCode.ReadOnly = true;
            this.txtSpecCode.Size = new System.Drawing.Size(93, 20);
            this.txtSpecCode.TabIndex = 110;
            this.txtSpecCode.Visible = false;
            // 
            // lblSpecCode
            // 
            this.lblSpecCode.AutoSize = true;
            this.lblSpecCode.Location = new System.Drawing.Point(5, 450);
            this.lblSpecCode.Name = "lblSpecCode";
            this.lblSpecCode.Size = new System.Drawing.Size(60, 13);
            this.lblSpecCode.TabIndex = 109;
            this.lblSpecCode.Text = "Spec Code";
            this.lblSpecCode.Visible = false;
            // 
            // panelSpecificData
            // 
            this.panelSpecificData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelSpecificData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSpecificData.Controls.Add(this.txtWiringDiagrm);
            this.panelSpecificData.Controls.Add(this.label8);
            this.panelSpecificData.Controls.Add(this.label5);
            this.panelSpecificData.Controls.Add(this.txtElectricThrust);
            this.panelSpecificData.Controls.Add(this.label6);
            this.panelSpecificData.Controls.Add(this.chkIntegralSupply);
            this.panelSpecificData.Controls.Add(this.label4);
            this.panelSpecificData.Controls.Add(this.txtCertification);
            this.panelSpecificData.Controls.Add(this.txtVoltage2);
            this.panelSpecificData.Controls.Add(this.cmbVoltage2);
            this.panelSpecificData.Controls.Add(this.lblV);
            this.panelSpecificData.Controls.Add(this.txtVoltage1Hz);
            this.panelSpecificData.Controls.Add(this.cmbVoltage1);
            this.panelSpecificData.Controls.Add(this.cmbInputSignal);
            this.panelSpecificData.Controls.Add(this.btnCertificate);
            this.panelSpecificData.Controls.Add(this.cmbSpaceHeater);
            this.panelSpecificData.Controls.Add(this.cmbTorqSwitch);
            this.panelSpecificData.Controls.Add(this.cmbLS);
            this.panelSpecificData.Controls.Add(this.cmbCableGland);
            this.panelSpecificData.Controls.Add(this.cmbContacts);
            this.panelSpecificData.Controls.Add(this.cmbPosTransmitter);
            this.panelSpecificData.Controls.Add(this.cmbPotentiometer);
            this.panelSpecificData.Controls.Add(this.lblVoltage);
            this.panelSpecificData.Controls.Add(this.lblInputSignal);
            this.panelSpecificData.Controls.Add(this.lblCertification);
            this.panelSpecificData.Controls.Add(this.lblSpaceHeatr);
            this.panelSpecificData.Controls.Add(this.lblTorqSwitch);
            this.panelSpecificData.Controls.Add(this.lblLS);
            this.panelSpecificData.Controls.Add(this.lblCableGland);
            this.panelSpecificData.Controls.Add(this.lblContacts);
            this.panelSpecificData.Controls.Add(this.lblPosTranmitter);
            this.panelSpecificData.Controls.Add(this.lblPotentiometer);
            this.panelSpecificData.Controls.Add(this.lblStarts);
            this.panelSpecificData.Controls.Add(this.cmbStarts);
            this.panelSpecificData.Controls.Add(this.cmbDuty);
            this.panelSpecificData.Controls.Add(this.lblDuty);
            this.panelSpecificData.Location = new System.Drawing.Point(127, 180);
            this.panelSpecificData.Name = "panelSpecificData";
            this.panelSpecificData.Size = new System.Drawing.Size(472, 226);
            this.panelSpecificData.TabIndex = 112;
            // 
            // txtWiringDiagrm
            // 
            this.txtWiringDiagrm.BackColor = System.Drawing.Color.White;
            this.txtWiringDiagrm.Location = new System.Drawing.Point(98, 177);
            this.txtWiringDiagrm.Name = "txtWiringDiagrm";
            this.txtWiringDiagrm.Size = new System.Drawing.Size(135, 20);
            this.txtWiringDiagrm.TabIndex = 138;
            this.txtWiringDiagrm.TextChanged += new System.EventHandler(this.txtWiringDiagrm_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 137;
            this.label8.Text = "Wiring Diagram";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(420, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 136;
            this.label5.Text = "lbf";
            // 
            // txtElectricThrust
            // 
            this.txtElectricThrust.BackColor = System.Drawing.Color.White;
            this.txtElectricThrust.Location = new System.Drawing.Point(319, 177);
            this.txtElectricThrust.Name = "txtElectricThrust";
            this.txtElectricThrust.Size = new System.Drawing.Size(99, 20);
            this.txtElectricThrust.TabIndex = 135;
            this.txtElectricThrust.TextChanged += new System.EventHandler(this.txtElectricThrust_TextChanged);
            this.txtElectricThrust.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtElectricThrust_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(239, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "Thrust";
            // 
            // chkIntegralSupply
            // 
            this.chkIntegralSupply.AutoSize = true;
            this.chkIntegralSupply.Location = new System.Drawing.Point(98, 201);
            this.chkIntegralSupply.Name = "chkIntegralSupply";
            this.chkIntegralSupply.Size = new System.Drawing.Size(117, 17);
            this.chkIntegralSupply.TabIndex = 133;
            this.chkIntegralSupply.Text = "With integral starter";
            this.chkIntegralSupply.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(420, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Hz";
            // 
            // txtCertification
            // 
            this.txtCertification.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCertification.Location = new System.Drawing.Point(98, 145);
            this.txtCertification.Multiline = true;
            this.txtCertification.Name = "txtCertification";
            this.txtCertification.ReadOnly = true;
            this.txtCertification.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCertification.Size = new System.Drawing.Size(320, 30);
            this.txtCertification.TabIndex = 129;
            this.txtCertification.TextChanged += new System.EventHandler(this.txtCertification_TextChanged);
            // 
            // txtVoltage2
            // 
            this.txtVoltage2.Location = new System.Drawing.Point(371, 121);
            this.txtVoltage2.Name = "txtVoltage2";
            this.txtVoltage2.Size = new System.Drawing.Size(47, 20);
            this.txtVoltage2.TabIndex = 128;
            this.txtVoltage2.TextChanged += new System.EventHandler(this.txtVoltage2_TextChanged);
            this.txtVoltage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoltage2_KeyPress);
            // 
            // cmbVoltage2
            // 
            this.cmbVoltage2.FormattingEnabled = true;
            this.cmbVoltage2.Location = new System.Drawing.Point(319, 121);
            this.cmbVoltage2.Name = "cmbVoltage2";
            this.cmbVoltage2.Size = new System.Drawing.Size(51, 21);
            this.cmbVoltage2.TabIndex = 127;
            this.cmbVoltage2.DropDown += new System.EventHandler(this.cmbVoltage2_DropDown);
            this.cmbVoltage2.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage2_SelectedIndexChanged);
            this.cmbVoltage2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVoltage2_KeyDown);
            // 
            // lblV
            // 
            this.lblV.AutoSize = true;
            this.lblV.BackColor = System.Drawing.Color.Transparent;
            this.lblV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV.Location = new System.Drawing.Point(420, 124);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(14, 13);
            this.lblV.TabIndex = 126;
            this.lblV.Text = "V";
            // 
            // txtVoltage1Hz
            // 
            this.txtVoltage1Hz.Location = new System.Drawing.Point(371, 98);
            this.txtVoltage1Hz.Name = "txtVoltage1Hz";
            this.txtVoltage1Hz.Size = new System.Drawing.Size(47, 20);
            this.txtVoltage1Hz.TabIndex = 125;
            this.txtVoltage1Hz.TextChanged += new System.EventHandler(this.txtVoltage1Hz_TextChanged);
            this.txtVoltage1Hz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoltage1Hz_KeyPress);
            // 
            // cmbVoltage1
            // 
            this.cmbVoltage1.FormattingEnabled = true;
            this.cmbVoltage1.Location = new System.Drawing.Point(319, 98);
            this.cmbVoltage1.Name = "cmbVoltage1";
            this.cmbVoltage1.Size = new System.Drawing.Size(51, 21);
            this.cmbVoltage1.TabIndex = 124;
            this.cmbVoltage1.DropDown += new System.EventHandler(this.cmbVoltage1_DropDown);
            this.cmbVoltage1.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage1_SelectedIndexChanged);
            this.cmbVoltage1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVoltage1_KeyDown);
            // 
            // cmbInputSignal
            // 
            this.cmbInputSignal.FormattingEnabled = true;
            this.cmbInputSignal.Location = new System.Drawing.Point(319, 75);
            this.cmbInputSignal.Name = "cmbInputSignal";
            this.cmbInputSignal.Size = new System.Drawing.Size(135, 21);
            this.cmbInputSignal.TabIndex = 123;
            this.cmbInputSignal.DropDown += new System.EventHandler(this.cmbInputSignal_DropDown);
            this.cmbInputSignal.SelectedIndexChanged += new System.EventHandler(this.cmbInputSignal_SelectedIndexChanged);
            this.cmbInputSignal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbInputSignal_KeyDown);
            // 
            // btnCertificate
            // 
            this.btnCertificate.Location = new System.Drawing.Point(432, 146);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new System.Drawing.Size(22, 23);
            this.btnCertificate.TabIndex = 122;
            this.btnCertificate.Text = "--";
            this.btnCertificate.UseVisualStyleBackColor = true;
            this.btnCertificate.Click += new System.EventHandler(this.btnCertificate_Click);
            // 
            // cmbSpaceHeater
            // 
            this.cmbSpaceHeater.FormattingEnabled = true;
            this.cmbSpaceHeater.Location = new System.Drawing.Point(319, 52);
            this.cmbSpaceHeater.Name = "cmbSpaceHeater";
            this.cmbSpaceHeater.Size = new System.Drawing.Size(135, 21);
            this.cmbSpaceHeater.TabIndex = 120;
            this.cmbSpaceHeater.DropDown += new System.EventHandler(this.cmbSpaceHeater_DropDown);
            this.cmbSpaceHeater.SelectedIndexChanged += new System.EventHandler(this.cmbSpaceHeater_SelectedIndexChanged);
            this.cmbSpaceHeater.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSpaceHeater_KeyDown);
            // 
            // cmbTorqSwitch
            // 
            this.cmbTorqSwitch.FormattingEnabled = true;
            this.cmbTorqSwitch.Location = new System.Drawing.Point(319, 29);
            this.cmbTorqSwitch.Name = "cmbTorqSwitch";
            this.cmbTorqSwitch.Size = new System.Drawing.Size(135, 21);
            this.cmbTorqSwitch.TabIndex = 119;
            this.cmbTorqSwitch.DropDown += new System.EventHandler(this.cmbTorqSwitch_DropDown);
            this.cmbTorqSwitch.SelectedIndexChanged += new System.EventHandler(this.cmbTorqSwitch_SelectedIndexChanged);
            this.cmbTorqSwitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorqSwitch_KeyDown);
            // 
            // cmbLS
            // 
            this.cmbLS.FormattingEnabled = true;
            this.cmbLS.Location = new System.Drawing.Point(319, 6);
            this.cmbLS.Name = "cmbLS";
            this.cmbLS.Size = new System.Drawing.Size(135, 21);
            this.cmbLS.TabIndex = 118;
            this.cmbLS.DropDown += new System.EventHandler(this.cmbLS_DropDown);
            this.cmbLS.SelectedIndexChanged += new System.EventHandler(this.cmbLS_SelectedIndexChanged);
            this.cmbLS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLS_KeyDown);
            // 
            // cmbCableGland
            // 
            this.cmbCableGland.FormattingEnabled = true;
            this.cmbCableGland.Location = new System.Drawing.Point(98, 121);
            this.cmbCableGland.Name = "cmbCableGland";
            this.cmbCableGland.Size = new System.Drawing.Size(135, 21);
            this.cmbCableGland.TabIndex = 117;
            this.cmbCableGland.DropDown += new System.EventHandler(this.cmbCableGland_DropDown);
            this.cmbCableGland.SelectedIndexChanged += new System.EventHandler(this.cmbCableGland_SelectedIndexChanged);
            this.cmbCableGland.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCableGland_KeyDown);
            // 
            // cmbContacts
            // 
            this.cmbContacts.FormattingEnabled = true;
            this.cmbContacts.Location = new System.Drawing.Point(98, 98);
            this.cmbContacts.Name = "cmbContacts";
            this.cmbContacts.Size = new System.Drawing.Size(135, 21);
            this.cmbContacts.TabIndex = 116;
            this.cmbContacts.DropDown += new System.EventHandler(this.cmbContacts_DropDown);
            this.cmbContacts.SelectedIndexChanged += new System.EventHandler(this.cmbContacts_SelectedIndexChanged);
            this.cmbContacts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbContacts_KeyDown);
            // 
            // cmbPosTransmitter
            // 
            this.cmbPosTransmitter.FormattingEnabled = true;
            this.cmbPosTransmitter.Location = new System.Drawing.Point(98, 75);
            this.cmbPosTransmitter.Name = "cmbPosTransmitter";
            this.cmbPosTransmitter.Size = new System.Drawing.Size(135, 21);
            this.cmbPosTransmitter.TabIndex = 115;
            this.cmbPosTransmitter.DropDown += new System.EventHandler(this.cmbPosTransmitter_DropDown);
            this.cmbPosTransmitter.SelectedIndexChanged += new System.EventHandler(this.cmbPosTransmitter_SelectedIndexChanged);
            this.cmbPosTransmitter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPosTransmitter_KeyDown);
            // 
            // cmbPotentiometer
            // 
            this.cmbPotentiometer.FormattingEnabled = true;
            this.cmbPotentiometer.Location = new System.Drawing.Point(98, 52);
            this.cmbPotentiometer.Name = "cmbPotentiometer";
            this.cmbPotentiometer.Size = new System.Drawing.Size(135, 21);
            this.cmbPotentiometer.TabIndex = 114;
            this.cmbPotentiometer.DropDown += new System.EventHandler(this.cmbPotentiometer_DropDown);
            this.cmbPotentiometer.SelectedIndexChanged += new System.EventHandler(this.cmbPotentiometer_SelectedIndexChanged);
            this.cmbPotentiometer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPotentiometer_KeyDown);
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Location = new System.Drawing.Point(239, 101);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(43, 13);
            this.lblVoltage.TabIndex = 113;
            this.lblVoltage.Text = "Voltage";
            // 
            // lblInputSignal
            // 
            this.lblInputSignal.AutoSize = true;
            this.lblInputSignal.Location = new System.Drawing.Point(239, 78);
            this.lblInputSignal.Name = "lblInputSignal";
            this.lblInputSignal.Size = new System.Drawing.Size(63, 13);
            this.lblInputSignal.TabIndex = 112;
            this.lblInputSignal.Text = "Input Signal";
            // 
            // lblCertification
            // 
            this.lblCertification.AutoSize = true;
            this.lblCertification.Location = new System.Drawing.Point(3, 150);
            this.lblCertification.Name = "lblCertification";
            this.lblCertification.Size = new System.Drawing.Size(62, 13);
            this.lblCertification.TabIndex = 111;
            this.lblCertification.Text = "Certification";
            // 
            // lblSpaceHeatr
            // 
            this.lblSpaceHeatr.AutoSize = true;
            this.lblSpaceHeatr.Location = new System.Drawing.Point(239, 55);
            this.lblSpaceHeatr.Name = "lblSpaceHeatr";
            this.lblSpaceHeatr.Size = new System.Drawing.Size(73, 13);
            this.lblSpaceHeatr.TabIndex = 110;
            this.lblSpaceHeatr.Text = "Space Heater";
            // 
            // lblTorqSwitch
            // 
            this.lblTorqSwitch.AutoSize = true;
            this.lblTorqSwitch.Location = new System.Drawing.Point(239, 30);
            this.lblTorqSwitch.Name = "lblTorqSwitch";
            this.lblTorqSwitch.Size = new System.Drawing.Size(76, 13);
            this.lblTorqSwitch.TabIndex = 109;
            this.lblTorqSwitch.Text = "Torque Switch";
            // 
            // lblLS
            // 
            this.lblLS.AutoSize = true;
            this.lblLS.Location = new System.Drawing.Point(239, 9);
            this.lblLS.Name = "lblLS";
            this.lblLS.Size = new System.Drawing.Size(63, 13);
            this.lblLS.TabIndex = 108;
            this.lblLS.Text = "Limit Switch";
            // 
            // lblCableGland
            // 
            this.lblCableGland.AutoSize = true;
            this.lblCableGland.Location = new System.Drawing.Point(3, 124);
            this.lblCableGland.Name = "lblCableGland";
            this.lblCableGland.Size = new System.Drawing.Size(65, 13);
            this.lblCableGland.TabIndex = 107;
            this.lblCableGland.Text = "Cable Gland";
            // 
            // lblContacts
            // 
            this.lblContacts.AutoSize = true;
            this.lblContacts.Location = new System.Drawing.Point(3, 101);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(49, 13);
            this.lblContacts.TabIndex = 106;
            this.lblContacts.Text = "Contacts";
            // 
            // lblPosTranmitter
            // 
            this.lblPosTranmitter.AutoSize = true;
            this.lblPosTranmitter.Location = new System.Drawing.Point(3, 78);
            this.lblPosTranmitter.Name = "lblPosTranmitter";
            this.lblPosTranmitter.Size = new System.Drawing.Size(83, 13);
            this.lblPosTranmitter.TabIndex = 105;
            this.lblPosTranmitter.Text = "Pos. Transmitter";
            // 
            // lblPotentiometer
            // 
            this.lblPotentiometer.AutoSize = true;
            this.lblPotentiometer.Location = new System.Drawing.Point(3, 55);
            this.lblPotentiometer.Name = "lblPotentiometer";
            this.lblPotentiometer.Size = new System.Drawing.Size(72, 13);
            this.lblPotentiometer.TabIndex = 104;
            this.lblPotentiometer.Text = "Potentiometer";
            // 
            // lblStarts
            // 
            this.lblStarts.AutoSize = true;
            this.lblStarts.Location = new System.Drawing.Point(3, 32);
            this.lblStarts.Name = "lblStarts";
            this.lblStarts.Size = new System.Drawing.Size(50, 13);
            this.lblStarts.TabIndex = 103;
            this.lblStarts.Text = "Starts/Hr";
            // 
            // cmbStarts
            // 
            this.cmbStarts.FormattingEnabled = true;
            this.cmbStarts.Location = new System.Drawing.Point(98, 29);
            this.cmbStarts.Name = "cmbStarts";
            this.cmbStarts.Size = new System.Drawing.Size(135, 21);
            this.cmbStarts.TabIndex = 102;
            this.cmbStarts.DropDown += new System.EventHandler(this.cmbStarts_DropDown);
            this.cmbStarts.SelectedIndexChanged += new System.EventHandler(this.cmbStarts_SelectedIndexChanged);
            this.cmbStarts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbStarts_KeyDown);
            // 
            // cmbDuty
            // 
            this.cmbDuty.FormattingEnabled = true;
            this.cmbDuty.Location = new System.Drawing.Point(98, 6);
            this.cmbDuty.Name = "cmbDuty";
            this.cmbDuty.Size = new System.Drawing.Size(135, 21);
            this.cmbDuty.TabIndex = 101;
            this.cmbDuty.DropDown += new System.EventHandler(this.cmbDuty_DropDown);
            this.cmbDuty.SelectedIndexChanged += new System.EventHandler(this.cmbDuty_SelectedIndexChanged);
            this.cmbDuty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDuty_KeyDown);
            // 
            // lblDuty
            // 
            this.lblDuty.AutoSize = true;
            this.lblDuty.Location = new System.Drawing.Point(3, 9);
            this.lblDuty.Name = "lblDuty";
            this.lblDuty.Size = new System.Drawing.Size(29, 13);
            this.lblDuty.TabIndex = 96;
            this.lblDuty.Text = "Duty";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.btnExit);
            this.panel9.Controls.Add(this.btnSave);
            this.panel9.Controls.Add(this.btnNext);
            this.panel9.Location = new System.Drawing.Point(677, 464);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(112, 33);
            this.panel9.TabIndex = 113;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnExit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(55, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(51, 23);
            this.btnExit.TabIndex = 111;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnSave.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(2, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 23);
            this.btnSave.TabIndex = 109;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(107, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(51, 23);
            this.btnNext.TabIndex = 116;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panelPositioner
            // 
            this.panelPositioner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelPositioner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPositioner.Controls.Add(this.cmbMounting);
            this.panelPositioner.Controls.Add(this.lbMounting);
            this.panelPositioner.Controls.Add(this.cmbPositioner);
            this.panelPositioner.Controls.Add(this.lblPositioner);
            this.panelPositioner.Location = new System.Drawing.Point(318, 219);
            this.panelPositioner.Name = "panelPositioner";
            this.panelPositioner.Size = new System.Drawing.Size(471, 58);
            this.panelPositioner.TabIndex = 105;
            this.panelPositioner.Visible = false;
            // 
            // cmbMounting
            // 
            this.cmbMounting.FormattingEnabled = true;
            this.cmbMounting.Location = new System.Drawing.Point(97, 28);
            this.cmbMounting.Name = "cmbMounting";
            this.cmbMounting.Size = new System.Drawing.Size(162, 21);
            this.cmbMounting.TabIndex = 129;
            this.cmbMounting.DropDown += new System.EventHandler(this.cmbMounting_DropDown);
            this.cmbMounting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMounting_KeyDown);
            // 
            // lbMounting
            // 
            this.lbMounting.AutoSize = true;
            this.lbMounting.Location = new System.Drawing.Point(5, 31);
            this.lbMounting.Name = "lbMounting";
            this.lbMounting.Size = new System.Drawing.Size(51, 13);
            this.lbMounting.TabIndex = 128;
            this.lbMounting.Text = "Mounting";
            // 
            // cmbPositioner
            // 
            this.cmbPositioner.FormattingEnabled = true;
            this.cmbPositioner.Location = new System.Drawing.Point(97, 5);
            this.cmbPositioner.Name = "cmbPositioner";
            this.cmbPositioner.Size = new System.Drawing.Size(162, 21);
            this.cmbPositioner.TabIndex = 125;
            this.cmbPositioner.DropDown += new System.EventHandler(this.cmbPositioner_DropDown);
            this.cmbPositioner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPositioner_KeyDown);
            // 
            // lblPositioner
            // 
            this.lblPositioner.AutoSize = true;
            this.lblPositioner.Location = new System.Drawing.Point(5, 8);
            this.lblPositioner.Name = "lblPositioner";
            this.lblPositioner.Size = new System.Drawing.Size(53, 13);
            this.lblPositioner.TabIndex = 124;
            this.lblPositioner.Text = "Positioner";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(794, 23);
            this.label19.TabIndex = 116;
            this.label19.Text = "Actuator";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lvSizing);
            this.panel1.Controls.Add(this.panelFittingsTubings);
            this.panel1.Controls.Add(this.panelSpecificData);
            this.panel1.Controls.Add(this.panelPositioner);
            this.panel1.Controls.Add(this.lbPanlCalcSpec);
            this.panel1.Controls.Add(this.lblpanlCalcshutOff);
            this.panel1.Controls.Add(this.lblpnlVoltank);
            this.panel1.Controls.Add(this.txtSpecCode);
            this.panel1.Controls.Add(this.cmbVoltankYesNo);
            this.panel1.Controls.Add(this.lblSpecCode);
            this.panel1.Controls.Add(this.chkPrint);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panelCalculatnSpecific);
            this.panel1.Controls.Add(this.panelCalcShuttPressure);
            this.panel1.Controls.Add(this.lblVolTank);
            this.panel1.Controls.Add(this.PanelVolume);
            this.panel1.Controls.Add(this.panelTubing);
            this.panel1.Controls.Add(this.cmbActuatrType);
            this.panel1.Controls.Add(this.lblActuatrType);
            this.panel1.Controls.Add(this.PanelActuatrType);
            this.panel1.Controls.Add(this.PanlActCalculation);
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 501);
            this.panel1.TabIndex = 117;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lvSizing
            // 
            this.lvSizing.AutoArrange = false;
            this.lvSizing.CheckBoxes = true;
            this.lvSizing.GridLines = true;
            this.lvSizing.Location = new System.Drawing.Point(287, 3);
            this.lvSizing.Name = "lvSizing";
            this.lvSizing.ShowGroups = false;
            this.lvSizing.Size = new System.Drawing.Size(88, 32);
            this.lvSizing.TabIndex = 312;
            this.lvSizing.UseCompatibleStateImageBehavior = false;
            this.lvSizing.View = System.Windows.Forms.View.List;
            this.lvSizing.Visible = false;
            // 
            // panelFittingsTubings
            // 
            this.panelFittingsTubings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelFittingsTubings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFittingsTubings.Controls.Add(this.cmbFittingMake);
            this.panelFittingsTubings.Controls.Add(this.label9);
            this.panelFittingsTubings.Controls.Add(this.cmbTubingMake);
            this.panelFittingsTubings.Controls.Add(this.label10);
            this.panelFittingsTubings.Location = new System.Drawing.Point(388, 410);
            this.panelFittingsTubings.Name = "panelFittingsTubings";
            this.panelFittingsTubings.Size = new System.Drawing.Size(401, 52);
            this.panelFittingsTubings.TabIndex = 115;
            // 
            // cmbFittingMake
            // 
            this.cmbFittingMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFittingMake.Enabled = false;
            this.cmbFittingMake.FormattingEnabled = true;
            this.cmbFittingMake.Location = new System.Drawing.Point(117, 26);
            this.cmbFittingMake.Name = "cmbFittingMake";
            this.cmbFittingMake.Size = new System.Drawing.Size(162, 21);
            this.cmbFittingMake.TabIndex = 133;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 132;
            this.label9.Text = "Fitting Make";
            // 
            // cmbTubingMake
            // 
            this.cmbTubingMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTubingMake.Enabled = false;
            this.cmbTubingMake.FormattingEnabled = true;
            this.cmbTubingMake.Location = new System.Drawing.Point(117, 3);
            this.cmbTubingMake.Name = "cmbTubingMake";
            this.cmbTubingMake.Size = new System.Drawing.Size(162, 21);
            this.cmbTubingMake.TabIndex = 131;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 130;
            this.label10.Text = "Tubing Make";
            // 
            // lblpnlVoltank
            // 
            this.lblpnlVoltank.AutoSize = true;
            this.lblpnlVoltank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlVoltank.Location = new System.Drawing.Point(398, 45);
            this.lblpnlVoltank.Name = "lblpnlVoltank";
            this.lblpnlVoltank.Size = new System.Drawing.Size(101, 13);
            this.lblpnlVoltank.TabIndex = 114;
            this.lblpnlVoltank.Text = "Vol.Tank Details";
            this.lblpnlVoltank.Visible = false;
            // 
            // cmbVoltankYesNo
            // 
            this.cmbVoltankYesNo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbVoltankYesNo.FormattingEnabled = true;
            this.cmbVoltankYesNo.Location = new System.Drawing.Point(596, 34);
            this.cmbVoltankYesNo.Name = "cmbVoltankYesNo";
            this.cmbVoltankYesNo.Size = new System.Drawing.Size(55, 21);
            this.cmbVoltankYesNo.TabIndex = 95;
            this.cmbVoltankYesNo.Visible = false;
            this.cmbVoltankYesNo.DropDown += new System.EventHandler(this.cmbVoltankYesNo_DropDown);
            this.cmbVoltankYesNo.SelectedIndexChanged += new System.EventHandler(this.cmbVoltankYesNo_SelectedIndexChanged);
            this.cmbVoltankYesNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVoltankYesNo_KeyDown);
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.lblItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemId.ForeColor = System.Drawing.Color.White;
            this.lblItemId.Location = new System.Drawing.Point(509, 7);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.Size = new System.Drawing.Size(58, 13);
            this.lblItemId.TabIndex = 115;
            this.lblItemId.Text = "labelItem";
            // 
            // ActuatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(794, 524);
            this.ControlBox = false;
            this.Controls.Add(this.lblItemId);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(220, 0);
            this.Name = "ActuatorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ActuatorForm";
            this.Activated += new System.EventHandler(this.ActuatorForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ActuatorForm_FormClosed);
            this.Load += new System.EventHandler(this.ActuatorForm_Load);
            this.PanelActuatrType.ResumeLayout(false);
            this.PanelActuatrType.PerformLayout();
            this.panelTubing.ResumeLayout(false);
            this.panelTubing.PerformLayout();
            this.PanelVolume.ResumeLayout(false);
            this.PanelVolume.PerformLayout();
            this.panelCalculatnSpecific.ResumeLayout(false);
            this.panelCalculatnSpecific.PerformLayout();
            this.panelCalcShuttPressure.ResumeLayout(false);
            this.panelCalcShuttPressure.PerformLayout();
            this.PanlActCalculation.ResumeLayout(false);
            this.PanlActCalculation.PerformLayout();
            this.panelSpecificData.ResumeLayout(false);
            this.panelSpecificData.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panelPositioner.ResumeLayout(false);
            this.panelPositioner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelFittingsTubings.ResumeLayout(false);
            this.panelFittingsTubings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
