/*
 * Declares the actuator form, its control fields and the working values it holds. The control
 * fields cover actuator type, tubing, volume tank, shut-off calculation, electrical options and
 * the positioner. The plain fields hold valve, spring, thrust and pressure values as instance
 * state that every member of the class can read. The constructor builds the form through
 * InitializeComponent. Dispose releases the component container before handing off to the Form
 * base class.
 */
using System.Windows.Forms;
using System.Management;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;


namespace AlvoTor

{
    public partial class ActuatorForm : Form
    {

        /// <summary>
        /// Creates the form; no field below is assigned here except those with declaration
        /// initializers.
        /// </summary>
        public ActuatorForm()
        {
            // None of the control fields has an initializer, so each stays null until something
            // assigns it; this call must come before any code that touches the controls.
            InitializeComponent();
        }

        /// <summary>
        /// Control references for the form's inputs, outputs and grouping panels; each starts as
        /// null.
        /// </summary>
        private ComboBox cmbActuatrType;
        private Label lblActuatrType;
        private ComboBox cmbModel;
        private ComboBox cmbActuatrAction;
        private ComboBox cmbFailPosition;
        private Label lblFailPosition;
        private Label lblActuatrAction;
        private Label lblMOdel;
        private Panel PanelActuatrType;
        private ComboBox cmbMake;
        private Label lblMake;
        private ComboBox cmbHandWheel;
        private ComboBox cmbTubingMaterial;
        private ComboBox cmbTubingSize;
        private Label lblHWmodel;
        private Label lblTubeMaterial;
        private Label lblTubingSize;
        private Label lblHandWheel;
        private Panel panelTubing;
        private Label lblOperatnNo;
        private Label lblBackUp;
        private Label lblTankMaterial;
        private TextBox txtTankSuply;
        private Label lblTankMounting;
        private Label lblVolTank;
        private Label lblTankSuply;
        private Panel PanelVolume;
        private ComboBox cmbBackUp;
        private ComboBox cmbTankMaterial;
        private ComboBox cmbTankMounting;
        private ComboBox cmbTankCapacity;
        private ComboBox cmbOperationsNo;
        private TextBox txtSize;
        private TextBox txtShutPressure;
        private Label lblSize;
        private TextBox txtRatedLevel;
        private TextBox txtSpringRange;
        private Label lblSpringRange;
        private Label lblRatedtravel;
        private Label lblShutOffPressure;
        private Panel panelCalculatnSpecific;
        private TextBox txtSupplyPre;
        private Label lblSupplyPre;
        private TextBox txtPioletStroke;
        private Label lblPioletStroke;
        private Label lbPanlCalcSpec;
        private Panel panelCalcShuttPressure;
        private Label lblpanlCalcshutOff;
        private Panel PanlActCalculation;
        private Button btnCalculation;
        private TextBox txtRequired;
        private TextBox txtMaxAllowable;
        private Label lblRequired;
        private Label lblMaxAvailable;
        private Label label29;
        private Label label28;
        private Label lblunitActlimit;
        private TextBox txtMaxThrust;
        private TextBox txtThrustCalculatd;
        private TextBox txtActuatorLimit;
        private Label lblMaxThrust;
        private Label lblActuatorLimit;
        private Label lblThrustCalculatd;
        private Label label31;
        private TextBox txtSupply;
        private CheckBox chkPrint;
        private TextBox txtSpecCode;
        private Label lblSpecCode;
        private Panel panelSpecificData;
        private TextBox txtVoltage2;
        private ComboBox cmbVoltage2;
        private Label lblV;
        private TextBox txtVoltage1Hz;
        private ComboBox cmbVoltage1;
        private ComboBox cmbInputSignal;
        private Button btnCertificate;
        private ComboBox cmbSpaceHeater;
        private ComboBox cmbTorqSwitch;
        private ComboBox cmbLS;
        private ComboBox cmbCableGland;
        private ComboBox cmbContacts;
        private ComboBox cmbPosTransmitter;
        private ComboBox cmbPotentiometer;
        private Label lblVoltage;
        private Label lblInputSignal;
        private Label lblCertification;
        private Label lblSpaceHeatr;
        private Label lblTorqSwitch;
        private Label lblLS;
        private Label lblCableGland;
        private Label lblContacts;
        private Label lblPosTranmitter;
        private Label lblPotentiometer;
        private Label lblStarts;
        private ComboBox cmbStarts;
        private ComboBox cmbDuty;
        private Label lblDuty;
        private Panel panel9;
        private Button btnExit;
        private Button btnSave;
        private Panel panelPositioner;
        private ComboBox cmbMounting;
        private Label lbMounting;
        private ComboBox cmbConstruction;
        private Label lblConstruction;
        private ComboBox cmbPositioner;
        private Label lblPositioner;
        private Label label19;
        private TextBox txtCertification;
        /// <summary>
        /// An ErrorProvider shows an error icon beside a control once SetError is given a non-empty
        /// message for it, and clears the icon when given an empty one.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Panel panel1;
        private Label lblItemId;
        private Label label2;
        private Label label1;
        private Label lblunitShuttPressure;
        private Button btnNext;
        private ComboBox cmbSeries;
        private Label label3;
        private RadioButton rdbManual;
        private RadioButton rdbReferTable;
        private RadioButton rdbAutoSelection;
        private CheckBox chkReqThrust;
        /// <summary>
        /// A PowerPacks LineShape is drawn only while it belongs to a ShapeContainer, which is why
        /// the container is declared alongside the line.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Label lblVolCapacity;
        private ComboBox cmbVoltankYesNo;
        private TextBox txtBackUpdetails;
        private Label lblpnlVoltank;
        private Label lblBackupDetails;
        private Button btnActsize;
        /// <summary>
        /// LstActsize is a ListBox and lvSizing is a ListView, so any code that fills them uses
        /// different item models: plain objects for the first, ListViewItem rows with subitems for
        /// the second.
        /// </summary>
        private ListBox LstActsize;
        private Label label4;
        private CheckBox chkIntegralSupply;
        private Label label5;
        private TextBox txtElectricThrust;
        private Label label6;
        private ComboBox cmbHWmodel;
        private Label lblunitStroke;
        private Label label7;
        private TextBox txtWiringDiagrm;
        private Label label8;
        private Panel panelFittingsTubings;
        private ComboBox cmbFittingMake;
        private Label label9;
        private ComboBox cmbTubingMake;
        private Label label10;
        private ListView lvSizing;
        private Explorer ex1;

        /// <summary>
        /// String fields default to null rather than an empty string, so code reading them before
        /// assignment has to allow for null.
        /// </summary>
        string vActSeries;
        /// <summary>
        /// Numeric fields start at zero with or without an initializer, so the explicit "= 0" and
        /// "= 0.0" assignments here and below give the same starting value as the bare
        /// declarations.
        /// </summary>
        double vthrustOverall21000 = 0;
        string vActSeriesThrust;
        string vValveSeries;
        string vValveSize; 
        string vRatedCV;
        string vBodyRate;
       string orificeD;
        string vShutOffPre;
        string vSeatLeakage;
        string vfailPos;
        string vValveCatgry;
        string vPlugType;
        string vValveCVcode;
        string vRedSize;
        string vValveType;
        string vTrimNo;
        string vTrimType;
        string vTempUnit;
        /// <summary>
        /// Diaphragm, spring, supply and thrust values are held as doubles; each begins at 0.0.
        /// </summary>
        double minDiaphramArea = 0.0;
        double calcultdSprngInitial = 0.0;
        double vStroke = 0.0;
        double vSpringInitial = 0.0;
        double vSpringFinal = 0.0;
        double vSupplyPre = 0.0;
        double vMaxThrust = 0.0;
        double vMaxActCapacity = 0.0;
        string vClassCategry;
        string minActuatrSize;
        /// <summary>
        /// userMaxAllowable has no initializer but, as a double field, still begins at 0.0.
        /// </summary>
        double userMaxAllowable;

        double vAdditionalSupply=0;

        double veffecivediaphrm = 0;
         /// <summary>
         /// Fields ending in 37 repeat the names of the group above, so two independent sets of
         /// size, area, spring, supply and thrust values can be held at the same time without
         /// overwriting each other.
         /// </summary>
         string minActsize37;
        double minDiaphramArea37 = 0;
        double vSpringInitial37=0;
        double vSpringFinal37=0;
        double vSupplyPre37=0;
        double vMaxThrust37=0;
        double vMaxCapacity37 = 0;

        /// <summary>
        /// These valve descriptors are strings apart from the maximum operating temperature, which
        /// is a double starting at 0.0.
        /// </summary>
        string vCharacteristic;
        string vFlowdirection;
        string vPressueDrop;
        string vBonnetType;
        string vPlugMtrl;
        string vSeatMtrl;
        string vStemMtrl;
        double vMTV_OperatingTemperatureMax;
        string vFluidType;

        string vpressreunit;
        string atm;
        /// <summary>
        /// prnt starts at 0, and vchkIntegralSupply, being an int field, also starts at 0.
        /// </summary>
        int prnt =0;
        int vchkIntegralSupply;

        /// <summary>
        /// disposing is true when Dispose is called explicitly and false when the finalizer runs.
        /// Managed components are released only in the first case, because during finalization they
        /// may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test covers a form whose component container was never created, so Dispose
            // does not throw in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the Form's own handle and resources are
            // released after the container.
            base.Dispose(disposing);
        }
    }
}
