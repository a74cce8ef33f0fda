namespace AlvoTor
{
    public partial class PricingUpdateForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPricing = new System.Windows.Forms.DataGridView();
            this.label45 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblQtnNo = new System.Windows.Forms.Label();
            this.BtnPriceUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.txtFormEnqRef = new System.Windows.Forms.TextBox();
            this.txtFormProject = new System.Windows.Forms.TextBox();
            this.chkMarkRevision = new System.Windows.Forms.CheckBox();
            this.txtFormPrepardBy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFormDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelRevision = new System.Windows.Forms.Panel();
            this.dtpRevDate = new System.Windows.Forms.DateTimePicker();
            this.label79 = new System.Windows.Forms.Label();
            this.lblRevNo = new System.Windows.Forms.Label();
            this.txtRevNo = new System.Windows.Forms.TextBox();
            this.btnFactors = new System.Windows.Forms.Button();
            this.panelDomestic = new System.Windows.Forms.Panel();
            this.label134 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.txtDomsticInsurance = new System.Windows.Forms.TextBox();
            this.txtDomsticFreight = new System.Windows.Forms.TextBox();
            this.txtDomsticOctroi = new System.Windows.Forms.TextBox();
            this.txtDomsticVAT = new System.Windows.Forms.TextBox();
            this.txtdomsticTotalPrice = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDomsticExiseDuty = new System.Windows.Forms.TextBox();
            this.txtDomsticInspectncharge = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDomsticPF = new System.Windows.Forms.TextBox();
            this.txtDomsticExfactory = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDomsticSurCharge = new System.Windows.Forms.TextBox();
            this.txtdomsticCST = new System.Windows.Forms.TextBox();
            this.cmbDomsticPricebasis = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDomstic = new System.Windows.Forms.Label();
            this.PanelFactors = new System.Windows.Forms.Panel();
            this.txtFactorBonnet = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.txtFactrReducer = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.btnFactrOk = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.txtFactorSpecial = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtFactorAdditional = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFactorOther = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtFactorCatridge = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtFactorCompanion = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtFactorExpnder = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtFactorIBR = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtFactorHW = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtFactorJB = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtFactorTC = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtFactorLS = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtFactorDV = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtFactorVB = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtFactorAL = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFactorPC = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFactrPT = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFactorSV = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFactrIP = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFactorVP = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFactorAS = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtfactorActuatr = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFactorTrim = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtFactorBody = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.PanelNewItem = new System.Windows.Forms.Panel();
            this.panelSpareDtls = new System.Windows.Forms.Panel();
            this.panelNewItmTechDtls = new System.Windows.Forms.Panel();
            this.btnClosepanelNewItmTechDtls = new System.Windows.Forms.Button();
            this.panel23 = new System.Windows.Forms.Panel();
            this.rdbJoblinkdNewITEM = new System.Windows.Forms.RadioButton();
            this.rdbGroupWiseNewITEM = new System.Windows.Forms.RadioButton();
            this.rdbItmwiseNewITEM = new System.Windows.Forms.RadioButton();
            this.label160 = new System.Windows.Forms.Label();
            this.DGVNewItmTechDtls = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSpareRefItem = new System.Windows.Forms.ComboBox();
            this.label155 = new System.Windows.Forms.Label();
            this.txtSpareTechDtlsCode = new System.Windows.Forms.TextBox();
            this.btnHelpSpareDescription = new System.Windows.Forms.Button();
            this.txtSpareTechDtls = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.txtSpareAccsryDtls = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtSpareBodyDtls = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtSpareTotal = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.txtSpareQty = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtSpareFactr = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.txtSpareUnitPrice = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.txtSpareListPrice = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.lblNewItmPriceHd = new System.Windows.Forms.Label();
            this.BtnNewItemClose = new System.Windows.Forms.Button();
            this.btnNewItemcalculate = new System.Windows.Forms.Button();
            this.btnNewItemAdd = new System.Windows.Forms.Button();
            this.lblNewItmAccsryHd = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNewItemBonntPrice = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.txtNewItemItmId = new System.Windows.Forms.TextBox();
            this.txtNewItemActPrice = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtNewItemTrimPrice = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtNewItemBodyPrice = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtNewitemAccssDtls = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtNewItemActuatrDtls = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtNewItemTrimdtls = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtNewItemBodyDtls = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.lblNewItemQtno = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panelNewItmValveAccssries = new System.Windows.Forms.Panel();
            this.txtNewitemReducer = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.txtNewItemspecial = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtNewItemAdditnal = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtNewItemOther = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtNewItemCatridge = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtNewItemCompanion = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtNewItemExpandr = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtNewItemIBR = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtNewItemHW = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtNewItemJB = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtNewItemTC = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtNewItemLS = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtNewItemDV = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtNewItemVB = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtNewItemAL = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtNewItemPC = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtNewItemPT = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtNewItemSV = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtNewItemIP = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtNewItemVP = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtnewItemAS = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.panelNewItmValveTotalPrice = new System.Windows.Forms.Panel();
            this.txtNewItemTotalPrice = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtNewItemQty = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtNewItemFactr = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtNewItemUnitPrice = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtNewItemListPric = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbNewItemInstrument = new System.Windows.Forms.RadioButton();
            this.rdbnewItemSpare = new System.Windows.Forms.RadioButton();
            this.rdbNewitemValve = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.panelF1SpareTechDtlsForCV = new System.Windows.Forms.Panel();
            this.lblCVindx = new System.Windows.Forms.Label();
            this.DGVSpareTechDtlsForCV = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColSpareDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSpareId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelF1forCV = new System.Windows.Forms.Button();
            this.btnOkF1forCV = new System.Windows.Forms.Button();
            this.btnCommercial = new System.Windows.Forms.Button();
            this.PanelCommercial = new System.Windows.Forms.Panel();
            this.btnCommercialClose = new System.Windows.Forms.Button();
            this.cmbCommrceDOCAprovalWks = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.txtSpecialTestCharge = new System.Windows.Forms.TextBox();
            this.panelCommerceLD = new System.Windows.Forms.Panel();
            this.txtCommrceUpprLimit = new System.Windows.Forms.TextBox();
            this.txtCommrceLowrLimit = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.txtCommrceOctroi = new System.Windows.Forms.TextBox();
            this.lblCommrceOctroi = new System.Windows.Forms.Label();
            this.txtCommrceInspn = new System.Windows.Forms.TextBox();
            this.txtCommrceInsurance = new System.Windows.Forms.TextBox();
            this.cmbCommrceInsurance = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtCommrceFrghtCharge = new System.Windows.Forms.TextBox();
            this.txtCommrceConvrtRate = new System.Windows.Forms.TextBox();
            this.lblCommrceConvrtRate = new System.Windows.Forms.Label();
            this.BtnCommercialOk = new System.Windows.Forms.Button();
            this.chkComerceUnpricdBid = new System.Windows.Forms.CheckBox();
            this.cmbCommerceDelivryWKto = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.cmbcomerceLiquidDamage = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.cmbComerceValidity = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.cmbComerceDelivryWKfrm = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.cmbCommerceInspectn = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.cmbComerceFreightcharge = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.cmbComerceCurrency = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.panelFOBdoc = new System.Windows.Forms.Panel();
            this.txtCommrceSurcharge = new System.Windows.Forms.TextBox();
            this.lblCommrcSurcharge = new System.Windows.Forms.Label();
            this.txtFOBCharge = new System.Windows.Forms.TextBox();
            this.lblFOBdoc = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.cmbComerceConcesForm = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.txtComerceExiceDuty = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbComerceVAT = new System.Windows.Forms.RadioButton();
            this.rdbComerceCST = new System.Windows.Forms.RadioButton();
            this.txtComercePackngCharge = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.lblCommrceConcessForm = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtCommerceSaleTax = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtCommrceMaxDue = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.chkCommrcePenalityClause = new System.Windows.Forms.CheckBox();
            this.lblPenaltyCondtns = new System.Windows.Forms.Label();
            this.panelCommrcePenality = new System.Windows.Forms.Panel();
            this.label125 = new System.Windows.Forms.Label();
            this.txtCommrcIntrestRate = new System.Windows.Forms.TextBox();
            this.txtCommrcPenaltyAftrDays = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.txtCommercePBG = new System.Windows.Forms.TextBox();
            this.cmbCommerceAdvancClause = new System.Windows.Forms.ComboBox();
            this.label117 = new System.Windows.Forms.Label();
            this.cmbCommercDelivryClause = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.txtCommerceMaterial = new System.Windows.Forms.TextBox();
            this.txtCommerceRetension = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.txtCommerceAdvance = new System.Windows.Forms.TextBox();
            this.chkCommercePBG = new System.Windows.Forms.CheckBox();
            this.chkCommerceABG = new System.Windows.Forms.CheckBox();
            this.chkCommerceMaterial = new System.Windows.Forms.CheckBox();
            this.chkCommerceRetension = new System.Windows.Forms.CheckBox();
            this.chkCommerceAdvance = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.txtComerceGuarante2 = new System.Windows.Forms.TextBox();
            this.chkCommerceGuarante2 = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtCommerceGuarante1 = new System.Windows.Forms.TextBox();
            this.chkComerceGuarante1 = new System.Windows.Forms.CheckBox();
            this.cmbCommerceDespatch = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cmbCommercePriceBase = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.panelPriceCalculatn = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.txtPricingCalcFOBamount = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPriceCalcSurchargePercentage = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtPriceCalcSurcharge = new System.Windows.Forms.TextBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.lblPricecalcCurrncyType2 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.txtPricecalcTotalPrice = new System.Windows.Forms.TextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label118 = new System.Windows.Forms.Label();
            this.txtpriceCalcOctroi = new System.Windows.Forms.TextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.txtPricecalcInsurance = new System.Windows.Forms.TextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label114 = new System.Windows.Forms.Label();
            this.txtPriceCalcFreight = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lblPriceCalcTaxType = new System.Windows.Forms.Label();
            this.txtpriceCalcSaleTaxPercntage = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.txtpriceCalcSaleTax = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.txtPriceCalcExisePercntge = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.txtPriceCalcExise = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label108 = new System.Windows.Forms.Label();
            this.txtPriceCalcPacking = new System.Windows.Forms.TextBox();
            this.txtPriceCalcPackngPercentage = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label106 = new System.Windows.Forms.Label();
            this.txtPriceCalcInspectn = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblPriceCalcCurrncy = new System.Windows.Forms.Label();
            this.txtPriceCalcPriceBasis = new System.Windows.Forms.TextBox();
            this.lblPriceCalcType = new System.Windows.Forms.Label();
            this.btnPricecalcOk = new System.Windows.Forms.Button();
            this.label103 = new System.Windows.Forms.Label();
            this.panelExport = new System.Windows.Forms.Panel();
            this.lblExportOther = new System.Windows.Forms.Label();
            this.txtExportOther = new System.Windows.Forms.TextBox();
            this.cmbExportPort = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.txtExportConRate = new System.Windows.Forms.TextBox();
            this.cmbExportCurrency = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtExportTotalPrice = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtExportInsurance = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtExportFreight = new System.Windows.Forms.TextBox();
            this.txtExportInspectn = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.txtExportFOBchange = new System.Windows.Forms.TextBox();
            this.txtExportExfactry = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.cmbExportPriceBase = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.lblexport = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel12 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lblLstUpdate = new System.Windows.Forms.Label();
            this.PanelPasswrd = new System.Windows.Forms.Panel();
            this.btnShowExistItms = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtUpdatePasswrd = new System.Windows.Forms.TextBox();
            this.btnOkPasswrd = new System.Windows.Forms.Button();
            this.dtpLstUpdate = new System.Windows.Forms.DateTimePicker();
            this.btnNotes = new System.Windows.Forms.Button();
            this.PanelNotes = new System.Windows.Forms.Panel();
            this.btnNotesOk = new System.Windows.Forms.Button();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.panelUpdateItems = new System.Windows.Forms.Panel();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.chkSelectAllUpdateItms = new System.Windows.Forms.CheckBox();
            this.btnClosepanelUpdateItems = new System.Windows.Forms.Button();
            this.btnOkItmsUpdate = new System.Windows.Forms.Button();
            this.label140 = new System.Windows.Forms.Label();
            this.lsvItmIds2Update = new System.Windows.Forms.ListView();
            this.lblShowCalcMsg = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.btnDeletRow = new System.Windows.Forms.Button();
            this.BtnToExcel = new System.Windows.Forms.Button();
            this.panelSpareF1 = new System.Windows.Forms.Panel();
            this.lblSpareIndx = new System.Windows.Forms.Label();
            this.btnClosepanelSpareF1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbJoblinkedForSpare = new System.Windows.Forms.RadioButton();
            this.rdbGroupWiseForSpare = new System.Windows.Forms.RadioButton();
            this.rdbItemWiseForSpare = new System.Windows.Forms.RadioButton();
            this.label156 = new System.Windows.Forms.Label();
            this.DGVSpareTechDtls = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRefItemF1 = new System.Windows.Forms.Panel();
            this.lblRefItmIndx = new System.Windows.Forms.Label();
            this.cmbF1refItem = new System.Windows.Forms.ComboBox();
            this.label157 = new System.Windows.Forms.Label();
            this.btnCancelSpareRefItm = new System.Windows.Forms.Button();
            this.btnOkSpareRefItm = new System.Windows.Forms.Button();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPricing)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelRevision.SuspendLayout();
            this.panelDomestic.SuspendLayout();
            this.PanelFactors.SuspendLayout();
            this.PanelNewItem.SuspendLayout();
            this.panelSpareDtls.SuspendLayout();
            this.panelNewItmTechDtls.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVNewItmTechDtls)).BeginInit();
            this.panel6.SuspendLayout();
            this.panelNewItmValveAccssries.SuspendLayout();
            this.panelNewItmValveTotalPrice.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelF1SpareTechDtlsForCV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpareTechDtlsForCV)).BeginInit();
            this.PanelCommercial.SuspendLayout();
            this.panelCommerceLD.SuspendLayout();
            this.panelFOBdoc.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelCommrcePenality.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelPriceCalculatn.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel12.SuspendLayout();
            this.PanelPasswrd.SuspendLayout();
            this.PanelNotes.SuspendLayout();
            this.panelUpdateItems.SuspendLayout();
            this.panelSpareF1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpareTechDtls)).BeginInit();
            this.panelRefItemF1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPricing
            // 
            this.dgvPricing.AllowUserToAddRows = false;
            this.dgvPricing.AllowUserToResizeColumns = false;
            this.dgvPricing.AllowUserToResizeRows = false;
            this.dgvPricing.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPricing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPricing.ColumnHeadersHeight = 20;
            this.dgvPricing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPricing.EnableHeadersVisualStyles = false;
            this.dgvPricing.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dgvPricing.Location = new System.Drawing.Point(2, 108);
            this.dgvPricing.Name = "dgvPricing";
            this.dgvPricing.RowHeadersVisible = false;
            this.dgvPricing.Size = new System.Drawing.Size(859, 196);
            this.dgvPricing.TabIndex = 0;
            this.dgvPricing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPricing_CellClick);
            this.dgvPricing.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPricing_CellEndEdit);
            this.dgvPricing.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPricing_CellEnter);
            this.dgvPricing.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPricing_ColumnHeaderMouseClick);
            this.dgvPricing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPricing_KeyDown);
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label45.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label45.Location = new System.Drawing.Point(-2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(875, 26);
            this.label45.TabIndex = 32;
            this.label45.Text = "Pricing ";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.btnExit);
            this.panel9.Controls.Add(this.btnSave);
            this.panel9.Location = new System.Drawing.Point(733, 488);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(128, 33);
            this.panel9.TabIndex = 114;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(68, 4);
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
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(12, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 23);
            this.btnSave.TabIndex = 109;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblQtnNo
            // 
            this.lblQtnNo.AutoSize = true;
            this.lblQtnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.lblQtnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtnNo.ForeColor = System.Drawing.Color.White;
            this.lblQtnNo.Location = new System.Drawing.Point(641, 8);
            this.lblQtnNo.Name = "lblQtnNo";
            this.lblQtnNo.Size = new System.Drawing.Size(41, 13);
            this.lblQtnNo.TabIndex = 115;
            this.lblQtnNo.Text = "label1";
            // 
            // BtnPriceUpdate
            // 
            this.BtnPriceUpdate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnPriceUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.BtnPriceUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPriceUpdate.ForeColor = System.Drawing.Color.Black;
            this.BtnPriceUpdate.Location = new System.Drawing.Point(3, 13);
            this.BtnPriceUpdate.Name = "BtnPriceUpdate";
            this.BtnPriceUpdate.Size = new System.Drawing.Size(160, 37);
            this.BtnPriceUpdate.TabIndex = 116;
            this.BtnPriceUpdate.Text = "Update Price from database";
            this.BtnPriceUpdate.UseVisualStyleBackColor = false;
            this.BtnPriceUpdate.Click += new System.EventHandler(this.BtnPriceUpdate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = "Customer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 118;
            this.label2.Text = "Quotation";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 119;
            this.label3.Text = "Project";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(356, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 120;
            this.label4.Text = "Enq. Ref.";
            // 
            // txtCustName
            // 
            this.txtCustName.BackColor = System.Drawing.Color.White;
            this.txtCustName.Location = new System.Drawing.Point(61, 24);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.ReadOnly = true;
            this.txtCustName.Size = new System.Drawing.Size(273, 20);
            this.txtCustName.TabIndex = 121;
            // 
            // txtFormEnqRef
            // 
            this.txtFormEnqRef.BackColor = System.Drawing.Color.White;
            this.txtFormEnqRef.Location = new System.Drawing.Point(412, 46);
            this.txtFormEnqRef.Name = "txtFormEnqRef";
            this.txtFormEnqRef.ReadOnly = true;
            this.txtFormEnqRef.Size = new System.Drawing.Size(188, 20);
            this.txtFormEnqRef.TabIndex = 123;
            // 
            // txtFormProject
            // 
            this.txtFormProject.BackColor = System.Drawing.Color.White;
            this.txtFormProject.Location = new System.Drawing.Point(412, 24);
            this.txtFormProject.Name = "txtFormProject";
            this.txtFormProject.ReadOnly = true;
            this.txtFormProject.Size = new System.Drawing.Size(188, 20);
            this.txtFormProject.TabIndex = 124;
            // 
            // chkMarkRevision
            // 
            this.chkMarkRevision.AutoSize = true;
            this.chkMarkRevision.Location = new System.Drawing.Point(504, 6);
            this.chkMarkRevision.Name = "chkMarkRevision";
            this.chkMarkRevision.Size = new System.Drawing.Size(94, 17);
            this.chkMarkRevision.TabIndex = 125;
            this.chkMarkRevision.Text = "Mark Revision";
            this.chkMarkRevision.UseVisualStyleBackColor = true;
            this.chkMarkRevision.CheckedChanged += new System.EventHandler(this.chkMarkRevision_CheckedChanged);
            // 
            // txtFormPrepardBy
            // 
            this.txtFormPrepardBy.BackColor = System.Drawing.Color.White;
            this.txtFormPrepardBy.Location = new System.Drawing.Point(676, 24);
            this.txtFormPrepardBy.Name = "txtFormPrepardBy";
            this.txtFormPrepardBy.ReadOnly = true;
            this.txtFormPrepardBy.Size = new System.Drawing.Size(169, 20);
            this.txtFormPrepardBy.TabIndex = 127;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(614, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 126;
            this.label5.Text = "Prepared by";
            // 
            // txtFormDate
            // 
            this.txtFormDate.BackColor = System.Drawing.Color.White;
            this.txtFormDate.Location = new System.Drawing.Point(676, 46);
            this.txtFormDate.Name = "txtFormDate";
            this.txtFormDate.ReadOnly = true;
            this.txtFormDate.Size = new System.Drawing.Size(169, 20);
            this.txtFormDate.TabIndex = 129;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(614, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 128;
            this.label6.Text = "Date";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelRevision);
            this.panel1.Controls.Add(this.txtFormDate);
            this.panel1.Controls.Add(this.txtFormProject);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtFormPrepardBy);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtFormEnqRef);
            this.panel1.Controls.Add(this.chkMarkRevision);
            this.panel1.Controls.Add(this.txtCustName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(859, 73);
            this.panel1.TabIndex = 130;
            // 
            // panelRevision
            // 
            this.panelRevision.Controls.Add(this.dtpRevDate);
            this.panelRevision.Controls.Add(this.label79);
            this.panelRevision.Controls.Add(this.lblRevNo);
            this.panelRevision.Controls.Add(this.txtRevNo);
            this.panelRevision.Location = new System.Drawing.Point(613, 2);
            this.panelRevision.Name = "panelRevision";
            this.panelRevision.Size = new System.Drawing.Size(242, 21);
            this.panelRevision.TabIndex = 188;
            // 
            // dtpRevDate
            // 
            this.dtpRevDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRevDate.Enabled = false;
            this.dtpRevDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRevDate.Location = new System.Drawing.Point(66, 0);
            this.dtpRevDate.Name = "dtpRevDate";
            this.dtpRevDate.Size = new System.Drawing.Size(89, 20);
            this.dtpRevDate.TabIndex = 186;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(4, 5);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(44, 13);
            this.label79.TabIndex = 187;
            this.label79.Text = "Rev.No";
            // 
            // lblRevNo
            // 
            this.lblRevNo.AutoSize = true;
            this.lblRevNo.Location = new System.Drawing.Point(159, 5);
            this.lblRevNo.Name = "lblRevNo";
            this.lblRevNo.Size = new System.Drawing.Size(44, 13);
            this.lblRevNo.TabIndex = 130;
            this.lblRevNo.Text = "Rev.No";
            // 
            // txtRevNo
            // 
            this.txtRevNo.BackColor = System.Drawing.Color.White;
            this.txtRevNo.Enabled = false;
            this.txtRevNo.Location = new System.Drawing.Point(204, 0);
            this.txtRevNo.Name = "txtRevNo";
            this.txtRevNo.Size = new System.Drawing.Size(27, 20);
            this.txtRevNo.TabIndex = 131;
            this.txtRevNo.Text = "0";
            this.txtRevNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRevNo_KeyPress);
            // 
            // btnFactors
            // 
            this.btnFactors.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFactors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnFactors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactors.ForeColor = System.Drawing.Color.Black;
            this.btnFactors.Location = new System.Drawing.Point(2, 306);
            this.btnFactors.Name = "btnFactors";
            this.btnFactors.Size = new System.Drawing.Size(121, 28);
            this.btnFactors.TabIndex = 117;
            this.btnFactors.Text = "Individual Factors";
            this.btnFactors.UseVisualStyleBackColor = false;
            this.btnFactors.Click += new System.EventHandler(this.btnFactors_Click);
            // 
            // panelDomestic
            // 
            this.panelDomestic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDomestic.Controls.Add(this.label134);
            this.panelDomestic.Controls.Add(this.label132);
            this.panelDomestic.Controls.Add(this.label128);
            this.panelDomestic.Controls.Add(this.label127);
            this.panelDomestic.Controls.Add(this.txtDomsticInsurance);
            this.panelDomestic.Controls.Add(this.txtDomsticFreight);
            this.panelDomestic.Controls.Add(this.txtDomsticOctroi);
            this.panelDomestic.Controls.Add(this.txtDomsticVAT);
            this.panelDomestic.Controls.Add(this.txtdomsticTotalPrice);
            this.panelDomestic.Controls.Add(this.label16);
            this.panelDomestic.Controls.Add(this.txtDomsticExiseDuty);
            this.panelDomestic.Controls.Add(this.txtDomsticInspectncharge);
            this.panelDomestic.Controls.Add(this.label13);
            this.panelDomestic.Controls.Add(this.label14);
            this.panelDomestic.Controls.Add(this.txtDomsticPF);
            this.panelDomestic.Controls.Add(this.txtDomsticExfactory);
            this.panelDomestic.Controls.Add(this.label11);
            this.panelDomestic.Controls.Add(this.label12);
            this.panelDomestic.Controls.Add(this.txtDomsticSurCharge);
            this.panelDomestic.Controls.Add(this.txtdomsticCST);
            this.panelDomestic.Controls.Add(this.cmbDomsticPricebasis);
            this.panelDomestic.Controls.Add(this.label9);
            this.panelDomestic.Controls.Add(this.label7);
            this.panelDomestic.Controls.Add(this.label8);
            this.panelDomestic.Location = new System.Drawing.Point(2, 350);
            this.panelDomestic.Name = "panelDomestic";
            this.panelDomestic.Size = new System.Drawing.Size(680, 139);
            this.panelDomestic.TabIndex = 131;
            this.panelDomestic.Click += new System.EventHandler(this.panelDomestic_Click);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(212, 83);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(54, 13);
            this.label134.TabIndex = 156;
            this.label134.Text = "Insurance";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(212, 60);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(39, 13);
            this.label132.TabIndex = 155;
            this.label132.Text = "Freight";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(212, 37);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(35, 13);
            this.label128.TabIndex = 154;
            this.label128.Text = "Octroi";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(212, 17);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(28, 13);
            this.label127.TabIndex = 153;
            this.label127.Text = "VAT";
            // 
            // txtDomsticInsurance
            // 
            this.txtDomsticInsurance.BackColor = System.Drawing.Color.White;
            this.txtDomsticInsurance.Location = new System.Drawing.Point(281, 79);
            this.txtDomsticInsurance.Name = "txtDomsticInsurance";
            this.txtDomsticInsurance.ReadOnly = true;
            this.txtDomsticInsurance.Size = new System.Drawing.Size(57, 20);
            this.txtDomsticInsurance.TabIndex = 152;
            // 
            // txtDomsticFreight
            // 
            this.txtDomsticFreight.BackColor = System.Drawing.Color.White;
            this.txtDomsticFreight.Location = new System.Drawing.Point(281, 57);
            this.txtDomsticFreight.Name = "txtDomsticFreight";
            this.txtDomsticFreight.ReadOnly = true;
            this.txtDomsticFreight.Size = new System.Drawing.Size(57, 20);
            this.txtDomsticFreight.TabIndex = 151;
            // 
            // txtDomsticOctroi
            // 
            this.txtDomsticOctroi.BackColor = System.Drawing.Color.White;
            this.txtDomsticOctroi.Location = new System.Drawing.Point(281, 35);
            this.txtDomsticOctroi.Name = "txtDomsticOctroi";
            this.txtDomsticOctroi.ReadOnly = true;
            this.txtDomsticOctroi.Size = new System.Drawing.Size(57, 20);
            this.txtDomsticOctroi.TabIndex = 148;
            // 
            // txtDomsticVAT
            // 
            this.txtDomsticVAT.BackColor = System.Drawing.Color.White;
            this.txtDomsticVAT.Location = new System.Drawing.Point(281, 13);
            this.txtDomsticVAT.Name = "txtDomsticVAT";
            this.txtDomsticVAT.ReadOnly = true;
            this.txtDomsticVAT.Size = new System.Drawing.Size(57, 20);
            this.txtDomsticVAT.TabIndex = 147;
            // 
            // txtdomsticTotalPrice
            // 
            this.txtdomsticTotalPrice.BackColor = System.Drawing.Color.White;
            this.txtdomsticTotalPrice.Location = new System.Drawing.Point(536, 104);
            this.txtdomsticTotalPrice.Name = "txtdomsticTotalPrice";
            this.txtdomsticTotalPrice.ReadOnly = true;
            this.txtdomsticTotalPrice.Size = new System.Drawing.Size(121, 20);
            this.txtdomsticTotalPrice.TabIndex = 144;
            this.txtdomsticTotalPrice.TextChanged += new System.EventHandler(this.txtdomsticTotalPrice_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(357, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 143;
            this.label16.Text = "Total Price";
            // 
            // txtDomsticExiseDuty
            // 
            this.txtDomsticExiseDuty.BackColor = System.Drawing.Color.White;
            this.txtDomsticExiseDuty.Location = new System.Drawing.Point(536, 82);
            this.txtDomsticExiseDuty.Name = "txtDomsticExiseDuty";
            this.txtDomsticExiseDuty.ReadOnly = true;
            this.txtDomsticExiseDuty.Size = new System.Drawing.Size(121, 20);
            this.txtDomsticExiseDuty.TabIndex = 140;
            // 
            // txtDomsticInspectncharge
            // 
            this.txtDomsticInspectncharge.BackColor = System.Drawing.Color.White;
            this.txtDomsticInspectncharge.Location = new System.Drawing.Point(536, 60);
            this.txtDomsticInspectncharge.Name = "txtDomsticInspectncharge";
            this.txtDomsticInspectncharge.ReadOnly = true;
            this.txtDomsticInspectncharge.Size = new System.Drawing.Size(121, 20);
            this.txtDomsticInspectncharge.TabIndex = 139;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(357, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 138;
            this.label13.Text = "Excise Duty";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(357, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(177, 13);
            this.label14.TabIndex = 137;
            this.label14.Text = "Special testing / Inspection charges";
            // 
            // txtDomsticPF
            // 
            this.txtDomsticPF.BackColor = System.Drawing.Color.White;
            this.txtDomsticPF.Location = new System.Drawing.Point(536, 38);
            this.txtDomsticPF.Name = "txtDomsticPF";
            this.txtDomsticPF.ReadOnly = true;
            this.txtDomsticPF.Size = new System.Drawing.Size(121, 20);
            this.txtDomsticPF.TabIndex = 136;
            // 
            // txtDomsticExfactory
            // 
            this.txtDomsticExfactory.BackColor = System.Drawing.Color.White;
            this.txtDomsticExfactory.Location = new System.Drawing.Point(536, 16);
            this.txtDomsticExfactory.Name = "txtDomsticExfactory";
            this.txtDomsticExfactory.ReadOnly = true;
            this.txtDomsticExfactory.Size = new System.Drawing.Size(121, 20);
            this.txtDomsticExfactory.TabIndex = 135;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(357, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 134;
            this.label11.Text = "P&&F";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(357, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 133;
            this.label12.Text = "Ex-Factory";
            // 
            // txtDomsticSurCharge
            // 
            this.txtDomsticSurCharge.BackColor = System.Drawing.Color.White;
            this.txtDomsticSurCharge.Location = new System.Drawing.Point(73, 60);
            this.txtDomsticSurCharge.Name = "txtDomsticSurCharge";
            this.txtDomsticSurCharge.ReadOnly = true;
            this.txtDomsticSurCharge.Size = new System.Drawing.Size(121, 20);
            this.txtDomsticSurCharge.TabIndex = 132;
            // 
            // txtdomsticCST
            // 
            this.txtdomsticCST.BackColor = System.Drawing.Color.White;
            this.txtdomsticCST.Location = new System.Drawing.Point(73, 38);
            this.txtdomsticCST.Name = "txtdomsticCST";
            this.txtdomsticCST.ReadOnly = true;
            this.txtdomsticCST.Size = new System.Drawing.Size(121, 20);
            this.txtdomsticCST.TabIndex = 131;
            // 
            // cmbDomsticPricebasis
            // 
            this.cmbDomsticPricebasis.FormattingEnabled = true;
            this.cmbDomsticPricebasis.Location = new System.Drawing.Point(73, 15);
            this.cmbDomsticPricebasis.Name = "cmbDomsticPricebasis";
            this.cmbDomsticPricebasis.Size = new System.Drawing.Size(121, 21);
            this.cmbDomsticPricebasis.TabIndex = 130;
            this.cmbDomsticPricebasis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDomsticPricebasis_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 121;
            this.label9.Text = "Sur Charge";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 120;
            this.label7.Text = "CST";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 119;
            this.label8.Text = "Price Basis";
            // 
            // lblDomstic
            // 
            this.lblDomstic.AutoSize = true;
            this.lblDomstic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomstic.Location = new System.Drawing.Point(15, 340);
            this.lblDomstic.Name = "lblDomstic";
            this.lblDomstic.Size = new System.Drawing.Size(59, 13);
            this.lblDomstic.TabIndex = 133;
            this.lblDomstic.Text = "Domestic";
            // 
            // PanelFactors
            // 
            this.PanelFactors.BackColor = System.Drawing.Color.Gainsboro;
            this.PanelFactors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelFactors.Controls.Add(this.txtFactorBonnet);
            this.PanelFactors.Controls.Add(this.label138);
            this.PanelFactors.Controls.Add(this.txtFactrReducer);
            this.PanelFactors.Controls.Add(this.label104);
            this.PanelFactors.Controls.Add(this.btnFactrOk);
            this.PanelFactors.Controls.Add(this.label40);
            this.PanelFactors.Controls.Add(this.txtFactorSpecial);
            this.PanelFactors.Controls.Add(this.label39);
            this.PanelFactors.Controls.Add(this.txtFactorAdditional);
            this.PanelFactors.Controls.Add(this.label28);
            this.PanelFactors.Controls.Add(this.txtFactorOther);
            this.PanelFactors.Controls.Add(this.label29);
            this.PanelFactors.Controls.Add(this.txtFactorCatridge);
            this.PanelFactors.Controls.Add(this.label30);
            this.PanelFactors.Controls.Add(this.txtFactorCompanion);
            this.PanelFactors.Controls.Add(this.label31);
            this.PanelFactors.Controls.Add(this.txtFactorExpnder);
            this.PanelFactors.Controls.Add(this.label32);
            this.PanelFactors.Controls.Add(this.txtFactorIBR);
            this.PanelFactors.Controls.Add(this.label33);
            this.PanelFactors.Controls.Add(this.txtFactorHW);
            this.PanelFactors.Controls.Add(this.label34);
            this.PanelFactors.Controls.Add(this.txtFactorJB);
            this.PanelFactors.Controls.Add(this.label35);
            this.PanelFactors.Controls.Add(this.txtFactorTC);
            this.PanelFactors.Controls.Add(this.label36);
            this.PanelFactors.Controls.Add(this.txtFactorLS);
            this.PanelFactors.Controls.Add(this.label37);
            this.PanelFactors.Controls.Add(this.txtFactorDV);
            this.PanelFactors.Controls.Add(this.label38);
            this.PanelFactors.Controls.Add(this.txtFactorVB);
            this.PanelFactors.Controls.Add(this.label27);
            this.PanelFactors.Controls.Add(this.txtFactorAL);
            this.PanelFactors.Controls.Add(this.label26);
            this.PanelFactors.Controls.Add(this.txtFactorPC);
            this.PanelFactors.Controls.Add(this.label25);
            this.PanelFactors.Controls.Add(this.txtFactrPT);
            this.PanelFactors.Controls.Add(this.label24);
            this.PanelFactors.Controls.Add(this.txtFactorSV);
            this.PanelFactors.Controls.Add(this.label23);
            this.PanelFactors.Controls.Add(this.txtFactrIP);
            this.PanelFactors.Controls.Add(this.label22);
            this.PanelFactors.Controls.Add(this.txtFactorVP);
            this.PanelFactors.Controls.Add(this.label21);
            this.PanelFactors.Controls.Add(this.txtFactorAS);
            this.PanelFactors.Controls.Add(this.label20);
            this.PanelFactors.Controls.Add(this.txtfactorActuatr);
            this.PanelFactors.Controls.Add(this.label19);
            this.PanelFactors.Controls.Add(this.txtFactorTrim);
            this.PanelFactors.Controls.Add(this.label18);
            this.PanelFactors.Controls.Add(this.txtFactorBody);
            this.PanelFactors.Controls.Add(this.label17);
            this.PanelFactors.Location = new System.Drawing.Point(180, -26);
            this.PanelFactors.Name = "PanelFactors";
            this.PanelFactors.Size = new System.Drawing.Size(315, 337);
            this.PanelFactors.TabIndex = 134;
            // 
            // txtFactorBonnet
            // 
            this.txtFactorBonnet.Location = new System.Drawing.Point(59, 55);
            this.txtFactorBonnet.Name = "txtFactorBonnet";
            this.txtFactorBonnet.Size = new System.Drawing.Size(72, 20);
            this.txtFactorBonnet.TabIndex = 186;
            this.txtFactorBonnet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorBonnet_KeyPress);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(11, 58);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(41, 13);
            this.label138.TabIndex = 185;
            this.label138.Text = "Bonnet";
            // 
            // txtFactrReducer
            // 
            this.txtFactrReducer.Location = new System.Drawing.Point(220, 165);
            this.txtFactrReducer.Name = "txtFactrReducer";
            this.txtFactrReducer.Size = new System.Drawing.Size(72, 20);
            this.txtFactrReducer.TabIndex = 184;
            this.txtFactrReducer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactrReducer_KeyPress);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(150, 167);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(48, 13);
            this.label104.TabIndex = 183;
            this.label104.Text = "Reducer";
            // 
            // btnFactrOk
            // 
            this.btnFactrOk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFactrOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RosyBrown;
            this.btnFactrOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactrOk.ForeColor = System.Drawing.Color.Black;
            this.btnFactrOk.Location = new System.Drawing.Point(220, 307);
            this.btnFactrOk.Name = "btnFactrOk";
            this.btnFactrOk.Size = new System.Drawing.Size(51, 23);
            this.btnFactrOk.TabIndex = 182;
            this.btnFactrOk.Text = "Ok";
            this.btnFactrOk.UseVisualStyleBackColor = false;
            this.btnFactrOk.Click += new System.EventHandler(this.btnFactrOk_Click);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(-1, -1);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(317, 25);
            this.label40.TabIndex = 181;
            this.label40.Text = "Individual Factors";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFactorSpecial
            // 
            this.txtFactorSpecial.Location = new System.Drawing.Point(220, 275);
            this.txtFactorSpecial.Name = "txtFactorSpecial";
            this.txtFactorSpecial.Size = new System.Drawing.Size(72, 20);
            this.txtFactorSpecial.TabIndex = 180;
            this.txtFactorSpecial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorSpecial_KeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(151, 278);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(42, 13);
            this.label39.TabIndex = 179;
            this.label39.Text = "Special";
            // 
            // txtFactorAdditional
            // 
            this.txtFactorAdditional.Location = new System.Drawing.Point(220, 253);
            this.txtFactorAdditional.Name = "txtFactorAdditional";
            this.txtFactorAdditional.Size = new System.Drawing.Size(72, 20);
            this.txtFactorAdditional.TabIndex = 178;
            this.txtFactorAdditional.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorAdditional_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(151, 252);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 177;
            this.label28.Text = "Additional";
            // 
            // txtFactorOther
            // 
            this.txtFactorOther.Location = new System.Drawing.Point(220, 231);
            this.txtFactorOther.Name = "txtFactorOther";
            this.txtFactorOther.Size = new System.Drawing.Size(72, 20);
            this.txtFactorOther.TabIndex = 176;
            this.txtFactorOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorOther_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(151, 234);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 13);
            this.label29.TabIndex = 175;
            this.label29.Text = "Other";
            // 
            // txtFactorCatridge
            // 
            this.txtFactorCatridge.Location = new System.Drawing.Point(220, 209);
            this.txtFactorCatridge.Name = "txtFactorCatridge";
            this.txtFactorCatridge.Size = new System.Drawing.Size(72, 20);
            this.txtFactorCatridge.TabIndex = 174;
            this.txtFactorCatridge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFactorCatridge_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(151, 212);
            this.label30.Name = "label30";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        private System.Windows.Forms.DataGridView dgvPricing;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblQtnNo;
        private System.Windows.Forms.Button BtnPriceUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.TextBox txtFormEnqRef;
        private System.Windows.Forms.TextBox txtFormProject;
        private System.Windows.Forms.CheckBox chkMarkRevision;
        private System.Windows.Forms.TextBox txtFormPrepardBy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFormDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelRevision;
        private System.Windows.Forms.DateTimePicker dtpRevDate;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label lblRevNo;
        private System.Windows.Forms.TextBox txtRevNo;
        private System.Windows.Forms.Button btnFactors;
        private System.Windows.Forms.Panel panelDomestic;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox txtDomsticInsurance;
        private System.Windows.Forms.TextBox txtDomsticFreight;
        private System.Windows.Forms.TextBox txtDomsticOctroi;
        private System.Windows.Forms.TextBox txtDomsticVAT;
        private System.Windows.Forms.TextBox txtdomsticTotalPrice;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDomsticExiseDuty;
        private System.Windows.Forms.TextBox txtDomsticInspectncharge;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDomsticPF;
        private System.Windows.Forms.TextBox txtDomsticExfactory;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDomsticSurCharge;
        private System.Windows.Forms.TextBox txtdomsticCST;
        private System.Windows.Forms.ComboBox cmbDomsticPricebasis;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDomstic;
        private System.Windows.Forms.Panel PanelFactors;
        private System.Windows.Forms.TextBox txtFactorBonnet;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox txtFactrReducer;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Button btnFactrOk;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtFactorSpecial;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtFactorAdditional;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFactorOther;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtFactorCatridge;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtFactorCompanion;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtFactorExpnder;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtFactorIBR;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtFactorHW;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtFactorJB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtFactorTC;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtFactorLS;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtFactorDV;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtFactorVB;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtFactorAL;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtFactorPC;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtFactrPT;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtFactorSV;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFactrIP;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtFactorVP;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtFactorAS;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtfactorActuatr;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFactorTrim;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtFactorBody;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Panel PanelNewItem;
        private System.Windows.Forms.Panel panelSpareDtls;
        private System.Windows.Forms.Panel panelNewItmTechDtls;
        private System.Windows.Forms.Button btnClosepanelNewItmTechDtls;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.RadioButton rdbJoblinkdNewITEM;
        private System.Windows.Forms.RadioButton rdbGroupWiseNewITEM;
        private System.Windows.Forms.RadioButton rdbItmwiseNewITEM;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.DataGridView DGVNewItmTechDtls;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ComboBox cmbSpareRefItem;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox txtSpareTechDtlsCode;
        private System.Windows.Forms.Button btnHelpSpareDescription;
        private System.Windows.Forms.TextBox txtSpareTechDtls;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.TextBox txtSpareAccsryDtls;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtSpareBodyDtls;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtSpareTotal;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox txtSpareQty;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox txtSpareFactr;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox txtSpareUnitPrice;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox txtSpareListPrice;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label lblNewItmPriceHd;
        private System.Windows.Forms.Button BtnNewItemClose;
        private System.Windows.Forms.Button btnNewItemcalculate;
        private System.Windows.Forms.Button btnNewItemAdd;
        private System.Windows.Forms.Label lblNewItmAccsryHd;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtNewItemBonntPrice;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox txtNewItemItmId;
        private System.Windows.Forms.TextBox txtNewItemActPrice;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtNewItemTrimPrice;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtNewItemBodyPrice;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtNewitemAccssDtls;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtNewItemActuatrDtls;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtNewItemTrimdtls;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtNewItemBodyDtls;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblNewItemQtno;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panelNewItmValveAccssries;
        private System.Windows.Forms.TextBox txtNewitemReducer;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox txtNewItemspecial;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txtNewItemAdditnal;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtNewItemOther;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtNewItemCatridge;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txtNewItemCompanion;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtNewItemExpandr;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtNewItemIBR;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txtNewItemHW;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtNewItemJB;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtNewItemTC;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtNewItemLS;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtNewItemDV;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtNewItemVB;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtNewItemAL;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtNewItemPC;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtNewItemPT;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtNewItemSV;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtNewItemIP;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtNewItemVP;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtnewItemAS;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panelNewItmValveTotalPrice;
        private System.Windows.Forms.TextBox txtNewItemTotalPrice;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtNewItemQty;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtNewItemFactr;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtNewItemUnitPrice;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txtNewItemListPric;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbNewItemInstrument;
        private System.Windows.Forms.RadioButton rdbnewItemSpare;
        private System.Windows.Forms.RadioButton rdbNewitemValve;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panelF1SpareTechDtlsForCV;
        private System.Windows.Forms.Label lblCVindx;
        private System.Windows.Forms.DataGridView DGVSpareTechDtlsForCV;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSpareDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSpareId;
        private System.Windows.Forms.Button btnCancelF1forCV;
        private System.Windows.Forms.Button btnOkF1forCV;
        private System.Windows.Forms.Button btnCommercial;
        private System.Windows.Forms.Panel PanelCommercial;
        private System.Windows.Forms.Button btnCommercialClose;
        private System.Windows.Forms.ComboBox cmbCommrceDOCAprovalWks;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox txtSpecialTestCharge;
        private System.Windows.Forms.Panel panelCommerceLD;
        private System.Windows.Forms.TextBox txtCommrceUpprLimit;
        private System.Windows.Forms.TextBox txtCommrceLowrLimit;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox txtCommrceOctroi;
        private System.Windows.Forms.Label lblCommrceOctroi;
        private System.Windows.Forms.TextBox txtCommrceInspn;
        private System.Windows.Forms.TextBox txtCommrceInsurance;
        private System.Windows.Forms.ComboBox cmbCommrceInsurance;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txtCommrceFrghtCharge;
        private System.Windows.Forms.TextBox txtCommrceConvrtRate;
        private System.Windows.Forms.Label lblCommrceConvrtRate;
        private System.Windows.Forms.Button BtnCommercialOk;
        private System.Windows.Forms.CheckBox chkComerceUnpricdBid;
        private System.Windows.Forms.ComboBox cmbCommerceDelivryWKto;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.ComboBox cmbcomerceLiquidDamage;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox cmbComerceValidity;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.ComboBox cmbComerceDelivryWKfrm;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.ComboBox cmbCommerceInspectn;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.ComboBox cmbComerceFreightcharge;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.ComboBox cmbComerceCurrency;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Panel panelFOBdoc;
        private System.Windows.Forms.TextBox txtCommrceSurcharge;
        private System.Windows.Forms.Label lblCommrcSurcharge;
        private System.Windows.Forms.TextBox txtFOBCharge;
        private System.Windows.Forms.Label lblFOBdoc;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.ComboBox cmbComerceConcesForm;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox txtComerceExiceDuty;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rdbComerceVAT;
        private System.Windows.Forms.RadioButton rdbComerceCST;
        private System.Windows.Forms.TextBox txtComercePackngCharge;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label lblCommrceConcessForm;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txtCommerceSaleTax;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtCommrceMaxDue;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.CheckBox chkCommrcePenalityClause;
        private System.Windows.Forms.Label lblPenaltyCondtns;
        private System.Windows.Forms.Panel panelCommrcePenality;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox txtCommrcIntrestRate;
        private System.Windows.Forms.TextBox txtCommrcPenaltyAftrDays;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox txtCommercePBG;
        private System.Windows.Forms.ComboBox cmbCommerceAdvancClause;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.ComboBox cmbCommercDelivryClause;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtCommerceMaterial;
        private System.Windows.Forms.TextBox txtCommerceRetension;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox txtCommerceAdvance;
        private System.Windows.Forms.CheckBox chkCommercePBG;
        private System.Windows.Forms.CheckBox chkCommerceABG;
        private System.Windows.Forms.CheckBox chkCommerceMaterial;
        private System.Windows.Forms.CheckBox chkCommerceRetension;
        private System.Windows.Forms.CheckBox chkCommerceAdvance;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txtComerceGuarante2;
        private System.Windows.Forms.CheckBox chkCommerceGuarante2;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtCommerceGuarante1;
        private System.Windows.Forms.CheckBox chkComerceGuarante1;
        private System.Windows.Forms.ComboBox cmbCommerceDespatch;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox cmbCommercePriceBase;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Panel panelPriceCalculatn;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox txtPricingCalcFOBamount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtPriceCalcSurchargePercentage;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtPriceCalcSurcharge;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label lblPricecalcCurrncyType2;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox txtPricecalcTotalPrice;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox txtpriceCalcOctroi;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtPricecalcInsurance;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox txtPriceCalcFreight;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblPriceCalcTaxType;
        private System.Windows.Forms.TextBox txtpriceCalcSaleTaxPercntage;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txtpriceCalcSaleTax;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txtPriceCalcExisePercntge;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox txtPriceCalcExise;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txtPriceCalcPacking;
        private System.Windows.Forms.TextBox txtPriceCalcPackngPercentage;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtPriceCalcInspectn;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblPriceCalcCurrncy;
        private System.Windows.Forms.TextBox txtPriceCalcPriceBasis;
        private System.Windows.Forms.Label lblPriceCalcType;
        private System.Windows.Forms.Button btnPricecalcOk;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Panel panelExport;
        private System.Windows.Forms.Label lblExportOther;
        private System.Windows.Forms.TextBox txtExportOther;
        private System.Windows.Forms.ComboBox cmbExportPort;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox txtExportConRate;
        private System.Windows.Forms.ComboBox cmbExportCurrency;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtExportTotalPrice;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txtExportInsurance;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox txtExportFreight;
        private System.Windows.Forms.TextBox txtExportInspectn;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox txtExportFOBchange;
        private System.Windows.Forms.TextBox txtExportExfactry;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox cmbExportPriceBase;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label lblexport;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblLstUpdate;
        private System.Windows.Forms.Panel PanelPasswrd;
        private System.Windows.Forms.Button btnShowExistItms;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtUpdatePasswrd;
        private System.Windows.Forms.Button btnOkPasswrd;
        private System.Windows.Forms.DateTimePicker dtpLstUpdate;
        private System.Windows.Forms.Button btnNotes;
        private System.Windows.Forms.Panel PanelNotes;
        private System.Windows.Forms.Button btnNotesOk;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Panel panelUpdateItems;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.CheckBox chkSelectAllUpdateItms;
        private System.Windows.Forms.Button btnClosepanelUpdateItems;
        private System.Windows.Forms.Button btnOkItmsUpdate;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.ListView lsvItmIds2Update;
        private System.Windows.Forms.Label lblShowCalcMsg;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button btnDeletRow;
        private System.Windows.Forms.Button BtnToExcel;
        private System.Windows.Forms.Panel panelSpareF1;
        private System.Windows.Forms.Label lblSpareIndx;
        private System.Windows.Forms.Button btnClosepanelSpareF1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdbJoblinkedForSpare;
        private System.Windows.Forms.RadioButton rdbGroupWiseForSpare;
        private System.Windows.Forms.RadioButton rdbItemWiseForSpare;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.DataGridView DGVSpareTechDtls;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Panel panelRefItemF1;
        private System.Windows.Forms.Label lblRefItmIndx;
        private System.Windows.Forms.ComboBox cmbF1refItem;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Button btnCancelSpareRefItm;
        private System.Windows.Forms.Button btnOkSpareRefItm;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;

    }
}
