/*
 * Builds an XML description of one valve item's drawing and writes it as mVars.xml in the Flash
 * folder under GlobalClass.reportPath when the form loads; the View button then opens Main.html
 * from that same folder. getXm first calls a chain of GetFrm* readers, each of which clears a
 * group of instance fields and refills them from the first matching database row. It then appends,
 * in order, the front view, side view, accessory legend, valve pipe pieces, weld ends and
 * title-block fields to the string xm. Nearly all data passes between methods through shared
 * fields, so each reader must run before the code that reads its fields. EstWeightDWG accumulates
 * body, actuator and accessory weights as their rows are found, and all SQL is assembled by
 * concatenation through SqlText and SqlNumber.
 */
namespace AlvoTor
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// A form instance generates its XML once, from HtmlTest_Load. EstWeightDWG, vVisitedFlag,
    /// vSkip and several drawing fields are not reset at the start of getXm. A second run on the
    /// same instance would therefore start from the values the first run left behind.
    /// </summary>
    public class HtmlTest : Form
    {
        private IContainer components;
        /// <summary>
        /// Every database read in this form goes through objBase.myDataTable, which returns a
        /// DataTable. Each reader looks only at Rows[0], so when a query matches several rows, the
        /// extra rows are ignored.
        /// </summary>
        private ClassBase objBase = new ClassBase();
        private ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// The XML text under construction. getXm overwrites it with the root element and then only
        /// appends to it, and HtmlTest_Load writes the final string to mVars.xml unchanged. Values
        /// are inserted without escaping, so a quote or angle bracket in any database value ends up
        /// in the file as it is.
        /// </summary>
        private string xm = "";
        /// <summary>
        /// The item whose data is read. It is captured from GlobalClass.itemId when the field is
        /// initialised and read again at the start of HtmlTest_Load, so the value current at load
        /// time is the one used by every query.
        /// </summary>
        private string vItemId = GlobalClass.itemId;
        private string vQtnNo = GlobalClass.quotationNo;
        private string vValveCatgry = "";
        private string vBonnetTYpe = "";
        private string vDrawingCode = "";
        private string vTrimSize = "";
        private string vBodyRating = "";
        private string vCodificationCode = "";
        private string vFlowDirection = "";
        /// <summary>
        /// The inlet size as a double, left at 0.0 when the column is empty. It is the fallback
        /// body lookup size when the trim size is "0", it decides the LNP layout by exact
        /// comparison with dblcatridge1, and it is the weld-end size when nothing larger is found.
        /// </summary>
        private double vValveSizeInlet = 0.0;
        private string DwgRevNo = "";
        private string DwgRevDate = "";
        private string vFaceFintoPrint = "";
        private string vSpeedRegulatr = "";
        private string vEndConnctnParent = "";
        private string vEndConnctnChild = "";
        private string vTempEndConnction = "";
        private string vWeldEndStyle = "";
        private string vInletID = "";
        private string vInletOD = "";
        private string vOutletID = "";
        private string vOutletOD = "";
        private string vBasicSchOut = "";
        private string vBasicSchIn = "";
        private string vTagNo = "";
        private string TagDRG = "";
        /// <summary>
        /// Filled with Convert.ToInt16. Text such as "2.5" or a value above 32767 throws, and
        /// HtmlTest_Load catches the exception, so no file is written.
        /// </summary>
        private int vQty = 0;
        private string vBodyPictureName = "";
        private string vEndToEndA = "";
        private string vCenterToBottomB = "";
        private string vbodyheightstandardh = "";
        private string vBodyHeightExtendedH = "";
        private string vBodyHeightBellowSealedH = "";
        private double vWeightw = 0.0;
        /// <summary>
        /// The running estimated weight. It is increased by each accessory weight in
        /// GetXMlCodefrmAccssories, by vWeightw when a body row exists and by vActWeightw when an
        /// actuator row exists, and it is printed as the Weight attribute of MainFields.
        /// </summary>
        private double EstWeightDWG = 0.0;
        private string vActType = "";
        private string vActSize = "";
        private string vHwYesNo = "";
        private string vHWmodel = "";
        private string vACTseries = "";
        private string vActStroke = "";
        private string vActMake = "";
        private string vActModel = "";
        private string vActFailPos = "";
        private string vActPictureName = "";
        private string vActpicturefront = "";
        private string vStraightActuatorHeightC = "";
        private string StraightDiameterD = "";
        private string vActValueC = "";
        private string vActValueD = "";
        private string vActValueE = "";
        private string vActValueF = "";
        private string vActValueG = "";
        private string vActValueH = "";
        private string vActDiameterD = "";
        private string vActValueA = "";
        private string vActValueB = "";
        private string vActLSsideM = "";
        private string vActPTSideM = "";
        private double vActWeightw = 0.0;
        private string vActPictureSide = "";
        private string SideHandWheelWidthW = "";
        private string vChkAL = "";
        private string vchkAS = "";
        private string vChkVp = "";
        private string vChkLS = "";
        private string vchkPT = "";
        private string vChkSV = "";
        private string vChkIP = "";
        private string vChkTC = "";
        private string vChkPC = "";
        private string vChkJB = "";
        private string vChkCF = "";
        private string vChkLNP = "";
        private string vChkEXP = "";
        private string vChkADDONS = "";
        private string vChkOTHERACCESS = "";
        private string vChkVB = "";
        private string vChkDV = "";
        private string VPtype = "";
        private string vALPictureSide = "";
        private string vASPictureSide = "";
        private string vVpPictureSide = "";
        private string vLSPictureSide = "";
        private string vPTPictureSide = "";
        private string vSVPictureSide = "";
        private string vIPPictureSide = "";
        private string vTCPictureSide = "";
        private string vPCPictureSide = "";
        private string vJBPictureSide = "";
        private string vCFPictureSide = "";
        private string vLNPPictureSide = "";
        private string vEXPPictureSide = "";
        private string vADDONSPictureSide = "";
        private string vOTHERACCESSPictureSide = "";
        private string vVBPictureSide = "";
        private string vDVPictureSide = "";
        private string vSRPictureSide = "";
        private string vALWeight = "";
        private string vASWeight = "";
        private string vVpWeight = "";
        private string vLSWeight = "";
        private string vPTWeight = "";
        private string vSVWeight = "";
        private string vIPWeight = "";
        private string vTCWeight = "";
        private string vPCWeight = "";
        private string vJBWeight = "";
        private string vCFWeight = "";
        private string vLNPWeight = "";
        private string vEXPWeight = "";
        private string vADDONSWeight = "";
        private string vOTHERACCESSWeight = "";
        private string vVBWeight = "";
        private string vDVWeight = "";
        private string vSRWeight = "";
        private string vHookUpNo = "";
        private double vCatSize1 = 0.0;
        private double vCatSize2 = 0.0;
        private double vCatSize3 = 0.0;
        private string vCatSchOut1 = "";
        private string vCatSchOut2 = "";
        private string vCatSchOut3 = "";
        private string vCatSchin1 = "";
        private string vCatSchin2 = "";
        private string vCatSchin3 = "";
        private string vcatEndConn = "";
        private double dblcatridge1 = 0.0;
        private double dblcatridge2 = 0.0;
        private double dblcatridge3 = 0.0;
        private string dblLnpSch1 = "";
        private string dblLnpSch2 = "";
        private string dblLnpSch3 = "";
        /// <summary>
        /// Set to "1" when any of the five expander selection columns is "1", otherwise "0". It is
        /// one of the three conditions that make the Valve element point at Part2/Valve.swf.
        /// </summary>
        private string vExpanderSelected = "0";
        private string vExpSizeE1 = "";
        private string vExpSizeE2 = "";
        private string vExpSizeE3 = "";
        private string vExpSizeE4 = "";
        private string vExpSizeE5 = "";
        private string vExpSCHinE1 = "";
        private string vExpSCHinE2 = "";
        private string vExpSCHinE3 = "";
        private string vExpSCHinE4 = "";
        private string vExpSCHinE5 = "";
        private string vExpSCHoutE1 = "";
        private string vExpSCHoutE2 = "";
        private string vExpSCHoutE3 = "";
        private string vExpSCHoutE4 = "";
        private string vExpSCHoutE5 = "";
        private string vExpRatingE1 = "";
        private string vExpRatingE2 = "";
        private string vExpRatingE3 = "";
        private string vExpRatingE4 = "";
        private string vExpRatingE5 = "";
        private string vExpParentE1 = "";
        private string vExpParentE2 = "";
        private string vExpParentE3 = "";
        private string vExpParentE4 = "";
        private string vExpParentE5 = "";
        private string vExpChildE1 = "";
        private string vExpChildE2 = "";
        private string vExpChildE3 = "";
        private string vExpChildE4 = "";
        private string vExpChildE5 = "";
        private string vExpSizeR1 = "";
        private string vExpSCHinR1 = "";
        private string vExpSCHoutR1 = "";
        private string vExpRatingR1 = "";
        private string vExpChildR1 = "";
        private string vExpParentR1 = "";
        private string dblRSCh1 = "";
        private string dblRRat1 = "";
        private string dblREndC1 = "";
        /// <summary>
        /// The reducer selection column. Only the value "1" puts a reducer item in the Left section
        /// of the valve.
        /// </summary>
        private string RedSELECTION = "";
        private string vCFsizeIn = "";
        private string vCFsizeOut = "";
        private string vCFSchIn = "";
        private string vCFschOut = "";
        private string dblCFIn1 = "";
        private string dblCFOut1 = "";
        private string dblLnpEndC1 = "";
        private string dblLnpEndC2 = "";
        private string dblLnpEndC3 = "";
        private string dblExpander1 = "";
        private string dblExpander2 = "";
        private string dblExpander3 = "";
        private string dblExpander4 = "";
        private string WEMaxSizeInlet = "";
        private string WEMaxSchInlet = "";
        private string WEMaxSizeOutlet = "";
        private string WEMaxSchOutlet = "";
        private string WeldEndLeftDim = "";
        private string WeldEndRightDim = "";
        private string EndConForDwg = "";
        private string itemaltcomb = "";
        private string vAltNo = "";
        private string vItemNo = "";
        /// <summary>
        /// Set to 1 when the side-view actuator picture is empty. In that case getXm has already
        /// closed SideView and opened AccLegend, the side-view accessory block is skipped, and
        /// SideViewSkipBlk does not write those tags a second time.
        /// </summary>
        private int vSkip = 0;
        /// <summary>
        /// Set by SideViewSkipBlk so that getXm emits the legend only once: either inside a skip
        /// branch of the side view, or after the side-view accessories.
        /// </summary>
        private int vVisitedFlag = 0;
        /// <summary>
        /// 1 once GetFrmDrawingBody finds a body drawing row. Only then are the Body element and
        /// the body weight added.
        /// </summary>
        private int bodyFlag = 0;
        /// <summary>
        /// 1 once GetFrmDrawingActuator finds a drawing row for the actuator. Only then are the
        /// front-view Actuator element and the actuator weight added.
        /// </summary>
        private int ActFlag = 0;
        private Button BtnView;
        private Label label80;
        private Button btnExit;
        private Button button1;
        private TDCurve tempTd;
        /// <summary>
        /// The drawing code used to filter the body drawing table. GettempBodyHeight sets it to
        /// either vDrawingCode or a fixed extended-bonnet code.
        /// </summary>
        private string DRGSPECIALCODE;
        /// <summary>
        /// Names which body height column supplies dimension H. It is compared case-insensitively
        /// in getXm, and when it is empty no H dimension is written.
        /// </summary>
        private string tempbodyheight;
        private string vSoNo;
        private string DWgSoNo;
        private string vPoNo;
        private string DWGPONo;
        private string vEnqRef;
        private string vEnqRefDate;
        private string vQtnDate;
        private string vCustFullname;
        private string strExpander1Picture;
        private string dblESCh1;
        private string dblERat1;
        private string dblEEndC1;
        private string strExpander2Picture;
        private string dblESCh2;
        private string dblERat2;
        private string dblEEndC2;
        private string strExpander3Picture;
        private string dblESCh3;
        private string dblERat3;
        private string dblEEndC3;
        private string strExpander4Picture;
        private string dblExpander5;
        private string strExpander5Picture;
        private string dblReducer1;
        private string strreducer1Picture;
        /// <summary>
        /// A text flag, "True" or "False". getXm sets it to "True" as soon as any reducer, LNP or
        /// expander item is written to the valve, and only "False" lets the companion flange items
        /// be drawn.
        /// </summary>
        private string LnpExpRedPresent;
        private string vDimExpStdSize;
        private string vDimExpSizeTo;
        private string vDimRedStdSize;
        private string vDimRedSizefrom;
        private string vDimExpEndToEnd;
        private string vDimRedEndToEnd;
        private string vDimCFEndToEnd;
        private string vDimLNEndToEnd;
        private string vDimWeldEndValueA;
        private string vDimWeldEndValueB;
        private string vDimWeldEndsocketDEPTH;

        /// <summary>
        /// InitializeComponent subscribes HtmlTest_Load to the Load event, so the XML file is
        /// produced when the form is first shown rather than here. The td argument is kept in
        /// tempTd.
        /// </summary>
        public HtmlTest(TDCurve td)
        {
            this.InitializeComponent();
            this.tempTd = td;
        }

        /// <summary>
        /// Starts a process on Main.html in the same folder that HtmlTest_Load writes mVars.xml to.
        /// If the file is missing or cannot be opened, the exception text is shown in a message box
        /// and nothing is thrown to the caller.
        /// </summary>
        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                Process process1 = new Process();
                process1.EnableRaisingEvents = false;
                process1.StartInfo.FileName = GlobalClass.reportPath + @"Flash\Main.html";
                process1.Start();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The form is created without a control box, so this button is the visible way to close
        /// it. Any exception raised while closing is reported in a message box.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing is
        /// true and it exists, and the base form is always disposed after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the nine actuator selection fields and fills them from the first ACTUATOR_GRG row
        /// for the item. When there is no row, vActType stays empty, so GetFrmDrawingActuator
        /// performs no lookup and ActFlag stays 0.
        /// </summary>
        private void GetFrmActuator()
        {
            this.vActType = "";
            this.vActSize = "";
            this.vHwYesNo = "";
            this.vHWmodel = "";
            this.vACTseries = "";
            this.vActStroke = "";
            this.vActMake = "";
            this.vActModel = "";
            this.vActFailPos = "";
            // SqlText doubles any single quote in the item id, so an id such as A'1 is sent as
            // 'A''1' and stays inside the string literal.
            DataTable table1 = this.objBase.myDataTable(" select * from ACTUATOR_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vActType = table1.Rows[0]["ACT_TYPE"].ToString();
                this.vActSize = table1.Rows[0]["ACT_SIZE"].ToString();
                this.vHwYesNo = table1.Rows[0]["HAND_WHEEL"].ToString();
                this.vHWmodel = table1.Rows[0]["HW_MODEL"].ToString();
                this.vACTseries = table1.Rows[0]["ACT_SERIES"].ToString();
                this.vActStroke = table1.Rows[0]["RATED_TRAVEL"].ToString();
                this.vActMake = table1.Rows[0]["ACT_MAKE"].ToString();
                this.vActModel = table1.Rows[0]["ACT_MODEL"].ToString();
                this.vActFailPos = table1.Rows[0]["FAIL_POSITION"].ToString();
            }
        }

        /// <summary>
        /// Reads which accessories are fitted from the first ACCESSORIES_GRG row. Each flag is
        /// copied only when its column is non-empty, so a null or empty column leaves the "" set by
        /// the reset. Later code treats only the exact value "1" as fitted.
        /// </summary>
        private void GetFrmAccessories()
        {
            this.vChkAL = "";
            this.vchkAS = "";
            this.vChkVp = "";
            this.vChkLS = "";
            this.vchkPT = "";
            this.vChkSV = "";
            this.vChkIP = "";
            this.vChkTC = "";
            this.vChkPC = "";
            this.vChkJB = "";
            this.vChkCF = "";
            this.vChkLNP = "";
            this.vChkEXP = "";
            this.vChkADDONS = "";
            this.vChkOTHERACCESS = "";
            this.vChkVB = "";
            this.vChkDV = "";
            // ADDONS and OTHERACCESS are read into flags like the others, but in this file no
            // picture, legend or weight lookup depends on them.
            DataTable table1 = this.objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                if (table1.Rows[0]["AIRSET"].ToString() != "")
                {
                    this.vchkAS = table1.Rows[0]["AIRSET"].ToString();
                }
                if (table1.Rows[0]["VP"].ToString() != "")
                {
                    this.vChkVp = table1.Rows[0]["VP"].ToString();
                    if (this.vChkVp == "1")
                    {
                        // The positioner type is read only when VP is "1". VPtype is not part of
                        // the reset above, so without a VP_GRG row it keeps whatever value it
                        // already had.
                        DataTable table2 = this.objBase.myDataTable("select * from VP_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
                        if (table2.Rows.Count > 0)
                        {
                            this.VPtype = table2.Rows[0]["VP_TYPE"].ToString();
                        }
                    }
                }
                if (table1.Rows[0]["LS"].ToString() != "")
                {
                    this.vChkLS = table1.Rows[0]["LS"].ToString();
                }
                if (table1.Rows[0]["AL"].ToString() != "")
                {
                    this.vChkAL = table1.Rows[0]["AL"].ToString();
                }
                if (table1.Rows[0]["IP"].ToString() != "")
                {
                    this.vChkIP = table1.Rows[0]["IP"].ToString();
                }
                if (table1.Rows[0]["PT"].ToString() != "")
                {
                    this.vchkPT = table1.Rows[0]["PT"].ToString();
                }
                if (table1.Rows[0]["SV"].ToString() != "")
                {
                    this.vChkSV = table1.Rows[0]["SV"].ToString();
                }
                if (table1.Rows[0]["JB"].ToString() != "")
                {
                    this.vChkJB = table1.Rows[0]["JB"].ToString();
                }
                if (table1.Rows[0]["CF"].ToString() != "")
                {
                    this.vChkCF = table1.Rows[0]["CF"].ToString();
                }
                if (table1.Rows[0]["TC"].ToString() != "")
                {
                    this.vChkTC = table1.Rows[0]["TC"].ToString();
                }
                if (table1.Rows[0]["PC"].ToString() != "")
                {
                    this.vChkPC = table1.Rows[0]["PC"].ToString();
                }
                if (table1.Rows[0]["LNP"].ToString() != "")
                {
                    this.vChkLNP = table1.Rows[0]["LNP"].ToString();
                }
                if (table1.Rows[0]["EXPANDER"].ToString() != "")
                {
                    this.vChkEXP = table1.Rows[0]["EXPANDER"].ToString();
                }
                if (table1.Rows[0]["VB"].ToString() != "")
                {
                    this.vChkVB = table1.Rows[0]["VB"].ToString();
                }
                if (table1.Rows[0]["DV"].ToString() != "")
                {
                    this.vChkDV = table1.Rows[0]["DV"].ToString();
                }
                if (table1.Rows[0]["ADDONS"].ToString() != "")
                {
                    this.vChkADDONS = table1.Rows[0]["ADDONS"].ToString();
                }
                if (table1.Rows[0]["OTHERACCESS"].ToString() != "")
                {
                    this.vChkOTHERACCESS = table1.Rows[0]["OTHERACCESS"].ToString();
                }
            }
        }

        /// <summary>
        /// For each fitted accessory, looks up its drawing row in DWG_ACCESSORIES_MST. It appends
        /// the front picture as an Item element to xm, keeps the side picture and weight text for
        /// the side view and the legend, and adds the weight to EstWeightDWG. It must run after
        /// GetFrmAccessories, GetfrmSelectionTable and GetFrmOtherAccsry, while xm is inside the
        /// front-view Accessories element. Front items appear in the order AS, AL, VP, LS, PT, DV,
        /// SV, VB, IP, JB.
        /// </summary>
        private void GetXMlCodefrmAccssories()
        {
            double num1 = 0.0;
            this.vALPictureSide = "";
            this.vASPictureSide = "";
            this.vVpPictureSide = "";
            this.vLSPictureSide = "";
            this.vPTPictureSide = "";
            this.vSVPictureSide = "";
            this.vIPPictureSide = "";
            this.vTCPictureSide = "";
            this.vPCPictureSide = "";
            this.vJBPictureSide = "";
            this.vCFPictureSide = "";
            this.vLNPPictureSide = "";
            this.vEXPPictureSide = "";
            this.vADDONSPictureSide = "";
            this.vOTHERACCESSPictureSide = "";
            this.vVBPictureSide = "";
            this.vDVPictureSide = "";
            this.vSRPictureSide = "";
            this.vALWeight = "";
            this.vASWeight = "";
            this.vVpWeight = "";
            this.vLSWeight = "";
            this.vPTWeight = "";
            this.vSVWeight = "";
            this.vIPWeight = "";
            this.vTCWeight = "";
            this.vPCWeight = "";
            this.vJBWeight = "";
            this.vCFWeight = "";
            this.vLNPWeight = "";
            this.vEXPWeight = "";
            this.vADDONSWeight = "";
            this.vOTHERACCESSWeight = "";
            this.vVBWeight = "";
            this.vDVWeight = "";
            this.vSRWeight = "";
            // str2 is the fixed query prefix and str3 the ACCESSORY_NAME condition for the
            // accessory being handled. The two are joined just before each query, so str3 must be
            // set on every path that reaches that join.
            string str = "";
            string str2 = "select * from DWG_ACCESSORIES_MST where ";
            string str3 = "";
            DataTable table1;
            if (this.vchkAS == "1")
            {
                num1 = 0.0;
                // For drawing code D25000, the airset uses the AS25 row instead of AS. The same
                // 25-suffix switch applies to AL, DV, SV, VB, JB and the speed regulator, but not
                // to VP, LS, PT or IP.
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'AS25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'AS'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        // The Item element is added only when the front picture is non-empty. The
                        // side picture and weight are still taken from the same row.
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vASPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vASWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkAL == "1")
            {
                num1 = 0.0;
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'AL25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'AL'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vALPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vALWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkVp == "1")
            {
                num1 = 0.0;
                str = "";
                // The positioner row depends on the type, compared in lower case: pneumatic gives
                // PP, electro pneumatic gives EPP and smart gives SVP. Any other type sets str3 to
                // "", so no query is run and the VP picture and weight stay empty.
                if (this.VPtype.ToLower() == "pneumatic")
                {
                    str3 = "ACCESSORY_NAME = 'PP'";
                }
                else if (this.VPtype.ToLower() == "electro pneumatic")
                {
                    str3 = "ACCESSORY_NAME = 'EPP'";
                }
                else if (this.VPtype.ToLower() == "smart")
                {
                    str3 = "ACCESSORY_NAME = 'SVP'";
                }
                else
                {
                    str3 = "";
                }
                if (str3 != "")
                {
                    str = str2 + str3;
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                        {
                            this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                        }
                        this.vVpPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                        if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                        {
                            num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                            this.vVpWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                            this.EstWeightDWG += num1;
                        }
                    }
                }
            }
            if (this.vChkLS == "1")
            {
                num1 = 0.0;
                str = "";
                str3 = "ACCESSORY_NAME = 'LS'";
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vLSPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vLSWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vchkPT == "1")
            {
                num1 = 0.0;
                str = "";
                str3 = "ACCESSORY_NAME = 'PT'";
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vPTPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vPTWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkDV == "1")
            {
                num1 = 0.0;
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'DV25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'DV'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vDVPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vDVWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkSV == "1")
            {
                num1 = 0.0;
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'SV25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'SV'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vSVPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vSVWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkVB == "1")
            {
                num1 = 0.0;
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'VB25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'VB'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vVBPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vVBWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkIP == "1")
            {
                num1 = 0.0;
                str = "";
                str3 = "ACCESSORY_NAME = 'IP'";
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vIPPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vIPWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            if (this.vChkJB == "1")
            {
                num1 = 0.0;
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'JB25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'JB'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    if (table1.Rows[0]["PICTURE_FRONT"].ToString() != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + table1.Rows[0]["PICTURE_FRONT"].ToString() + "\"" + " />";
                    }
                    this.vJBPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    if (table1.Rows[0]["ACCESSORY_WEIGHT"].ToString() != "")
                    {
                        num1 = Convert.ToDouble(table1.Rows[0]["ACCESSORY_WEIGHT"].ToString());
                        this.vJBWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                        this.EstWeightDWG += num1;
                    }
                }
            }
            // Any non-empty SPEED_REGULATOR value counts as fitted; the value is not compared with
            // "1" as the other flags are.
            if (this.vSpeedRegulatr != "")
            {
                this.vSRPictureSide = "";
                str = "";
                if (this.vDrawingCode == "D25000")
                {
                    str3 = "ACCESSORY_NAME = 'SR25'";
                }
                else
                {
                    str3 = "ACCESSORY_NAME = 'SR'";
                }
                str = str2 + str3;
                table1 = this.objBase.myDataTable(str);
                if (table1.Rows.Count > 0)
                {
                    // For the speed regulator, only the side picture and the weight text are kept.
                    // No front-view Item is added, and its weight is not added to EstWeightDWG.
                    this.vSRPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    this.vSRWeight = table1.Rows[0]["ACCESSORY_WEIGHT"].ToString();
                }
            }
        }

        /// <summary>
        /// Reads the outlet and inlet schedules, tag number and quantity from the first BASIC_GRG
        /// row. The outlet schedule becomes the fallback LNP schedule in GetFrmCatridge, which is
        /// why this method must run first.
        /// </summary>
        private void GetFrmBasic()
        {
            this.vBasicSchOut = "";
            this.vBasicSchIn = "";
            this.vTagNo = "";
            this.TagDRG = "";
            this.vQty = 0;
            DataTable table1 = this.objBase.myDataTable("select * from BASIC_GRG where ITEMID ='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vBasicSchOut = table1.Rows[0]["SCHEDULE_OUTLET"].ToString();
                this.vBasicSchIn = table1.Rows[0]["SCHEDULE_INLET"].ToString();
                this.vTagNo = table1.Rows[0]["TAGNO"].ToString();
                // An empty QTY leaves vQty at 0, and the MainFields element then prints Qty="0".
                if (table1.Rows[0]["QTY"].ToString() != "")
                {
                    this.vQty = Convert.ToInt16(table1.Rows[0]["QTY"].ToString());
                }
            }
            // TagDRG is the tag printed on the drawing. It copies vTagNo only when that is
            // non-empty, and otherwise keeps the "" from the reset.
            if (this.vTagNo != "")
            {
                this.TagDRG = this.vTagNo;
            }
        }

        /// <summary>
        /// Reads up to three cartridge (LNP) sizes with their schedules and end connection. The
        /// dblcatridgeN fields keep only positive sizes, and the dblLnpSchN fields take the
        /// cartridge outlet schedule or, when that is empty, the basic outlet schedule.
        /// </summary>
        private void GetFrmCatridge()
        {
            this.vCatSchin1 = "";
            this.vCatSchin2 = "";
            this.vCatSchin3 = "";
            this.vCatSchOut1 = "";
            this.vCatSchOut2 = "";
            this.vCatSchOut3 = "";
            this.vCatSize1 = 0.0;
            this.vCatSize2 = 0.0;
            this.vCatSize3 = 0.0;
            this.vcatEndConn = "";
            this.dblcatridge1 = 0.0;
            this.dblcatridge2 = 0.0;
            this.dblcatridge3 = 0.0;
            this.dblLnpSch1 = "";
            this.dblLnpSch2 = "";
            this.dblLnpSch3 = "";
            DataTable table1 = this.objBase.myDataTable("select * from CATRIDGE_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                if (table1.Rows[0]["SIZE1"].ToString() != "")
                {
                    // An empty size leaves 0.0, which later means "no cartridge in this slot".
                    // Non-numeric text throws out to HtmlTest_Load.
                    this.vCatSize1 = Convert.ToDouble(table1.Rows[0]["SIZE1"].ToString());
                }
                if (table1.Rows[0]["SIZE2"].ToString() != "")
                {
                    this.vCatSize2 = Convert.ToDouble(table1.Rows[0]["SIZE2"].ToString());
                }
                if (table1.Rows[0]["SIZE3"].ToString() != "")
                {
                    this.vCatSize3 = Convert.ToDouble(table1.Rows[0]["SIZE3"].ToString());
                }
                this.vCatSchin1 = table1.Rows[0]["SCHIN1"].ToString();
                this.vCatSchin2 = table1.Rows[0]["SCHIN2"].ToString();
                this.vCatSchin3 = table1.Rows[0]["SCHIN3"].ToString();
                this.vCatSchOut1 = table1.Rows[0]["SCHOUT1"].ToString();
                this.vCatSchOut2 = table1.Rows[0]["SCHOUT2"].ToString();
                this.vCatSchOut3 = table1.Rows[0]["SCHOUT3"].ToString();
                this.vcatEndConn = table1.Rows[0]["ENDCONN"].ToString();
            }
            // Because dblcatridgeN was reset to 0.0, a zero or negative size leaves the slot at
            // 0.0. For example, SIZE1 = 4 and SIZE2 empty give dblcatridge1 = 4 and dblcatridge2 =
            // 0.
            if (this.vCatSize1 > 0.0)
            {
                this.dblcatridge1 = this.vCatSize1;
            }
            if (this.vCatSize2 > 0.0)
            {
                this.dblcatridge2 = this.vCatSize2;
            }
            if (this.vCatSize3 > 0.0)
            {
                this.dblcatridge3 = this.vCatSize3;
            }
            // This schedule goes with the cartridge size when that cartridge becomes the largest
            // outlet in the weld-end selection. For example, SCHOUT1 empty with a basic outlet
            // schedule of 80 gives dblLnpSch1 = "80".
            if (this.vCatSchOut1 != "")
            {
                this.dblLnpSch1 = this.vCatSchOut1;
            }
            else
            {
                this.dblLnpSch1 = this.vBasicSchOut;
            }
            if (this.vCatSchOut2 != "")
            {
                this.dblLnpSch2 = this.vCatSchOut2;
            }
            else
            {
                this.dblLnpSch2 = this.vBasicSchOut;
            }
            if (this.vCatSchOut3 != "")
            {
                this.dblLnpSch3 = this.vCatSchOut3;
            }
            else
            {
                this.dblLnpSch3 = this.vBasicSchOut;
            }
        }

        /// <summary>
        /// Reads the companion flange inlet and outlet sizes and schedules as text. dblCFIn1 and
        /// dblCFOut1 copy the sizes only when non-empty, and an empty size means no CF item on that
        /// side.
        /// </summary>
        private void GetFrmCF()
        {
            this.vCFsizeIn = "";
            this.vCFsizeOut = "";
            this.vCFSchIn = "";
            this.vCFschOut = "";
            this.dblCFIn1 = "";
            this.dblCFOut1 = "";
            DataTable table1 = this.objBase.myDataTable("select * from CF_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vCFsizeIn = table1.Rows[0]["CF_SIZEIN"].ToString();
                this.vCFsizeOut = table1.Rows[0]["CF_SIZEOUT"].ToString();
                this.vCFSchIn = table1.Rows[0]["CF_SCHIN"].ToString();
                this.vCFschOut = table1.Rows[0]["CF_SCHOUT"].ToString();
            }
            if (this.vCFsizeIn != "")
            {
                this.dblCFIn1 = this.vCFsizeIn;
            }
            if (this.vCFsizeOut != "")
            {
                this.dblCFOut1 = this.vCFsizeOut;
            }
        }

        /// <summary>
        /// Reads face finish, end connection parent and child, body rating, weld-end style and the
        /// inlet and outlet IDs and ODs. vTempEndConnction is cleared here and set later by
        /// GetTempEndConnection, so that method must run after this one.
        /// </summary>
        private void GetFrmDefault()
        {
            this.vFaceFintoPrint = "";
            this.vEndConnctnParent = "";
            this.vEndConnctnChild = "";
            this.vTempEndConnction = "";
            this.vBodyRating = "";
            this.vWeldEndStyle = "";
            this.vInletID = "";
            this.vInletOD = "";
            this.vOutletID = "";
            this.vOutletOD = "";
            DataTable table1 = this.objBase.myDataTable("select * from DEFAULT_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vFaceFintoPrint = table1.Rows[0]["FACEFINISH"].ToString();
                this.vEndConnctnParent = table1.Rows[0]["ENDCONN_PARENT"].ToString();
                this.vEndConnctnChild = table1.Rows[0]["ENDCONN_CHILD"].ToString();
                this.vBodyRating = table1.Rows[0]["BODY_RATING"].ToString();
                this.vFaceFintoPrint = table1.Rows[0]["FACEFINISH"].ToString();
                this.vWeldEndStyle = table1.Rows[0]["WELDEND_STYLE"].ToString();
                this.vInletID = table1.Rows[0]["WELDEND_INLETID"].ToString();
                this.vInletOD = table1.Rows[0]["WELDEND_INLETOD"].ToString();
                this.vOutletID = table1.Rows[0]["WELDEND_OUTLETID"].ToString();
                this.vOutletOD = table1.Rows[0]["WELDEND_OUTLETOD"].ToString();
            }
        }

        /// <summary>
        /// Chooses the actuator drawing table from the actuator type (compared in lower case) and
        /// copies the picture, weight and dimension columns of its first row. ActFlag becomes 1
        /// only when a row is found. Only part of the output fields are reset here: the side
        /// picture, hand wheel width, LS/PT M values, A, B, H and the piston diameter keep their
        /// previous values when no row matches.
        /// </summary>
        private void GetFrmDrawingActuator()
        {
            this.ActFlag = 0;
            string str = "";
            this.vActWeightw = 0.0;
            this.vActpicturefront = "";
            this.vActPictureName = "";
            this.vStraightActuatorHeightC = "";
            this.StraightDiameterD = "";
            this.vActValueC = "";
            this.vActValueD = "";
            this.vActValueE = "";
            this.vActValueF = "";
            this.vActValueG = "";
            if (this.vActType != "")
            {
                DataTable table1;
                if (this.vActType.ToLower() == "pneumatic spring diaphragm")
                {
                    // With a hand wheel, the row is matched on the hand-wheel model in HW_TYPE.
                    // Without one, it is matched on HW = 'NO'.
                    if (this.vHwYesNo.ToLower() == "yes")
                    {
                        str = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + SqlText(this.vActType) + "' and ACT_SERIES = '" + SqlText(this.vACTseries) + "' and ACT_SIZE = '" + SqlText(this.vActSize) + "' and HW_TYPE= '" + SqlText(this.vHWmodel) + "'";
                    }
                    else
                    {
                        str = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + SqlText(this.vActType) + "' and ACT_SERIES = '" + SqlText(this.vACTseries) + "' and ACT_SIZE = '" + SqlText(this.vActSize) + "' and HW = 'NO'";
                    }
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        this.ActFlag = 1;
                        if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            this.vActWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                        }
                        this.vActpicturefront = table1.Rows[0]["PICTURE_FRONT"].ToString();
                        this.vStraightActuatorHeightC = table1.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        this.StraightDiameterD = table1.Rows[0]["STRAIGHTDIA_D"].ToString();
                        this.vActPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                        this.SideHandWheelWidthW = table1.Rows[0]["SIDEHWWIDTH_W"].ToString();
                        this.vActLSsideM = table1.Rows[0]["LSSIDE_M"].ToString();
                        this.vActPTSideM = table1.Rows[0]["PTSIDE_M"].ToString();
                    }
                }
                else if (this.vActType.ToLower() == "hand operated")
                {
                    // Hand operated actuators are matched on series and stroke. SqlNumber throws
                    // FormatException when the stroke text is not a plain invariant-culture
                    // number, for example "25 mm".
                    str = "select * from DWG_ACTUATOR20_MST where ACT_SERIES = '" + SqlText(this.vACTseries) + "' and STROKE = " + SqlNumber(this.vActStroke);
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        this.ActFlag = 1;
                        if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            this.vActWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                        }
                        this.vActpicturefront = table1.Rows[0]["PICTURE_FRONT"].ToString();
                        this.vStraightActuatorHeightC = table1.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        this.StraightDiameterD = table1.Rows[0]["STRAIGHTDIA_D"].ToString();
                        this.vActPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                        this.SideHandWheelWidthW = table1.Rows[0]["SIDEHWWIDTH_W"].ToString();
                        this.vActLSsideM = table1.Rows[0]["LSSIDE_M"].ToString();
                        this.vActPTSideM = table1.Rows[0]["PTSIDE_M"].ToString();
                    }
                }
                else if (this.vActType.ToLower() == "electrical")
                {
                    // Electrical actuators are matched on make and model only, and supply
                    // dimensions A to H instead of the straight height and diameter.
                    str = "select * from DWG_ACTUATOR90_MST where MAKE = '" + SqlText(this.vActMake) + "' and MODEL = '" + SqlText(this.vActModel) + "'";
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        this.ActFlag = 1;
                        if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            this.vActWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                        }
                        this.vActpicturefront = table1.Rows[0]["PICTURE_FRONT"].ToString();
                        this.vActValueA = table1.Rows[0]["VALUE_A"].ToString();
                        this.vActValueB = table1.Rows[0]["VALUE_B"].ToString();
                        this.vActValueC = table1.Rows[0]["VALUE_C"].ToString();
                        this.vActValueD = table1.Rows[0]["VALUE_D"].ToString();
                        this.vActValueE = table1.Rows[0]["VALUE_E"].ToString();
                        this.vActValueF = table1.Rows[0]["VALUE_F"].ToString();
                        this.vActValueG = table1.Rows[0]["VALUE_G"].ToString();
                        this.vActValueH = table1.Rows[0]["VALUE_H"].ToString();
                        this.vActPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                    }
                }
                else if (this.vActType.ToLower() == "pneumatic piston cylinder")
                {
                    if (this.vHwYesNo.ToLower() == "yes")
                    {
                        // Piston cylinder rows are matched on numeric size and stroke. The
                        // hand-wheel value is passed as stored when it is "yes" in any case,
                        // otherwise the literal 'No' is used.
                        str = "select * from DWG_ACTUATORPC_MST where ACT_SIZE = " + SqlNumber(this.vActSize) + " and STROKE = " + SqlNumber(this.vActStroke) + " and HW = '" + SqlText(this.vHwYesNo) + "'";
                    }
                    else
                    {
                        str = "select * from DWG_ACTUATORPC_MST where ACT_SIZE  = " + SqlNumber(this.vActSize) + " and STROKE = " + SqlNumber(this.vActStroke) + " and HW = 'No'";
                    }
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        this.ActFlag = 1;
                        if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            this.vActWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                        }
                        this.vActpicturefront = table1.Rows[0]["PICTURE_FRONT"].ToString();
                        this.vActDiameterD = table1.Rows[0]["DIA_D"].ToString();
                        this.vActValueA = table1.Rows[0]["VALUE_A"].ToString();
                        this.vActPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                        this.vActValueE = table1.Rows[0]["VALUE_E"].ToString();
                        this.vActValueF = table1.Rows[0]["VALUE_F"].ToString();
                    }
                }
                else
                {
                    // Any other non-empty type uses the spring-diaphragm table without hand wheel.
                    // LS/PT M values are not read on this path.
                    str = "select * from DWG_ACTUATOR_MST where ACT_TYPE = '" + SqlText(this.vActType) + "' and ACT_SERIES = '" + SqlText(this.vACTseries) + "' and ACT_SIZE = '" + SqlText(this.vActSize) + "' and HW = 'NO'";
                    table1 = this.objBase.myDataTable(str);
                    if (table1.Rows.Count > 0)
                    {
                        this.ActFlag = 1;
                        if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                        {
                            this.vActWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                        }
                        this.vActpicturefront = table1.Rows[0]["PICTURE_FRONT"].ToString();
                        this.vStraightActuatorHeightC = table1.Rows[0]["STRAIGHTACTHEIGHT_C"].ToString();
                        this.StraightDiameterD = table1.Rows[0]["STRAIGHTDIA_D"].ToString();
                        this.vActPictureSide = table1.Rows[0]["PICTURE_SIDE"].ToString();
                        this.SideHandWheelWidthW = table1.Rows[0]["SIDEHWWIDTH_W"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the body drawing by end-connection code, drawing code, size and rating. It sets
        /// bodyFlag and the picture, the A, B and three H dimensions, and the weight. The size is
        /// vTrimSize unless it is exactly "0", in which case vValveSizeInlet is used.
        /// </summary>
        private void GetFrmDrawingBody()
        {
            this.bodyFlag = 0;
            this.vBodyPictureName = "";
            this.vEndToEndA = "";
            this.vCenterToBottomB = "";
            this.vbodyheightstandardh = "";
            this.vBodyHeightExtendedH = "";
            this.vBodyHeightBellowSealedH = "";
            this.vWeightw = 0.0;
            if (this.vTrimSize != "0")
            {
                // An empty rating becomes "0" so that SqlNumber accepts it. The "0" stays in
                // vBodyRating, so the LNP and CF rating filters and the Rating attribute printed
                // later also see 0.
                if (this.vBodyRating == "")
                {
                    this.vBodyRating = "0";
                }
                // The end connection code comes from GetTempEndConnection and the drawing code
                // from GettempBodyHeight, so both must have run first. For example, RF with rating
                // 300 queries END_CONN = 'RF' and RATING = 300.
                DataTable table1 = this.objBase.myDataTable("select * from DWG_BODYWITHOUTSJ_MST where END_CONN = '" + SqlText(this.vTempEndConnction) + "' and VALVE_DWGCODE = '" + SqlText(this.DRGSPECIALCODE) + "'and VALVE_SIZE ='" + SqlText(this.vTrimSize) + "' and RATING =" + SqlNumber(this.vBodyRating));
                if (table1.Rows.Count > 0)
                {
                    this.bodyFlag = 1;
                    this.vBodyPictureName = table1.Rows[0]["PICTURE_NAME"].ToString();
                    this.vCenterToBottomB = table1.Rows[0]["CENTRETOBOTT_B"].ToString();
                    this.vEndToEndA = table1.Rows[0]["ENDTOEND_A"].ToString();
                    this.vbodyheightstandardh = table1.Rows[0]["BODYHEIGHTSTD_H"].ToString();
                    this.vBodyHeightExtendedH = table1.Rows[0]["BODYHEIGHTEXT_H"].ToString();
                    this.vBodyHeightBellowSealedH = table1.Rows[0]["BODYHEIGHTBS_H"].ToString();
                    if (table1.Rows[0]["WEIGHT_W"].ToString() != "")
                    {
                        this.vWeightw = Convert.ToDouble(table1.Rows[0]["WEIGHT_W"].ToString());
                    }
                }
            }
            else
            {
                if (this.vBodyRating == "")
                {
                    this.vBodyRating = "0";
                }
                // The double is turned into text with ToString, so an inlet size of 2.0 is sent as
                // '2' and 1.5 as '1.5' under a culture that uses a point.
                DataTable table2 = this.objBase.myDataTable("select * from DWG_BODYWITHOUTSJ_MST where END_CONN = '" + SqlText(this.vTempEndConnction) + "' and VALVE_DWGCODE = '" + SqlText(this.DRGSPECIALCODE) + "'and VALVE_SIZE ='" + this.vValveSizeInlet + "' and RATING =" + SqlNumber(this.vBodyRating));
                if (table2.Rows.Count > 0)
                {
                    this.bodyFlag = 1;
                    this.vBodyPictureName = table2.Rows[0]["PICTURE_NAME"].ToString();
                    this.vCenterToBottomB = table2.Rows[0]["CENTRETOBOTT_B"].ToString();
                    this.vEndToEndA = table2.Rows[0]["ENDTOEND_A"].ToString();
                    this.vbodyheightstandardh = table2.Rows[0]["BODYHEIGHTSTD_H"].ToString();
                    this.vBodyHeightExtendedH = table2.Rows[0]["BODYHEIGHTEXT_H"].ToString();
                    this.vBodyHeightBellowSealedH = table2.Rows[0]["BODYHEIGHTBS_H"].ToString();
                    if (table2.Rows[0]["WEIGHT_W"].ToString() != "")
                    {
                        this.vWeightw = Convert.ToDouble(table2.Rows[0]["WEIGHT_W"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Runs the caller's query against DIMENSIONS_EXPRED_MST and loads six expander/reducer
        /// dimension fields from its first row. All six are cleared first, so a query that matches
        /// nothing leaves them "", and callers rely on this to write an empty txtB or to skip a
        /// size.
        /// </summary>
        private void GetFrmEXPREDdimensions(string sqlqry)
        {
            this.vDimExpStdSize = "";
            this.vDimExpSizeTo = "";
            this.vDimRedStdSize = "";
            this.vDimRedSizefrom = "";
            this.vDimExpEndToEnd = "";
            this.vDimRedEndToEnd = "";
            string str = "";
            str = sqlqry;
            DataTable table1 = this.objBase.myDataTable(str);
            if (table1.Rows.Count > 0)
            {
                this.vDimExpStdSize = table1.Rows[0]["ExpStdSize"].ToString();
                this.vDimExpSizeTo = table1.Rows[0]["ExpSizeTo"].ToString();
                this.vDimRedStdSize = table1.Rows[0]["RedStdSize"].ToString();
                this.vDimRedSizefrom = table1.Rows[0]["RedSizefrom"].ToString();
                this.vDimExpEndToEnd = table1.Rows[0]["ExpEndToEnd"].ToString();
                this.vDimRedEndToEnd = table1.Rows[0]["RedEndToEnd"].ToString();
            }
        }

        /// <summary>
        /// vAltNo selects which MainFields format getXm writes: "0" uses a nine-character model
        /// number, anything else eight.
        /// </summary>
        private void GetFrmExplorer()
        {
            this.vAltNo = "";
            this.vItemNo = "";
            DataTable table1 = this.objBase.myDataTable("select * from EXPLORER_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vAltNo = table1.Rows[0]["ALTNO"].ToString();
                this.vItemNo = table1.Rows[0]["ITEMNO"].ToString();
            }
        }

        /// <summary>
        /// Reads five expander slots (E1 to E5) and one reducer (R1), each with size, inlet and
        /// outlet schedule, rating, and parent and child end connection. When there is no
        /// EXPRED_GRG row, every field keeps the "" or "0" from the reset.
        /// </summary>
        private void GetFrmExpandReducer()
        {
            this.vExpanderSelected = "0";
            this.vExpSizeE1 = "";
            this.vExpSizeE2 = "";
            this.vExpSizeE3 = "";
            this.vExpSizeE4 = "";
            this.vExpSizeE5 = "";
            this.vExpSCHinE1 = "";
            this.vExpSCHinE2 = "";
            this.vExpSCHinE3 = "";
            this.vExpSCHinE4 = "";
            this.vExpSCHinE5 = "";
            this.vExpSCHoutE1 = "";
            this.vExpSCHoutE2 = "";
            this.vExpSCHoutE3 = "";
            this.vExpSCHoutE4 = "";
            this.vExpSCHoutE5 = "";
            this.vExpRatingE1 = "";
            this.vExpRatingE2 = "";
            this.vExpRatingE3 = "";
            this.vExpRatingE4 = "";
            this.vExpRatingE5 = "";
            this.vExpParentE1 = "";
            this.vExpParentE2 = "";
            this.vExpParentE3 = "";
            this.vExpParentE4 = "";
            this.vExpParentE5 = "";
            this.vExpChildE1 = "";
            this.vExpChildE2 = "";
            this.vExpChildE3 = "";
            this.vExpChildE4 = "";
            this.vExpChildE5 = "";
            this.vExpSizeR1 = "";
            this.vExpSCHinR1 = "";
            this.vExpSCHoutR1 = "";
            this.vExpRatingR1 = "";
            this.vExpChildR1 = "";
            this.vExpParentR1 = "";
            this.RedSELECTION = "";
            this.dblRSCh1 = "";
            this.dblRRat1 = "";
            DataTable table1 = this.objBase.myDataTable("select * from EXPRED_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vExpSizeE1 = table1.Rows[0]["E1_SIZE"].ToString();
                this.vExpSizeE2 = table1.Rows[0]["E2_SIZE"].ToString();
                this.vExpSizeE3 = table1.Rows[0]["E3_SIZE"].ToString();
                this.vExpSizeE4 = table1.Rows[0]["E4_SIZE"].ToString();
                this.vExpSizeE5 = table1.Rows[0]["E5_SIZE"].ToString();
                this.vExpSCHinE1 = table1.Rows[0]["E1_SCHIN"].ToString();
                this.vExpSCHinE2 = table1.Rows[0]["E2_SCHIN"].ToString();
                this.vExpSCHinE3 = table1.Rows[0]["E3_SCHIN"].ToString();
                this.vExpSCHinE4 = table1.Rows[0]["E4_SCHIN"].ToString();
                this.vExpSCHinE5 = table1.Rows[0]["E5_SCHIN"].ToString();
                this.vExpSCHoutE1 = table1.Rows[0]["E1_SCHOUT"].ToString();
                this.vExpSCHoutE2 = table1.Rows[0]["E2_SCHOUT"].ToString();
                this.vExpSCHoutE3 = table1.Rows[0]["E3_SCHOUT"].ToString();
                this.vExpSCHoutE4 = table1.Rows[0]["E4_SCHOUT"].ToString();
                this.vExpSCHoutE5 = table1.Rows[0]["E5_SCHOUT"].ToString();
                this.vExpRatingE1 = table1.Rows[0]["E1_RATING"].ToString();
                this.vExpRatingE2 = table1.Rows[0]["E2_RATING"].ToString();
                this.vExpRatingE3 = table1.Rows[0]["E3_RATING"].ToString();
                this.vExpRatingE4 = table1.Rows[0]["E4_RATING"].ToString();
                this.vExpRatingE5 = table1.Rows[0]["E5_RATING"].ToString();
                this.vExpParentE1 = table1.Rows[0]["E1_PARENT"].ToString();
                this.vExpParentE2 = table1.Rows[0]["E2_PARENT"].ToString();
                this.vExpParentE3 = table1.Rows[0]["E3_PARENT"].ToString();
                this.vExpParentE4 = table1.Rows[0]["E4_PARENT"].ToString();
                this.vExpParentE5 = table1.Rows[0]["E5_PARENT"].ToString();
                this.vExpChildE1 = table1.Rows[0]["E1_CHILD"].ToString();
                this.vExpChildE2 = table1.Rows[0]["E2_CHILD"].ToString();
                this.vExpChildE3 = table1.Rows[0]["E3_CHILD"].ToString();
                this.vExpChildE4 = table1.Rows[0]["E4_CHILD"].ToString();
                this.vExpChildE5 = table1.Rows[0]["E5_CHILD"].ToString();
                this.vExpSizeR1 = table1.Rows[0]["R1_SIZE"].ToString();
                this.vExpSCHinR1 = table1.Rows[0]["R1_SCHIN"].ToString();
                this.vExpSCHoutR1 = table1.Rows[0]["R1_SCHOUT"].ToString();
                this.vExpRatingR1 = table1.Rows[0]["R1_RATING"].ToString();
                this.vExpChildR1 = table1.Rows[0]["R1_CHILD"].ToString();
                this.vExpParentR1 = table1.Rows[0]["R1_PARENT"].ToString();
                this.RedSELECTION = table1.Rows[0]["R1_SELECTION"].ToString();
                // The reducer inlet schedule is stored in dblRSCh1. That field later supplies the
                // inlet weld-end schedule.
                this.dblRSCh1 = this.vExpSCHinR1;
                // Any slot marked "1" sets the expander flag. When no slot is "1", the flag keeps
                // the "0" from the reset, whatever the other values are.
                if ((table1.Rows[0]["E1_SELECTION"].ToString() == "1") || (table1.Rows[0]["E2_SELECTION"].ToString() == "1") || (table1.Rows[0]["E3_SELECTION"].ToString() == "1") || (table1.Rows[0]["E4_SELECTION"].ToString() == "1") || (table1.Rows[0]["E5_SELECTION"].ToString() == "1"))
                {
                    this.vExpanderSelected = "1";
                }
                if ((table1.Rows[0]["E1_SELECTION"].ToString() == "0") && (table1.Rows[0]["E2_SELECTION"].ToString() == "0") && (table1.Rows[0]["E3_SELECTION"].ToString() == "0") && (table1.Rows[0]["E4_SELECTION"].ToString() == "0") && (table1.Rows[0]["E5_SELECTION"].ToString() == "0"))
                {
                    this.vExpanderSelected = "0";
                }
            }
        }

        /// <summary>
        /// Reads the speed regulator value. It must run before GetXMlCodefrmAccssories and
        /// SideViewSkipBlk, which test it for non-empty.
        /// </summary>
        private void GetFrmOtherAccsry()
        {
            this.vSpeedRegulatr = "";
            DataTable table1 = this.objBase.myDataTable("select * from OTACCESSORY_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vSpeedRegulatr = table1.Rows[0]["SPEED_REGULATOR"].ToString();
            }
        }

        /// <summary>
        /// Joins the customer and quotation tables for the global quotation number and reads the
        /// SO, PO, enquiry reference and date, quotation date and customer name for the title
        /// block.
        /// </summary>
        private void GetFrmQtnTable()
        {
            this.vSoNo = "";
            this.DWgSoNo = "";
            this.vPoNo = "";
            this.DWGPONo = "";
            this.vEnqRef = "";
            this.vQtnDate = "";
            this.vCustFullname = "";
            this.vEnqRefDate = "";
            DataTable table1 = this.objBase.myDataTable("select * from Customer_Mst,QUOTATION_GRG where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + SqlText(GlobalClass.quotationNo) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vSoNo = table1.Rows[0]["SONO"].ToString();
                this.vPoNo = table1.Rows[0]["PONO"].ToString();
                this.vEnqRef = table1.Rows[0]["ENQ_REF"].ToString();
                if (table1.Rows[0]["ENQREF_DT"].ToString() != "")
                {
                    // Convert.ToDateTime parses with the current culture. In the format string,
                    // "/" is the culture's date separator, so the printed separator follows the
                    // machine's settings.
                    DateTime time1 = Convert.ToDateTime(table1.Rows[0]["ENQREF_DT"].ToString());
                    this.vEnqRefDate = time1.ToString("dd/MM/yyyy");
                }
                this.vQtnDate = table1.Rows[0]["QTNDT"].ToString();
                this.vCustFullname = table1.Rows[0]["CMF_CUST_NAME"].ToString();
                // The quotation date text is cut to its first ten characters, which drops any time
                // part. Shorter text is kept whole.
                if (this.vQtnDate != "")
                {
                    if (!(this.vQtnDate.Length < 10))
                    {
                        this.vQtnDate = this.vQtnDate.Substring(0, 10);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the highest SPEC_QTN among the item's non-null revisions, with the order decided
        /// by the column's SQL type. With no such row, both fields are empty and Revision prints as
        /// "".
        /// </summary>
        private void GetFrmREvision()
        {
            this.DwgRevNo = "";
            this.DwgRevDate = "";
            DataTable table1 = this.objBase.myDataTable("select top 1 SPEC_QTN,SPECQTN_DATE from REVISION_GRG where ITEMID='" + SqlText(this.vItemId) + "' and spec_qtn is not null order by SPEC_QTN desc");
            if (table1.Rows.Count > 0)
            {
                this.DwgRevNo = table1.Rows[0]["SPEC_QTN"].ToString();
                this.DwgRevDate = table1.Rows[0]["SPECQTN_DATE"].ToString();
            }
            else
            {
                this.DwgRevNo = "";
                this.DwgRevDate = "";
            }
        }

        /// <summary>
        /// The hookup number is used only to build the side-view hookup picture path in getXm.
        /// </summary>
        private void GetFrmStrokingTable()
        {
            this.vHookUpNo = "";
            DataTable table1 = this.objBase.myDataTable("select * from STROKING_GRG where ITEMID='" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vHookUpNo = table1.Rows[0]["HOOKUP_NO"].ToString();
            }
        }

        /// <summary>
        /// Joins the item's selection row with AUTOVALUES_MST on the full valve series. Without a
        /// match, every field keeps its reset value: category, bonnet and codes "", and inlet size
        /// 0.0.
        /// </summary>
        private void GetfrmSelectionTable()
        {
            this.vValveCatgry = "";
            this.vBonnetTYpe = "";
            this.vDrawingCode = "";
            this.vValveSizeInlet = 0.0;
            this.vTrimSize = "";
            this.vCodificationCode = "";
            this.vFlowDirection = "";
            DataTable table1 = this.objBase.myDataTable("select * from SELECTION_GRG,AUTOVALUES_MST where SELECTION_GRG.VALVESERIES_FULL=AUTOVALUES_MST.VALVESERIES_FULL and SELECTION_GRG.ITEMID= '" + SqlText(this.vItemId) + "'");
            if (table1.Rows.Count > 0)
            {
                this.vValveCatgry = table1.Rows[0]["VALVECATEGORY"].ToString();
                this.vBonnetTYpe = table1.Rows[0]["BONNET_TYPE"].ToString();
                this.vTrimSize = table1.Rows[0]["TRIM_SIZE"].ToString();
                this.vDrawingCode = table1.Rows[0]["DRAWINGCODE"].ToString();
                this.vFlowDirection = table1.Rows[0]["FLOW_DIRECTION"].ToString();
                if (table1.Rows[0]["VALVESIZE_INLET"].ToString() != "")
                {
                    this.vValveSizeInlet = Convert.ToDouble(table1.Rows[0]["VALVESIZE_INLET"].ToString());
                }
                this.vCodificationCode = table1.Rows[0]["CODIFICATION"].ToString();
            }
        }

        /// <summary>
        /// Loads only the EndToEnd column of the first row for a companion flange query, and clears
        /// it first so that a miss gives "".
        /// </summary>
        private void GetFrmVsCFdimensions(string vSqlqry)
        {
            string str = "";
            this.vDimCFEndToEnd = "";
            str = vSqlqry;
            DataTable table1 = this.objBase.myDataTable(str);
            if (table1.Rows.Count > 0)
            {
                this.vDimCFEndToEnd = table1.Rows[0]["EndToEnd"].ToString();
            }
        }

        /// <summary>
        /// Same pattern as the CF reader, for LNP end-to-end length. Each LNP item overwrites
        /// vDimLNEndToEnd before its txtB is written.
        /// </summary>
        private void GetFrmVsLNPdimensions(string vSqlqry)
        {
            this.vDimLNEndToEnd = "";
            string str = "";
            str = vSqlqry;
            DataTable table1 = this.objBase.myDataTable(str);
            if (table1.Rows.Count > 0)
            {
                this.vDimLNEndToEnd = table1.Rows[0]["EndToEnd"].ToString();
            }
        }

        /// <summary>
        /// Clears and loads OD (ValueA), ID (ValueB) and socket depth. getXm calls it once for the
        /// inlet and once for the outlet, so after the second call the fields hold the outlet
        /// values.
        /// </summary>
        private void GetFrmVsWeldEndDimensions(string sqlqry)
        {
            this.vDimWeldEndValueA = "";
            this.vDimWeldEndValueB = "";
            this.vDimWeldEndsocketDEPTH = "";
            string str = sqlqry;
            DataTable table1 = this.objBase.myDataTable(str);
            if (table1.Rows.Count > 0)
            {
                this.vDimWeldEndValueA = table1.Rows[0]["ValueA"].ToString();
                this.vDimWeldEndValueB = table1.Rows[0]["ValueB"].ToString();
                this.vDimWeldEndsocketDEPTH = table1.Rows[0]["socketDEPTH"].ToString();
            }
        }

        /// <summary>
        /// Turns the end connection into the short code used to filter body drawings. For example,
        /// parent "Weld End", category V780 and child "Butt Weld" give BW. Parent "Weld End" with
        /// any other category gives WE. A flanged child of RF or RTJ gives RF or RTJ. Any other
        /// case keeps the "" from GetFrmDefault.
        /// </summary>
        private void GetTempEndConnection()
        {
            if (this.vEndConnctnParent.ToLower() == "weld end")
            {
                if (this.vValveCatgry.ToLower() == "v780")
                {
                    if (this.vEndConnctnChild.ToLower() == "butt weld")
                    {
                        this.vTempEndConnction = "BW";
                    }
                    else
                    {
                        this.vTempEndConnction = "SW";
                    }
                }
                else
                {
                    this.vTempEndConnction = "WE";
                }
            }
            else if (this.vEndConnctnChild.ToLower() == "rf")
            {
                this.vTempEndConnction = "RF";
            }
            else if (this.vEndConnctnChild.ToLower() == "rtj")
            {
                this.vTempEndConnction = "RTJ";
            }
        }

        /// <summary>
        /// Chooses the body height column and the drawing code for the body lookup. For category
        /// V210, a standard bonnet uses the item's drawing code, while extended and bellows sealed
        /// use the extended code, with bellows sealed taking its own height. A V210 with any other
        /// bonnet leaves both values "".
        /// </summary>
        private void GettempBodyHeight()
        {
            this.DRGSPECIALCODE = "";
            this.tempbodyheight = "";
            if (this.vValveCatgry.ToLower() == "v210")
            {
                if (this.vBonnetTYpe.ToLower() == "standard")
                {
                    this.tempbodyheight = "BodyHeightStandardH";
                    this.DRGSPECIALCODE = this.vDrawingCode;
                }
                else if (this.vBonnetTYpe.ToLower() == "extended")
                {
                    this.tempbodyheight = "BodyHeightStandardH";
                    this.DRGSPECIALCODE = "D21000EXT";
                }
                else if (this.vBonnetTYpe.ToLower() == "bellows sealed")
                {
                    this.tempbodyheight = "BodyHeightBellowSealedH";
                    this.DRGSPECIALCODE = "D21000EXT";
                }
            }
            else
            {
                this.tempbodyheight = "BodyHeightStandardH";
                this.DRGSPECIALCODE = this.vDrawingCode;
            }
        }

        /// <summary>
        /// vItemId is read again here so that the global value at load time is used. Because getXm
        /// runs before WriteAllText, any exception from a query or a parse skips the write and
        /// shows a message instead, leaving the previous mVars.xml, if any, in place.
        /// </summary>
        private void HtmlTest_Load(object sender, EventArgs e)
        {
            try
            {
                this.vItemId = GlobalClass.itemId;
                string fileName = GlobalClass.reportPath + @"Flash\";
                string text = "mVars.xml";
                text = Path.Combine(fileName, text);
                this.getXm();
                // WriteAllText replaces the whole file with the new text, and the folder must
                // already exist.
                File.WriteAllText(text, this.xm);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Builds the complete drawing XML in xm. The order of calls matters: each reader fills
        /// fields that later steps read, and the appended elements must open and close in the
        /// sequence the file needs.
        /// </summary>
        private void getXm()
        {
            // The readers run before any XML is written. GetFrmBasic must precede GetFrmCatridge,
            // whose schedule fallback reads vBasicSchOut.
            this.GetFrmQtnTable();
            this.GetFrmExplorer();
            this.GetfrmSelectionTable();
            this.GetFrmBasic();
            this.GetFrmDefault();
            this.GetFrmOtherAccsry();
            this.GetFrmStrokingTable();
            this.GetFrmCatridge();
            this.GetFrmExpandReducer();
            this.GetFrmCF();
            // Replaces whatever xm held with the root element, so every run starts a fresh
            // document.
            this.xm = "<XML id=" + "\"" + "Jordan Lee , XYZ" + "\"" + ">";
            // GetTempEndConnection depends on GetFrmDefault and GetfrmSelectionTable, and
            // GettempBodyHeight on GetfrmSelectionTable. Both must come before GetFrmDrawingBody,
            // which filters on their results.
            this.GetTempEndConnection();
            this.GettempBodyHeight();
            this.GetFrmDrawingBody();
            this.xm = this.xm + "<FrontView>";
            if (this.bodyFlag == 1)
            {
                if (this.vBodyPictureName != "")
                {
                    this.xm = this.xm + "<Body File=" + "\"" + this.vBodyPictureName + "\"" + ">";
                }
                // A and B are written even when their values are empty, so the Body element always
                // carries both names.
                if (this.vEndToEndA != "")
                {
                    this.xm = this.xm + "<Dimension Name=" + "\"" + "A" + "\"" + " Value=" + "\"" + this.vEndToEndA + "\"" + "/>";
                }
                else
                {
                    this.xm = this.xm + "<Dimension Name=" + "\"" + "A" + "\"" + " Value=" + "\"" + "\"" + "/>";
                }
                if (this.vCenterToBottomB != "")
                {
                    this.xm = this.xm + "<Dimension Name=" + "\"" + "B" + "\"" + " Value=" + "\"" + this.vCenterToBottomB + "\"" + "/>";
                }
                else
                {
                    this.xm = this.xm + "<Dimension Name=" + "\"" + "B" + "\"" + " Value=" + "\"" + "\"" + "/>";
                }
                // Only one H dimension is written, chosen by the column name in tempbodyheight.
                // When tempbodyheight is empty, none of the three branches match and H is left
                // out.
                if (this.tempbodyheight.ToLower() == "bodyheightstandardh")
                {
                    if (this.vbodyheightstandardh != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + this.vbodyheightstandardh + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + "\"" + "/>";
                    }
                }
                else if (this.tempbodyheight.ToLower() == "bodyheightextendedh")
                {
                    if (this.vBodyHeightExtendedH != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + this.vBodyHeightExtendedH + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + "\"" + "/>";
                    }
                }
                else if (this.tempbodyheight.ToLower() == "bodyheightbellowsealedh")
                {
                    if (this.vBodyHeightBellowSealedH != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + this.vBodyHeightBellowSealedH + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + "\"" + "/>";
                    }
                }
                this.xm += "</Body>";
                this.EstWeightDWG += this.vWeightw;
            }
            // The actuator selection must be read before its drawing lookup. Both run after the
            // body block, so the Actuator element follows Body inside FrontView.
            this.GetFrmREvision();
            this.GetFrmActuator();
            this.GetFrmDrawingActuator();
            // The front-view dimensions depend on the actuator type: electrical gives C to H,
            // piston cylinder gives D and A, and every other type gives the straight height C and
            // diameter D. Empty values are left out.
            if (this.ActFlag == 1)
            {
                this.EstWeightDWG += this.vActWeightw;
                if (this.vActType.ToLower() == "electrical")
                {
                    if (this.vActpicturefront != "")
                    {
                        this.xm = this.xm + "<Actuator File=" + "\"" + this.vActpicturefront + "\"" + ">";
                    }
                    if (this.vActValueC != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "C" + "\"" + " Value=" + "\"" + this.vActValueC + "\"" + "/>";
                    }
                    if (this.vActValueD != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "D" + "\"" + " Value=" + "\"" + this.vActValueD + "\"" + "/>";
                    }
                    if (this.vActValueE != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "E" + "\"" + " Value=" + "\"" + this.vActValueE + "\"" + "/>";
                    }
                    if (this.vActValueF != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "F" + "\"" + " Value=" + "\"" + this.vActValueF + "\"" + "/>";
                    }
                    if (this.vActValueG != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "G" + "\"" + " Value=" + "\"" + this.vActValueG + "\"" + "/>";
                    }
                    if (this.vActValueH != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "H" + "\"" + " Value=" + "\"" + this.vActValueH + "\"" + "/>";
                    }
                    this.xm += "</Actuator>";
                }
                else if (this.vActType.ToLower() == "pneumatic piston cylinder")
                {
                    if (this.vActpicturefront != "")
                    {
                        this.xm = this.xm + "<Actuator File=" + "\"" + this.vActpicturefront + "\"" + ">";
                    }
                    if (this.vActDiameterD != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "D" + "\"" + " Value=" + "\"" + this.vActDiameterD + "\"" + "/>";
                    }
                    if (this.vActValueA != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "A" + "\"" + " Value=" + "\"" + this.vActValueA + "\"" + "/>";
                    }
                    this.xm += "</Actuator>";
                }
                else
                {
                    if (this.vActpicturefront != "")
                    {
                        this.xm = this.xm + "<Actuator File=" + "\"" + this.vActpicturefront + "\"" + ">";
                    }
                    if (this.vStraightActuatorHeightC != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "C" + "\"" + " Value=" + "\"" + this.vStraightActuatorHeightC + "\"" + "/>";
                    }
                    if (this.StraightDiameterD != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "D" + "\"" + " Value=" + "\"" + this.StraightDiameterD + "\"" + "/>";
                    }
                    this.xm += "</Actuator>";
                }
            }
            // The front-view accessory Items are appended by GetXMlCodefrmAccssories while this
            // Accessories element is open.
            this.xm += "<Accessories>";
            this.GetFrmAccessories();
            this.GetXMlCodefrmAccssories();
            this.xm += "</Accessories></FrontView><SideView>";
            // The side view has three branches by actuator type. Each writes the side picture and
            // its own dimensions: J for the default types, A and B for electrical, and E and F for
            // piston cylinder. When the side picture is empty, it takes the skip path instead.
            if ((this.vActType.ToLower() != "electrical") & (this.vActType.ToLower() != "pneumatic piston cylinder"))
            {
                if (this.vActPictureSide != "")
                {
                    this.vSkip = 0;
                    this.xm = this.xm + "<Actuator File=" + "\"" + this.vActPictureSide + "\"" + ">";
                }
                else
                {
                    // When there is no side picture, SideView is closed at once, AccLegend is
                    // opened and the legend is written. An Actuator element with an empty File
                    // then lands inside AccLegend, and the side-view accessories below are
                    // skipped.
                    this.vSkip = 1;
                    this.xm = this.xm + "</SideView><AccLegend>";
                    this.SideViewSkipBlk();
                    this.xm = this.xm + "<Actuator File=" + "\"" + "\"" + ">";
                }
                if (this.vSkip == 0)
                {
                    if (this.SideHandWheelWidthW != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "J" + "\"" + " Value=" + "\"" + this.SideHandWheelWidthW + "\"" + "/>";
                    }
                }
                this.xm += "</Actuator>";
            }
            else if (this.vActType.ToLower() == "electrical")
            {
                if (this.vActPictureSide != "")
                {
                    this.vSkip = 0;
                    this.xm = this.xm + "<Actuator File=" + "\"" + this.vActPictureSide + "\"" + ">";
                }
                else
                {
                    this.vSkip = 1;
                    this.xm = this.xm + "</SideView><AccLegend>";
                    this.SideViewSkipBlk();
                    this.xm = this.xm + "<Actuator File=" + "\"" + "\"" + ">";
                }
                if (this.vSkip == 0)
                {
                    if (this.vActValueA != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "A" + "\"" + " Value=" + "\"" + this.vActValueA + "\"" + "/>";
                    }
                    if (this.vActValueB != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "B" + "\"" + " Value=" + "\"" + this.vActValueB + "\"" + "/>";
                    }
                }
                this.xm += "</Actuator>";
            }
            else if (this.vActType.ToLower() == "pneumatic piston cylinder")
            {
                if (this.vActPictureSide != "")
                {
                    this.vSkip = 0;
                    this.xm = this.xm + "<Actuator File=" + "\"" + this.vActPictureSide + "\"" + ">";
                }
                else
                {
                    this.vSkip = 1;
                    this.xm = this.xm + "</SideView><AccLegend>";
                    this.SideViewSkipBlk();
                    this.xm = this.xm + "<Actuator File=" + "\"" + "\"" + ">";
                }
                if (this.vSkip == 0)
                {
                    if (this.vActValueE != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "E" + "\"" + " Value=" + "\"" + this.vActValueE + "\"" + "/>";
                    }
                    if (this.vActValueF != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "F" + "\"" + " Value=" + "\"" + this.vActValueF + "\"" + "/>";
                    }
                }
                this.xm += "</Actuator>";
            }
            // The side-view accessories are drawn only when an actuator side picture was found. LS
            // and PT carry the actuator's M offset for that accessory. VP and IP are left out when
            // their pictures are empty, while SV, VB, JB, DV, AL and the speed regulator are
            // written with an empty File.
            if (this.vSkip == 0)
            {
                this.xm += "<Accessories>";
                if (this.vChkLS == "1")
                {
                    if (this.vLSPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vLSPictureSide + "\"" + ">";
                    }
                    if (this.vActLSsideM != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "M" + "\"" + " Value=" + "\"" + this.vActLSsideM + "\"" + "/>";
                    }
                    this.xm += "</Item>";
                }
                if (this.vchkPT == "1")
                {
                    if (this.vPTPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vPTPictureSide + "\"" + ">";
                    }
                    if (this.vActPTSideM != "")
                    {
                        this.xm = this.xm + "<Dimension Name=" + "\"" + "M" + "\"" + " Value=" + "\"" + this.vActPTSideM + "\"" + "/>";
                    }
                    this.xm += "</Item>";
                }
                if (this.vChkVp == "1")
                {
                    if (this.vVpPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vVpPictureSide + "\"" + "/>";
                    }
                }
                if (this.vChkIP == "1")
                {
                    if (this.vIPPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vIPPictureSide + "\"" + "/>";
                    }
                }
                if (this.vChkSV == "1")
                {
                    if (this.vSVPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vSVPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                if (this.vChkVB == "1")
                {
                    if (this.vVBPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vVBPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                if (this.vChkJB == "1")
                {
                    if (this.vJBPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vJBPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                if (this.vChkDV == "1")
                {
                    if (this.vDVPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vDVPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                if (this.vChkAL == "1")
                {
                    if (this.vALPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vALPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                if (this.vSpeedRegulatr != "")
                {
                    if (this.vSRPictureSide != "")
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + this.vSRPictureSide + "\"" + "/>";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "\"" + "/>";
                    }
                }
                // The hookup picture path is built only when a hookup number exists and the
                // codification is longer than two characters. For example, hookup H12 with
                // codification ABCD gives hookup/H12-AB.swf. An Item with that path, or with an
                // empty File, is appended in either case.
                string str = "";
                if (this.vHookUpNo != "")
                {
                    if (this.vCodificationCode.Length > 2)
                    {
                        str = "hookup/" + this.vHookUpNo + "-" + this.vCodificationCode.Substring(0, 2) + ".swf";
                    }
                }
                this.xm = this.xm + "<Item File=" + "\"" + str + "\"" + "/>";
                this.xm += "</Accessories>";
            }
            // When the skip path has not already written the legend, it is written here. Because
            // vSkip is 0 on this path, SideViewSkipBlk closes SideView and opens AccLegend itself.
            if (this.vVisitedFlag == 0)
            {
                this.SideViewSkipBlk();
            }
            // The hand wheel legend entry has no weight, and its weight is not part of
            // EstWeightDWG.
            if (this.vHwYesNo.ToLower() == "yes")
            {
                this.xm = this.xm + "<Item Legend=" + "\"" + "HW" + "\"" + " Description=" + "\"" + "Hand Wheel" + "\"" + " Weight=" + "\"" + "\"" + "/>";
            }
            // All three cartridge slots share one end connection: "WELD END" when the cartridge
            // end connection contains "weld" in any case, otherwise "FLANGED". The value is used
            // as the EndConnection filter in the LNP dimension queries.
            if (this.vcatEndConn.ToLower().Contains("weld"))
            {
                this.dblLnpEndC1 = "WELD END";
                this.dblLnpEndC2 = "WELD END";
                this.dblLnpEndC3 = "WELD END";
            }
            else
            {
                this.dblLnpEndC1 = "FLANGED";
                this.dblLnpEndC2 = "FLANGED";
                this.dblLnpEndC3 = "FLANGED";
            }
            // The expander and reducer values are copied into the dbl fields only when the
            // expander accessory flag is "1". Otherwise those fields keep their initial values and
            // no expander or reducer item is drawn. Slots 1 to 3 also set the outlet schedule,
            // rating and end connection used in the dimension queries.
            if (this.vChkEXP == "1")
            {
                if (this.vExpSizeE1 != "")
                {
                    this.dblExpander1 = this.vExpSizeE1;
                    this.strExpander1Picture = "";
                    this.dblESCh1 = this.vExpSCHoutE1;
                    this.dblERat1 = this.vExpRatingE1;
                    if (this.vExpParentE1.ToLower().Contains("weld"))
                    {
                        this.dblEEndC1 = "WELDEND";
                    }
                    else
                    {
                        this.dblEEndC1 = "FLANGED";
                    }
                }
                if (this.vExpSizeE2 != "")
                {
                    this.dblExpander2 = this.vExpSizeE2;
                    this.strExpander2Picture = "";
                    this.dblESCh2 = this.vExpSCHoutE2;
                    this.dblERat2 = this.vExpRatingE2;
                    if (this.vExpParentE2.ToLower().Contains("weld"))
                    {
                        this.dblEEndC2 = "WELDEND";
                    }
                    else
                    {
                        this.dblEEndC2 = "FLANGED";
                    }
                }
                if (this.vExpSizeE3 != "")
                {
                    this.dblExpander3 = this.vExpSizeE3;
                    this.strExpander3Picture = "";
                    this.dblESCh3 = this.vExpSCHoutE3;
                    this.dblERat3 = this.vExpRatingE3;
                    if (this.vExpParentE3.ToLower().Contains("weld"))
                    {
                        this.dblEEndC3 = "WELDEND";
                    }
                    else
                    {
                        this.dblEEndC3 = "FLANGED";
                    }
                }
                if (this.vExpSizeE4 != "")
                {
                    this.dblExpander4 = this.vExpSizeE4;
                    this.strExpander4Picture = "";
                }
                if (this.vExpSizeE5 != "")
                {
                    this.dblExpander5 = this.vExpSizeE5;
                    this.strExpander4Picture = "";
                }
                // The reducer end connection is WELDEND when the reducer parent contains "weld",
                // otherwise FLANGED. Together with size and rating, it selects the reducer row in
                // DIMENSIONS_EXPRED_MST.
                if (this.vExpSizeR1 != "")
                {
                    this.dblReducer1 = this.vExpSizeR1;
                    this.strreducer1Picture = "";
                    this.dblRRat1 = this.vExpRatingR1;
                    if (this.vExpParentR1.ToLower().Contains("weld"))
                    {
                        this.dblREndC1 = "WELDEND";
                    }
                    else
                    {
                        this.dblREndC1 = "FLANGED";
                    }
                }
            }
            // The flag is reset before the Left and Right sections, so only items written in this
            // run count towards suppressing the companion flange items.
            this.LnpExpRedPresent = "False";
            this.xm += "</AccLegend>";
            // The valve assembly picture is used when any LNP, expander or companion flange is
            // fitted. Otherwise the Valve element gets an empty File.
            if ((this.vChkLNP == "1") | (this.vExpanderSelected == "1") | (this.vChkCF == "1"))
            {
                this.xm = this.xm + "<Valve File=" + "\"" + "Part2/Valve.swf" + "\"" + ">";
            }
            else
            {
                this.xm = this.xm + "<Valve File=" + "\"" + "\"" + ">";
            }
            this.xm += "<Left>";
            // The Left section holds only the reducer. txtA is the size followed by "In", and txtB
            // is the reducer end-to-end length, or "" when no dimension row matched.
            if (this.RedSELECTION == "1")
            {
                string str2 = "select * from DIMENSIONS_EXPRED_MST WHERE RedStdSize='" + SqlText(this.dblReducer1) + "' and Rating = '" + SqlText(this.dblRRat1) + "' and EndConnection='" + SqlText(this.dblREndC1) + "'";
                this.GetFrmEXPREDdimensions(str2);
                if (this.vDimRedEndToEnd != "")
                {
                    this.xm = this.xm + "<Item Type=" + "\"" + "IWXP" + "\"" + " File=" + "\"" + "part2/IWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblReducer1 + "In" + "\"" + " txtB=" + "\"" + this.vDimRedEndToEnd + "\"" + " />";
                }
                else
                {
                    this.xm = this.xm + "<Item Type=" + "\"" + "IWXP" + "\"" + " File=" + "\"" + "part2/IWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblReducer1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                }
                this.LnpExpRedPresent = "True";
            }
            this.xm += "</Left><Right>";
            // When the inlet size exactly equals the first cartridge size, the right side runs
            // LNP1, OWXP1, LNP2, OWXP2, LNP3, OWXP3. Otherwise it runs OWXP1, then cartridges 1 to
            // 3 as LNP2 to LNP4, with expanders 2 and 3 between them. For example, inlet 4 with
            // cartridge1 4 takes this branch. Inlet 0 with no cartridge also matches, and then
            // writes an LNP1 item of size 0.
            if (this.vValveSizeInlet == this.dblcatridge1)
            {
                // The cartridge size is written through double ToString, so 4.0 is sent as 4. The
                // rating passes through SqlNumber, so a non-numeric rating throws out to
                // HtmlTest_Load.
                string str3 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge1 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC1 + "'";
                this.GetFrmVsLNPdimensions(str3);
                if (this.vDimLNEndToEnd != "")
                {
                    this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP1.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge1 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                }
                else
                {
                    this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP1.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                }
                this.LnpExpRedPresent = "True";
                // Each expander item queries its own standard size, rating and end connection. The
                // result's ExpEndToEnd supplies txtB, or "" when nothing matched.
                if (this.dblExpander1 != "")
                {
                    string str4 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander1) + "' AND Rating='" + SqlText(this.dblERat1) + "' and EndConnection='" + SqlText(this.dblEEndC1) + "'";
                    this.GetFrmEXPREDdimensions(str4);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblExpander1 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblExpander1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblcatridge2 > 0.0)
                {
                    string str5 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge2 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC2 + "'";
                    this.GetFrmVsLNPdimensions(str5);
                    if (this.vDimLNEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP2.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge2 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP2.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge2 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblExpander2 != "")
                {
                    string str6 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander2) + "' AND Rating='" + SqlText(this.dblERat2) + "' and EndConnection='" + SqlText(this.dblEEndC2) + "'";
                    this.GetFrmEXPREDdimensions(str6);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP2.swf" + "\"" + " txtA=" + "\"" + this.dblExpander2 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP2.swf" + "\"" + " txtA=" + "\"" + this.dblExpander2 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblcatridge3 > 0.0)
                {
                    string str7 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge3 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC3 + "'";
                    this.GetFrmVsLNPdimensions(str7);
                    if (this.vDimLNEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP3.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge3 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP3.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge3 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblExpander3 != "")
                {
                    string str8 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander3) + "' AND Rating='" + SqlText(this.dblERat3) + "' and EndConnection='" + SqlText(this.dblEEndC3) + "'";
                    this.GetFrmEXPREDdimensions(str8);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP3.swf" + "\"" + " txtA=" + "\"" + this.dblExpander3 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP3.swf" + "\"" + " txtA=" + "\"" + this.dblExpander3 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
            }
            else
            {
                // Expander 1 comes first on this path, and each positive cartridge size shifts to
                // the next LNP picture number. For example, a single cartridge of 2 inches is
                // drawn with LNP2.swf.
                if (this.dblExpander1 != "")
                {
                    string str9 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander1) + "' AND Rating='" + SqlText(this.dblERat1) + "' and EndConnection='" + SqlText(this.dblEEndC1) + "'";
                    this.GetFrmEXPREDdimensions(str9);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblExpander1 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP1.swf" + "\"" + " txtA=" + "\"" + this.dblExpander1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblcatridge1 > 0.0)
                {
                    string str10 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge1 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC1 + "'";
                    this.GetFrmVsLNPdimensions(str10);
                    if (this.vDimLNEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP2.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge1 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP2.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblExpander2 != "")
                {
                    string str11 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander2) + "' AND Rating='" + SqlText(this.dblERat2) + "' and EndConnection='" + SqlText(this.dblEEndC2) + "'";
                    this.GetFrmEXPREDdimensions(str11);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP2.swf" + "\"" + " txtA=" + "\"" + this.dblExpander2 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP2.swf" + "\"" + " txtA=" + "\"" + this.dblExpander2 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblcatridge2 > 0.0)
                {
                    string str12 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge2 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC2 + "'";
                    this.GetFrmVsLNPdimensions(str12);
                    if (this.vDimLNEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP3.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge2 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP3.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge2 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblExpander3 != "")
                {
                    string str13 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander3) + "' AND Rating='" + SqlText(this.dblERat3) + "' and EndConnection='" + SqlText(this.dblEEndC3) + "'";
                    this.GetFrmEXPREDdimensions(str13);
                    if (this.vDimExpEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP3.swf" + "\"" + " txtA=" + "\"" + this.dblExpander3 + "In" + "\"" + " txtB=" + "\"" + this.vDimExpEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "OWXP" + "\"" + " File=" + "\"" + "part2/OWXP3.swf" + "\"" + " txtA=" + "\"" + this.dblExpander3 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
                if (this.dblcatridge3 > 0.0)
                {
                    string str14 = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + this.dblcatridge3 + " AND Rating=" + SqlNumber(this.vBodyRating) + " and EndConnection='" + this.dblLnpEndC3 + "'";
                    this.GetFrmVsLNPdimensions(str14);
                    if (this.vDimLNEndToEnd != "")
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP4.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge3 + "In" + "\"" + " txtB=" + "\"" + this.vDimLNEndToEnd + "\"" + " />";
                    }
                    else
                    {
                        this.xm = this.xm + "<Item Type=" + "\"" + "LNP" + "\"" + " File=" + "\"" + "part2/LNP4.swf" + "\"" + " txtA=" + "\"" + this.dblcatridge3 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                    }
                    this.LnpExpRedPresent = "True";
                }
            }
            // Companion flange items are drawn only when no reducer, LNP or expander item was
            // written. The inlet flange is drawn as CFIN and the outlet as CFOUT, each sized from
            // its text size and end-to-end length.
            if (this.LnpExpRedPresent == "False")
            {
                if (this.vChkCF == "1")
                {
                    if (this.dblCFIn1 != "")
                    {
                        // The CF lookup filters on the end connection child text exactly as
                        // stored, not on the short codes used elsewhere.
                        string str15 = "select * from DIMENSIONS_CF_MST WHERE CFSize='" + SqlText(this.dblCFIn1) + "' AND Rating=" + SqlNumber(this.vBodyRating) + " and ENDCONN='" + SqlText(this.vEndConnctnChild) + "'";
                        this.GetFrmVsCFdimensions(str15);
                        if (this.vDimCFEndToEnd != "")
                        {
                            this.xm = this.xm + "<Item Type=" + "\"" + "CFIN" + "\"" + " File=" + "\"" + "part2/CFIN1.swf" + "\"" + " txtA=" + "\"" + this.dblCFIn1 + "In" + "\"" + " txtB=" + "\"" + this.vDimCFEndToEnd + "\"" + " />";
                        }
                        else
                        {
                            this.xm = this.xm + "<Item Type=" + "\"" + "CFIN" + "\"" + " File=" + "\"" + "part2/CFIN1.swf" + "\"" + " txtA=" + "\"" + this.dblCFIn1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                        }
                    }
                    if (this.dblCFOut1 != "")
                    {
                        string str16 = "select * from DIMENSIONS_CF_MST WHERE CFSize='" + SqlText(this.dblCFOut1) + "' AND Rating=" + SqlNumber(this.vBodyRating) + " and ENDCONN='" + SqlText(this.vEndConnctnChild) + "'";
                        this.GetFrmVsCFdimensions(str16);
                        if (this.vDimCFEndToEnd != "")
                        {
                            this.xm = this.xm + "<Item Type=" + "\"" + "CFOUT" + "\"" + " File=" + "\"" + "part2/CFOUT1.swf" + "\"" + " txtA=" + "\"" + this.dblCFOut1 + "In" + "\"" + " txtB=" + "\"" + this.vDimCFEndToEnd + "\"" + " />";
                        }
                        else
                        {
                            this.xm = this.xm + "<Item Type=" + "\"" + "CFOUT" + "\"" + " File=" + "\"" + "part2/CFOUT1.swf" + "\"" + " txtA=" + "\"" + this.dblCFOut1 + "In" + "\"" + " txtB=" + "\"" + "\"" + " />";
                        }
                    }
                }
            }
            // For weld-end valves, chooses the inlet and outlet size and schedule whose weld-end
            // dimensions are printed. The inlet comes from the reducer's RedSizefrom with the
            // reducer inlet schedule, or from the CF inlet when a companion flange is fitted. The
            // outlet is the largest of the expander ExpSizeTo values, the cartridge sizes and the
            // CF outlet.
            if (this.vEndConnctnParent.ToLower() == "weld end")
            {
                this.WEMaxSizeInlet = "";
                this.WEMaxSchInlet = "";
                this.WEMaxSizeOutlet = "";
                this.WEMaxSchOutlet = "";
                // dblReducer1 may still be null when no reducer was copied; SqlText turns null
                // into '', so the query then normally finds nothing and the inlet size stays "".
                string str17 = "select * from DIMENSIONS_EXPRED_MST WHERE RedStdSize='" + SqlText(this.dblReducer1) + "'";
                this.GetFrmEXPREDdimensions(str17);
                if (this.vDimRedSizefrom != "")
                {
                    this.WEMaxSizeInlet = this.vDimRedSizefrom;
                    this.WEMaxSchInlet = this.dblRSCh1;
                }
                if (this.vChkCF == "1")
                {
                    this.WEMaxSizeInlet = this.vCFsizeIn;
                    this.WEMaxSchInlet = this.vCFSchIn;
                }
                // The first expander sets the outlet directly. Later expanders replace it only
                // when their ExpSizeTo is numerically larger. For example, "6" then "8" gives an
                // outlet of 8 with expander 2's schedule.
                if (this.dblExpander1 != "")
                {
                    string str18 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander1) + "'";
                    this.GetFrmEXPREDdimensions(str18);
                    if (this.vDimExpSizeTo != "")
                    {
                        this.WEMaxSizeOutlet = this.vDimExpSizeTo;
                        this.WEMaxSchOutlet = this.dblESCh1;
                    }
                }
                if (this.dblExpander2 != "")
                {
                    string str19 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander2) + "'";
                    this.GetFrmEXPREDdimensions(str19);
                    if (this.vDimExpSizeTo != "")
                    {
                        if (this.WEMaxSizeOutlet != "")
                        {
                            if (Convert.ToDouble(this.vDimExpSizeTo) > Convert.ToDouble(this.WEMaxSizeOutlet))
                            {
                                this.WEMaxSizeOutlet = this.vDimExpSizeTo;
                                this.WEMaxSchOutlet = this.dblESCh2;
                            }
                        }
                    }
                }
                if (this.dblExpander3 != "")
                {
                    string str20 = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize='" + SqlText(this.dblExpander3) + "'";
                    this.GetFrmEXPREDdimensions(str20);
                    if (this.vDimExpSizeTo != "")
                    {
                        if (this.WEMaxSizeOutlet != "")
                        {
                            if (Convert.ToDouble(this.vDimExpSizeTo) > Convert.ToDouble(this.WEMaxSizeOutlet))
                            {
                                this.WEMaxSizeOutlet = this.vDimExpSizeTo;
                                this.WEMaxSchOutlet = this.dblESCh3;
                            }
                        }
                    }
                }
                // A cartridge is compared only once an expander has set an outlet size. For
                // example, an outlet of 8 and cartridge1 of 10 gives 10 with dblLnpSch1. With no
                // expander, cartridges do not enter, and the valve-size fallback below applies.
                if (this.dblcatridge1 > 0.0)
                {
                    if (this.WEMaxSizeOutlet != "")
                    {
                        if (this.dblcatridge1 > Convert.ToDouble(this.WEMaxSizeOutlet))
                        {
                            this.WEMaxSizeOutlet = this.dblcatridge1.ToString();
                            this.WEMaxSchOutlet = this.dblLnpSch1;
                        }
                    }
                }
                if (this.dblcatridge2 > 0.0)
                {
                    if (this.WEMaxSizeOutlet != "")
                    {
                        if (this.dblcatridge2 > Convert.ToDouble(this.WEMaxSizeOutlet))
                        {
                            this.WEMaxSizeOutlet = this.dblcatridge2.ToString();
                            this.WEMaxSchOutlet = this.dblLnpSch2;
                        }
                    }
                }
                if (this.dblcatridge3 > 0.0)
                {
                    if (this.WEMaxSizeOutlet != "")
                    {
                        if (this.dblcatridge3 > Convert.ToDouble(this.WEMaxSizeOutlet))
                        {
                            this.WEMaxSizeOutlet = this.dblcatridge3.ToString();
                            this.WEMaxSchOutlet = this.dblLnpSch3;
                        }
                    }
                }
                // The CF outlet wins only when both sizes are present and it is strictly larger.
                // Non-numeric text in either size throws out to HtmlTest_Load.
                if (this.vChkCF == "1")
                {
                    if ((this.WEMaxSizeOutlet != "") && (this.vCFsizeOut != ""))
                    {
                        if (Convert.ToDouble(this.vCFsizeOut) > Convert.ToDouble(this.WEMaxSizeOutlet))
                        {
                            this.WEMaxSizeOutlet = this.vCFsizeOut;
                            this.WEMaxSchOutlet = this.vCFschOut;
                        }
                    }
                }
            }
            this.WeldEndLeftDim = "";
            this.WeldEndRightDim = "";
            // With no expander, reducer or cartridge, a non-empty basic inlet schedule is used for
            // both ends. This overrides any CF schedules chosen above.
            if ((this.dblExpander1 == "") && (this.dblExpander2 == "") && (this.dblExpander3 == "") && string.IsNullOrEmpty(this.dblReducer1) && (this.dblcatridge1 <= 0.0) && (this.dblcatridge2 <= 0.0) && (this.dblcatridge3 <= 0.0))
            {
                if (this.vBasicSchIn != "")
                {
                    this.WEMaxSchInlet = this.vBasicSchIn;
                    this.WEMaxSchOutlet = this.vBasicSchIn;
                }
            }
            // Any size or schedule still empty falls back to the valve inlet size and the basic
            // schedules. For example, an inlet of 3.0 becomes "3" for both sizes.
            if (this.WEMaxSizeInlet == "")
            {
                this.WEMaxSizeInlet = this.vValveSizeInlet.ToString();
            }
            if (this.WEMaxSizeOutlet == "")
            {
                this.WEMaxSizeOutlet = this.vValveSizeInlet.ToString();
            }
            if (this.WEMaxSchInlet == "")
            {
                this.WEMaxSchInlet = this.vBasicSchIn;
            }
            if (this.WEMaxSchOutlet == "")
            {
                this.WEMaxSchOutlet = this.vBasicSchOut;
            }
            // The inlet weld-end dimensions are loaded here and turned into the left-end text
            // before the outlet query reuses the same fields.
            if (this.WEMaxSizeInlet != "")
            {
                string str21 = "select * from DIMENSIONS_WELDEND_MST WHERE Schedule='" + SqlText(this.WEMaxSchInlet) + "' and SizeMaxRef ='" + SqlText(this.WEMaxSizeInlet) + "' and EndConn='" + SqlText(this.vEndConnctnChild) + "'";
                this.GetFrmVsWeldEndDimensions(str21);
            }
            // For socket weld, the left text is given only when OD, ID and depth are all present,
            // for example "OD(A)=60.3 ID(B)=52.5 D=12". Other connections need only OD and ID. For
            // butt weld with the special style, the entered inlet OD and ID are printed instead of
            // the table values.
            if (this.vEndConnctnChild.ToLower() == "socket weld")
            {
                if (this.vDimWeldEndValueA != "")
                {
                    if (this.vDimWeldEndValueB != "")
                    {
                        if (this.vDimWeldEndsocketDEPTH != "")
                        {
                            this.WeldEndLeftDim = "OD(A)=" + this.vDimWeldEndValueA + " ID(B)=" + this.vDimWeldEndValueB + " D=" + this.vDimWeldEndsocketDEPTH;
                        }
                    }
                }
            }
            else
            {
                if (this.vDimWeldEndValueA != "")
                {
                    if (this.vDimWeldEndValueB != "")
                    {
                        this.WeldEndLeftDim = "OD(A)=" + this.vDimWeldEndValueA + " ID(B)=" + this.vDimWeldEndValueB;
                    }
                }
                if ((this.vEndConnctnChild.ToLower() == "butt weld") & (this.vWeldEndStyle == "SPECIAL/OTHER TO BE PROVIDED"))
                {
                    this.WeldEndLeftDim = "OD(A)=" + this.vInletOD + " ID(B)=" + this.vInletID;
                }
            }
            // This query always runs, even on non-weld-end valves. The OD and ID it loads stay in
            // the shared fields and also drive the BW22 choice below.
            string str22 = "select * from DIMENSIONS_WELDEND_MST WHERE Schedule='" + SqlText(this.WEMaxSchOutlet) + "' and SizeMaxRef ='" + SqlText(this.WEMaxSizeOutlet) + "' and EndConn='" + SqlText(this.vEndConnctnChild) + "'";
            this.GetFrmVsWeldEndDimensions(str22);
            if (this.vEndConnctnChild.ToLower() == "socket weld")
            {
                if (this.vDimWeldEndValueA != "")
                {
                    if (this.vDimWeldEndValueB != "")
                    {
                        if (this.vDimWeldEndsocketDEPTH != "")
                        {
                            this.WeldEndRightDim = "OD(A)=" + this.vDimWeldEndValueA + " ID(B)=" + this.vDimWeldEndValueB + " D=" + this.vDimWeldEndsocketDEPTH;
                        }
                    }
                }
            }
            else
            {
                if (this.vDimWeldEndValueA != "")
                {
                    if (this.vDimWeldEndValueB != "")
                    {
                        this.WeldEndRightDim = "OD(A)=" + this.vDimWeldEndValueA + " ID(B)=" + this.vDimWeldEndValueB;
                    }
                }
                if ((this.vEndConnctnChild.ToLower() == "butt weld") & (this.vWeldEndStyle == "SPECIAL/OTHER TO BE PROVIDED"))
                {
                    this.WeldEndRightDim = "OD(A)=" + this.vOutletOD + " ID(B)=" + this.vOutletID;
                }
            }
            // Maps the end connection child to the code printed as EndConn. The three butt-weld
            // spellings give BW, socket weld gives SW, both T&J grooves give RTJ, FF gives RF, and
            // any other value is printed as stored.
            if ((this.vEndConnctnChild.ToLower() == "butt weld") | (this.vEndConnctnChild == "Butt Weld(Rating-1500)") | (this.vEndConnctnChild == "Butt Weld(Rating-900)"))
            {
                this.EndConForDwg = "BW";
            }
            else if (this.vEndConnctnChild.ToLower() == "socket weld")
            {
                this.EndConForDwg = "SW";
            }
            else if ((this.vEndConnctnChild == "T&J Small Groove") | (this.vEndConnctnChild == "T&J Large Groove"))
            {
                this.EndConForDwg = "RTJ";
            }
            else if (this.vEndConnctnChild == "FF")
            {
                this.EndConForDwg = "RF";
            }
            else
            {
                this.EndConForDwg = this.vEndConnctnChild;
            }
            this.xm += "</Right>";
            this.xm += "<WeldEnds>";
            // Weld-end valves get one end picture. Butt weld uses the outlet wall, (OD − ID) / 2:
            // above 22 it picks BW22, otherwise BW2. For example, OD 60.3 and ID 52.5 give 3.9, so
            // BW2. Missing values also give BW2, and any other weld end gives SW1.
            if (this.vEndConnctnParent.ToLower() == "weld end")
            {
                if ((this.vEndConnctnChild.ToLower() == "butt weld") | (this.vEndConnctnChild == "Butt Weld(Rating-1500)") | (this.vEndConnctnChild == "Butt Weld(Rating-900)"))
                {
                    if ((this.vDimWeldEndValueA != "") & (this.vDimWeldEndValueB != ""))
                    {
                        if ((Convert.ToDouble(this.vDimWeldEndValueA) - Convert.ToDouble(this.vDimWeldEndValueB)) / 2.0 > 22.0)
                        {
                            this.xm = this.xm + "<Item File=" + "\"" + "Part2/BW22.swf" + "\"" + " />";
                        }
                        else
                        {
                            this.xm = this.xm + "<Item File=" + "\"" + "Part2/BW2.swf" + "\"" + " />";
                        }
                    }
                    else
                    {
                        this.xm = this.xm + "<Item File=" + "\"" + "Part2/BW2.swf" + "\"" + " />";
                    }
                }
                else
                {
                    this.xm = this.xm + "<Item File=" + "\"" + "Part2/SW1.swf" + "\"" + " />";
                }
            }
            this.xm += "</WeldEnds></Valve>";
            // With a sales order, the SO field reads "QTN: <quotation>, SO: <order>". Without one,
            // it shows only the quotation number.
            if (this.vSoNo != "")
            {
                this.DWgSoNo = "QTN: " + GlobalClass.quotationNo + ", SO: " + this.vSoNo;
            }
            else
            {
                this.DWgSoNo = GlobalClass.quotationNo;
            }
            // Without a PO, the customer reference is the enquiry reference followed by "dtd " and
            // the reformatted enquiry date. Either part may be empty.
            if (this.vPoNo != "")
            {
                this.DWGPONo = this.vPoNo;
            }
            else
            {
                this.DWGPONo = this.vEnqRef + "dtd " + this.vEnqRefDate;
            }
            this.itemaltcomb = this.vItemId;
            this.itemaltcomb = this.vItemId;
            // The two MainFields layouts differ only in the model number length (nine characters
            // for alternative "0", eight otherwise) and in whether a space precedes "Inch" in
            // ActSize. Substring throws when the codification is shorter than that length, and
            // HtmlTest_Load then shows the error.
            if (this.vAltNo == "0")
            {
                string str24 = "";
                // FTO and FTC, in any case, are spelled out. Any other flow direction is printed
                // as stored.
                if (this.vFlowDirection.ToLower() == "fto")
                {
                    str24 = "Flow To Open";
                }
                else if (this.vFlowDirection.ToLower() == "ftc")
                {
                    str24 = "Flow To Close";
                }
                else
                {
                    str24 = this.vFlowDirection;
                }
                this.xm = this.xm + "<MainFields FlowTendingTo=" + "\"" + str24 + "\"";
                // These two exact spellings print NA for the failure position. Any other spelling,
                // including a lower-case one, prints the actuator's stored fail position.
                if ((this.vActType == "Hand Operated") | (this.vActType == "Electrical"))
                {
                    this.xm = this.xm + " OnAirFailure=" + "\"" + "NA" + "\"";
                }
                else
                {
                    this.xm = this.xm + " OnAirFailure=" + "\"" + this.vActFailPos + "\"";
                }
                if (this.vBodyRating != "")
                {
                    string str25 = "";
                    if (this.vCustFullname != "")
                    {
                        // The customer name is cut to its first 32 characters, for example a
                        // 40-character name keeps characters 1 to 32.
                        if (this.vCustFullname.Length > 32)
                        {
                            str25 = this.vCustFullname.Substring(0, 32);
                        }
                        else
                        {
                            str25 = this.vCustFullname;
                        }
                    }
                    string str26 = "";
                    if (this.vCodificationCode != "")
                    {
                        str26 = this.vCodificationCode.Substring(0, 9);
                    }
                    // The attribute list ends with "ActSize=", so the following block must supply
                    // the quoted value and the remaining attributes.
                    this.xm = this.xm + " ModelNo=" + "\"" + str26 + "\"" + " Customer=" + "\"" + str25 + "\"" + " CustRef=" + "\"" + this.DWGPONo + "\"" + " ItemNo=" + "\"" + this.vItemNo + "\"" + " TagNo=" + "\"" + this.TagDRG + "\"" + " Prepared=" + "\"" + GlobalClass.userId + "\"" + " Qty=" + "\"" + this.vQty + "\"" + " Approved=" + "\"" + "\"" + " SONo=" + "\"" + this.DWgSoNo + "\"" + " ValveSize=" + "\"" + this.vValveSizeInlet + " Inch" + "\"" + " Rating=" + "\"" + this.vBodyRating + " #" + "\"" + " EndConn=" + "\"" + this.EndConForDwg + "\"" + " Revision=" + "\"" + this.DwgRevNo + "\"" + " ActSize=";
                }
                // An empty actuator size is printed as " - "; otherwise the size is printed
                // followed by " Inch".
                if (this.vActSize != "")
                {
                    this.xm = this.xm + "\"" + this.vActSize + " Inch" + "\"" + " FaceSerration=" + "\"" + this.vFaceFintoPrint + "\"" + " Date=" + "\"" + this.vQtnDate + "\"";
                }
                else
                {
                    this.xm = this.xm + "\"" + " - " + "\"" + " FaceSerration=" + "\"" + this.vFaceFintoPrint + "\"" + " Date=" + "\"" + this.vQtnDate + "\"";
                }
            }
            else
            {
                string str27 = "";
                if (this.vFlowDirection.ToLower() == "fto")
                {
                    str27 = "Flow To Open";
                }
                else if (this.vFlowDirection.ToLower() == "ftc")
                {
                    str27 = "Flow To Close";
                }
                else
                {
                    str27 = this.vFlowDirection;
                }
                this.xm = this.xm + "<MainFields FlowTendingTo=" + "\"" + str27 + "\"";
                if ((this.vActType == "Hand Operated") | (this.vActType == "Electrical"))
                {
                    this.xm = this.xm + " OnAirFailure=" + "\"" + "NA" + "\"";
                }
                else
                {
                    this.xm = this.xm + " OnAirFailure=" + "\"" + this.vActFailPos + "\"";
                }
                if (this.vBodyRating != "")
                {
                    string str28 = "";
                    if (this.vCustFullname != "")
                    {
                        if (this.vCustFullname.Length > 32)
                        {
                            str28 = this.vCustFullname.Substring(0, 32);
                        }
                        else
                        {
                            str28 = this.vCustFullname;
                        }
                    }
                    string str29 = "";
                    if (this.vCodificationCode != "")
                    {
                        str29 = this.vCodificationCode.Substring(0, 8);
                    }
                    this.xm = this.xm + " ModelNo=" + "\"" + str29 + "\"" + " Customer=" + "\"" + str28 + "\"" + " CustRef=" + "\"" + this.DWGPONo + "\"" + " ItemNo=" + "\"" + this.vItemNo + "\"" + " TagNo=" + "\"" + this.TagDRG + "\"" + " Prepared=" + "\"" + GlobalClass.userId + "\"" + " Qty=" + "\"" + this.vQty + "\"" + " Approved=" + "\"" + "\"" + " SONo=" + "\"" + this.DWgSoNo + "\"" + " ValveSize=" + "\"" + this.vValveSizeInlet + " Inch" + "\"" + " Rating=" + "\"" + this.vBodyRating + " #" + "\"" + " EndConn=" + "\"" + this.EndConForDwg + "\"" + " Revision=" + "\"" + this.DwgRevNo + "\"" + " ActSize=";
                }
                if (this.vActSize != "")
                {
                    this.xm = this.xm + "\"" + this.vActSize + "Inch" + "\"" + " FaceSerration=" + "\"" + this.vFaceFintoPrint + "\"" + " Date=" + "\"" + this.vQtnDate + "\"";
                }
                else
                {
                    this.xm = this.xm + "\"" + " - " + "\"" + " FaceSerration=" + "\"" + this.vFaceFintoPrint + "\"" + " Date=" + "\"" + this.vQtnDate + "\"";
                }
            }
            // The weight is printed with double ToString, so 12.5 appears as 12.5 under a culture
            // that uses a point. WeldEnd1 and WeldEnd2 are the left and right texts, "" when no
            // dimensions were found.
            this.xm = this.xm + " Weight=" + "\"" + this.EstWeightDWG + "\"" + " WeldEnd1=" + "\"" + this.WeldEndLeftDim + "\"" + " WeldEnd2=" + "\"" + this.WeldEndRightDim + "\"" + "/>";
            this.xm += "</XML>";
        }

        /// <summary>
        /// Designer layout: a caption label, the View and Close buttons, and a hidden createFile
        /// button. The form has a fixed border, no control box and a manual start position, and
        /// Load is wired to HtmlTest_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnView = new Button();
            this.label80 = new Label();
            this.btnExit = new Button();
            this.button1 = new Button();
            this.SuspendLayout();
            this.BtnView.BackColor = Color.Gray;
            this.BtnView.FlatStyle = FlatStyle.Flat;
            this.BtnView.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.BtnView.ForeColor = Color.White;
            this.BtnView.Location = new Point(0x91, 0x26);
            this.BtnView.Name = "BtnView";
            this.BtnView.Size = new Size(0x87, 0x17);
            this.BtnView.TabIndex = 0;
            this.BtnView.Text = "View";
            this.BtnView.UseVisualStyleBackColor = false;
            this.BtnView.Click += new EventHandler(this.BtnView_Click);
            this.label80.BackColor = Color.LightSteelBlue;
            this.label80.BorderStyle = BorderStyle.FixedSingle;
            this.label80.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label80.Location = new Point(-1, -1);
            this.label80.Name = "label80";
            this.label80.Size = new Size(0x127, 0x19);
            this.label80.TabIndex = 0xb8;
            this.label80.Text = "Drawing";
            this.label80.TextAlign = ContentAlignment.MiddleCenter;
            this.btnExit.BackColor = Color.Gray;
            this.btnExit.FlatAppearance.MouseOverBackColor = Color.RosyBrown;
            this.btnExit.FlatStyle = FlatStyle.Flat;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExit.ForeColor = Color.White;
            this.btnExit.Location = new Point(0x91, 0x40);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x87, 0x17);
            this.btnExit.TabIndex = 0xb9;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.button1.BackColor = Color.Gray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(12, 0x93);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4e, 0x17);
            this.button1.TabIndex = 0xba;
            this.button1.Text = "createFile";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(0x124, 0xbf);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.BtnView);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Location = new Point(220, 140);
            this.Name = "HtmlTest";
            this.StartPosition = FormStartPosition.Manual;
            base.Load += new EventHandler(this.HtmlTest_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Writes the AccLegend entries for fitted accessories whose weight text is non-empty, in
        /// the order AS, IP, VP, LS, PT, SV, VB, DV, AL, JB, SR. It reads the weights stored by
        /// GetXMlCodefrmAccssories, so it must run after that method. It opens AccLegend itself
        /// only when vSkip is 0; on the skip path the caller has already written it.
        /// </summary>
        private void SideViewSkipBlk()
        {
            this.vVisitedFlag = 1;
            if (this.vSkip == 0)
            {
                this.xm += "</SideView><AccLegend>";
            }
            if (this.vchkAS == "1")
            {
                if (this.vASWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "AS" + "\"" + " Description=" + "\"" + "Air Set" + "\"" + " Weight=" + "\"" + this.vASWeight + "\"" + " />";
                }
            }
            if (this.vChkIP == "1")
            {
                if (this.vIPWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "IP" + "\"" + " Description=" + "\"" + "I/P Converter" + "\"" + " Weight=" + "\"" + this.vIPWeight + "\"" + " />";
                }
            }
            // The VP legend code and description follow the positioner type: PP gives VP, EPP
            // gives EPP and smart gives SVP. Any other type writes no VP entry.
            if (this.vChkVp == "1")
            {
                if (this.VPtype.ToLower() == "pneumatic")
                {
                    if (this.vVpWeight != "")
                    {
                        this.xm = this.xm + "<Item Legend=" + "\"" + "VP" + "\"" + " Description=" + "\"" + "Pneumatic Positioner" + "\"" + " Weight=" + "\"" + this.vVpWeight + "\"" + " />";
                    }
                }
                else if (this.VPtype.ToLower() == "electro pneumatic")
                {
                    if (this.vVpWeight != "")
                    {
                        this.xm = this.xm + "<Item Legend=" + "\"" + "EPP" + "\"" + " Description=" + "\"" + "Electro Pneu.Positioner" + "\"" + " Weight=" + "\"" + this.vVpWeight + "\"" + " />";
                    }
                }
                else if (this.VPtype.ToLower() == "smart")
                {
                    if (this.vVpWeight != "")
                    {
                        this.xm = this.xm + "<Item Legend=" + "\"" + "SVP" + "\"" + " Description=" + "\"" + "Smart Positioner" + "\"" + " Weight=" + "\"" + this.vVpWeight + "\"" + " />";
                    }
                }
            }
            if (this.vChkLS == "1")
            {
                if (this.vLSWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "LS" + "\"" + " Description=" + "\"" + "Limit Switch" + "\"" + " Weight=" + "\"" + this.vLSWeight + "\"" + " />";
                }
            }
            if (this.vchkPT == "1")
            {
                if (this.vPTWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "PT" + "\"" + " Description=" + "\"" + "Position Transmitter" + "\"" + " Weight=" + "\"" + this.vPTWeight + "\"" + " />";
                }
            }
            if (this.vChkSV == "1")
            {
                if (this.vSVWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "SV" + "\"" + " Description=" + "\"" + "Solenoid Valve" + "\"" + " Weight=" + "\"" + this.vSVWeight + "\"" + " />";
                }
            }
            if (this.vChkVB == "1")
            {
                if (this.vVBWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "VB" + "\"" + " Description=" + "\"" + "Volume Booster" + "\"" + " Weight=" + "\"" + this.vVBWeight + "\"" + " />";
                }
            }
            if (this.vChkDV == "1")
            {
                if (this.vDVWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "DV" + "\"" + " Description=" + "\"" + "Dump Valve" + "\"" + " Weight=" + "\"" + this.vDVWeight + "\"" + " />";
                }
            }
            if (this.vChkAL == "1")
            {
                if (this.vALWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "AL" + "\"" + " Description=" + "\"" + "AirLock" + "\"" + " Weight=" + "\"" + this.vALWeight + "\"" + " />";
                }
            }
            if (this.vChkJB == "1")
            {
                if (this.vJBWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "JB" + "\"" + " Description=" + "\"" + "Junction Box" + "\"" + " Weight=" + "\"" + this.vJBWeight + "\"" + " />";
                }
            }
            if (this.vSpeedRegulatr != "")
            {
                if (this.vSRWeight != "")
                {
                    this.xm = this.xm + "<Item Legend=" + "\"" + "SR" + "\"" + " Description=" + "\"" + "Speed Regulator" + "\"" + " Weight=" + "\"" + this.vSRWeight + "\"" + " />";
                }
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes "" and each quote is
        /// doubled. For example, A'B becomes A''B.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Accepts text only when it parses as an invariant-culture float, and returns the original
        /// text trimmed rather than a reformatted number. For example, " 300 " gives "300", while
        /// "300#", "1,5" and null throw FormatException, which HtmlTest_Load catches.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double number;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("Invalid numeric value: " + value);
            }
            return value.Trim();
        }
    }
}
