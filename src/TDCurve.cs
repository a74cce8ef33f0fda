/*
 * Gathers the details of one quotation item that feed its drawing, reading them from database
 * tables through the helper's query method. Each loader first blanks the fields it owns and then
 * runs one query, keyed by item id or quotation number, copying values from the first returned row
 * only. When a query returns no rows, those fields keep their blank or zero defaults instead of
 * values from an earlier item. GetFrmDrawingBody builds its lookup from values set by
 * GetFrmDefault and GetfrmSelectionTable, so those two must run before it.
 * GetDefaultsForDrawingvariables resets the bulk of the shared state before a new item is loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class TDCurve : Form
    {
        /// <summary>
        /// Fixed-length integer arrays, one per section name. Each length is set here, so any index
        /// outside 0 to length minus one throws IndexOutOfRangeException.
        /// </summary>
        private int[] basic = new int[34];
        private int[] defaultForm = new int[32];
        private int[] selection = new int[42];
        private int[] actuator = new int[58];
        private int[] accessories = new int[20];
        private int[] airset = new int[17];
        private int[] stroking = new int[20];
        private int[] VP = new int[21];
        private int[] IP = new int[10];
        private int[] PT = new int[9];
        private int[] SV = new int[23];
        private int[] EXP = new int[45];
        private int[] CF = new int[9];
        private int[] LS = new int[17];
        private int[] AL = new int[5];
        private int[] JB = new int[26];
        private int[] NC = new int[15];
        private int[] VB = new int[8];
        private int[] DV = new int[7];
        private int[] ST = new int[7];
        private int[] PNT = new int[7];
        private int[] CG = new int[9];
        private int[] PG = new int[4];
        private int[] paint = new int[10];
        private int[] quality = new int[3];

        /// <summary>
        /// These string arrays have the same lengths as ST (7), paint (10) and quality (3).
        /// </summary>
        private string[] STField = new string[7];
        private string[] pastringField = new string[10];
        private string[] qualityField = new string[3];

        private int totCondition = 0;
        private int revSpecQtn = 0;
        private int upSpecQtn = 0;
        private int revSpecOrd = 0;
        private string code = string.Empty;
        private int calcFlag = 0;
        private int indexrror = 0;
        private string revType = "QR";
        private bool firstRev = true;

        private string xm = "";
        /// <summary>
        /// Field initializers run once, when the form is built, so these hold the global item and
        /// quotation ids of that moment. GetDefaultsForDrawingvariables reads them again from
        /// GlobalClass.
        /// </summary>
        private string vItemId = GlobalClass.itemId;
        private string vQtnNo = GlobalClass.quotationNo;
        private string vValveSeries = "", vValveCatgry = "", vBonnetTYpe = "", vDrawingCode = "", vTrimSize = "";
        private string vBodyRating = "", vFlangedRating = "", vCodificationCode = "",vFlowDirection = "";
        private double vValveSizeInlet = 0.0;
        private string DwgRevNo = "", DwgRevDate = "";
        private string vFaceFintoPrint = "", vSpeedRegulatr = "";
        private string vEndConnctnParent = "", vEndConnctnChild = "", vTempEndConnction = "";
        private string vWeldEndStyle = "", vCustomisedIDOD = "", vInletID = "", vInletOD = "", vOutletID = "", vOutletOD = "";
        private string vBdyMtrl = "", vBasicSchOut = "", vBasicSchIn = "";
        private string vTagNo = "", TagDRG = "";
        private int vQty = 0;
        private string vBodyPictureName = "", vEndToEndA = "", vCenterToBottomB = "";
        private string vbodyheightstandardh = "", vBodyHeightExtendedH = "", vBodyHeightBellowSealedH = "";
        private double vWeightw = 0.0;
        private double EstWeightDWG = 0.0;
        private string vActType = "", vActSize = "", vHwYesNo = "", vHWmodel = "", vACTseries = "", vActStroke = "", vActMake = "", vActModel = "";
        private string vActFailPos = "", vActPictureName = "", vActpicturefront = "";
        private string vStraightActuatorHeightC = "", StraightDiameterD = "", vActValueC = "", vActValueD = "", vActValueE = "";
        private string vActValueF = "", vActValueG = "", vActValueH = "", vActDiameterD = "", vActValueA = "", vActValueB = "";
        private string vActLSsideM = "", vActPTSideM = "";
        private double vActWeightw = 0.0;
        private string vActPictureSide = "";
        private string SideHandWheelWidthW = "";
        private string vChkAL = "", vchkAS = "", vChkVp = "", vChkLS = "", vchkPT = "", vChkSV = "", vChkIP = "";
        private string vChkTC = "", vChkPC = "", vChkJB = "", vChkCF = "", vChkLNP = "", vChkEXP = "", vChkADDONS = "";
        private string vChkOTHERACCESS = "", vChkVB = "", vChkDV = "";
        private string VPtype = "";
        private string vALPictureSide = "", vASPictureSide = "", vVpPictureSide = "", vLSPictureSide = "", vPTPictureSide = ""
                       , vSVPictureSide = "", vIPPictureSide = "", vTCPictureSide = "", vPCPictureSide = "";
        private string vJBPictureSide = "", vCFPictureSide = "", vLNPPictureSide = "", vEXPPictureSide = "", vADDONSPictureSide = "";
        private string vOTHERACCESSPictureSide = "", vVBPictureSide = "", vDVPictureSide = "", vSRPictureSide = "";
        private string vALWeight = "", vASWeight = "", vVpWeight = "", vLSWeight = "", vPTWeight = "", vSVWeight = "", vIPWeight = "";
        private string vTCWeight = "", vPCWeight = "", vJBWeight = "", vCFWeight = "", vLNPWeight = "", vEXPWeight = "", vADDONSWeight = "";
        private string vOTHERACCESSWeight = "", vVBWeight = "", vDVWeight = "", vSRWeight = "";
        private string vHookUpNo = "";
        private double vCatSize1 = 0.0, vCatSize2 = 0.0, vCatSize3 = 0.0;
        private string vCatSchOut1 = "", vCatSchOut2 = "", vCatSchOut3 = "", vCatSchin1 = "", vCatSchin2 = "", vCatSchin3 = "";
        private string vcatEndConn = "";
        private double dblcatridge1 = 0.0, dblcatridge2 = 0.0, dblcatridge3 = 0.0;
        private string dblLnpSch1 = "", dblLnpSch2 = "", dblLnpSch3 = "";
        private string vExpanderSelected = "0";
        private string vExpSizeE1 = "", vExpSizeE2 = "", vExpSizeE3 = "", vExpSizeE4 = "", vExpSizeE5 = "";
        private string vExpSCHinE1 = "", vExpSCHinE2 = "", vExpSCHinE3 = "", vExpSCHinE4 = "", vExpSCHinE5 = "";
        private string vExpSCHoutE1 = "", vExpSCHoutE2 = "", vExpSCHoutE3 = "", vExpSCHoutE4 = "", vExpSCHoutE5 = "";
        private string vExpRatingE1 = "", vExpRatingE2 = "", vExpRatingE3 = "", vExpRatingE4 = "", vExpRatingE5 = "";
        private string vExpParentE1 = "", vExpParentE2 = "", vExpParentE3 = "", vExpParentE4 = "", vExpParentE5 = "";
        private string vExpChildE1 = "", vExpChildE2 = "", vExpChildE3 = "", vExpChildE4 = "", vExpChildE5 = "";
        private string vExpSizeR1 = "", vExpSCHinR1 = "", vExpSCHoutR1 = "", vExpRatingR1 = "", vExpChildR1 = "", vExpParentR1 = "";
        private string dblRSCh1 = "", dblRRat1 = "", dblREndC1 = "";
        private string RedSELECTION = "";
        private string vCFsizeIn = "", vCFsizeOut = "", vCFSchIn = "", vCFschOut = "";
        private string dblCFIn1 = "", dblCFOut1 = "", dblLnpEndC1 = "", dblLnpEndC2 = "", dblLnpEndC3 = "";
        private string dblExpander1 = "", dblExpander2 = "", dblExpander3 = "", dblExpander4 = "";
        /// <summary>
        /// The weld-end maximum sizes start as the text "0", not as an empty string, and
        /// GetDefaultsForDrawingvariables resets them to "0" the same way.
        /// </summary>
        private string WEMaxSizeInlet = "0", WEMaxSchInlet = "", WEMaxSizeOutlet = "0", WEMaxSchOutlet = "",  WeldEndLeftDim = "";
        private string WeldEndRightDim = "", EndConForDwg = "";
        private string itemaltcomb = "", vAltNo = "", vItemNo = "";
        private int vSkip = 0;
        private int vVisitedFlag = 0;
        /// <summary>
        /// Stays 0 until GetFrmDrawingBody finds a matching body row and sets it to 1.
        /// </summary>
        private int bodyFlag = 0;
        private int ActFlag = 0;

        /// <summary>
        /// Keeps the Explorer reference and creates the helper objects. It builds the OleDb
        /// connection from the global connection string but does not open it.
        /// </summary>
        public TDCurve(Explorer exp)
        {
            InitializeComponent();
            ex = exp;
            objBase = new ClassBase();
            objGeneral = new ClassGeneral();
            con = new OleDbConnection(GlobalClass.conGlobal);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal without ending
        /// it, for example O'RING becomes O''RING. A null value becomes an empty string, so the
        /// query then compares against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region DefaultDeclarations

        /// <summary>
        /// Resets the drawing fields to empty strings or 0.0 so one item's values do not carry over
        /// to the next. It also reloads the item id and quotation number from GlobalClass, and the
        /// later loaders key their queries on those values.
        /// </summary>
        private void GetDefaultsForDrawingvariables()
        {
            xm = "";
            vItemId = GlobalClass.itemId;
            vQtnNo = GlobalClass.quotationNo;
            vValveSeries = ""; vValveCatgry = ""; vBonnetTYpe = ""; vDrawingCode = ""; vTrimSize = "";
            vBodyRating = ""; vFlangedRating = ""; vCodificationCode = ""; vFlowDirection = "";
            vValveSizeInlet = 0.0;
            DwgRevNo = ""; DwgRevDate = "";
            DRGSPECIALCODE = "";
            tempbodyheight = "";
            vSoNo = ""; DWgSoNo = ""; vPoNo = ""; DWGPONo = ""; vEnqRef = "";
            vEnqRefDate = ""; vQtnDate = ""; vCustFullname = "";
            vFaceFintoPrint = ""; vSpeedRegulatr = "";
            vEndConnctnParent = ""; vEndConnctnChild = ""; vTempEndConnction = "";
            vWeldEndStyle = ""; vCustomisedIDOD = ""; vInletID = ""; vInletOD = ""; vOutletID = ""; vOutletOD = "";
            vBdyMtrl = ""; vBasicSchOut = ""; vBasicSchIn = "";
            vTagNo = ""; TagDRG = "";
            vQty = 0;
            vBodyPictureName = ""; vEndToEndA = ""; vCenterToBottomB = "";
            vbodyheightstandardh = ""; vBodyHeightExtendedH = ""; vBodyHeightBellowSealedH = "";
            vWeightw = 0.0; EstWeightDWG = 0.0;

            vActType = ""; vActSize = ""; vHwYesNo = ""; vHWmodel = ""; vACTseries = ""; vActStroke = ""; vActMake = ""; vActModel = "";
            vActFailPos = ""; vActPictureName = ""; vActpicturefront = "";
            vStraightActuatorHeightC = ""; StraightDiameterD = ""; vActValueC = ""; vActValueD = ""; vActValueE = "";
            vActValueF = ""; vActValueG = ""; vActValueH = ""; vActDiameterD = ""; vActValueA = ""; vActValueB = "";
            vActLSsideM = ""; vActPTSideM = "";
            vActWeightw = 0.0;
            vActPictureSide = "";
            SideHandWheelWidthW = "";

            vChkAL = ""; vchkAS = ""; vChkVp = ""; vChkLS = ""; vchkPT = ""; vChkSV = ""; vChkIP = ""; vChkTC = ""; vChkPC = "";
            vChkJB = ""; vChkCF = ""; vChkLNP = ""; vChkEXP = ""; vChkADDONS = ""; vChkOTHERACCESS = ""; vChkVB = ""; vChkDV = "";
            VPtype = "";

            vALPictureSide = ""; vASPictureSide = ""; vVpPictureSide = ""; vLSPictureSide = ""; vPTPictureSide = ""; vSVPictureSide = ""; vIPPictureSide = ""; vTCPictureSide = ""; vPCPictureSide = "";
            vJBPictureSide = ""; vCFPictureSide = ""; vLNPPictureSide = ""; vEXPPictureSide = ""; vADDONSPictureSide = ""; vOTHERACCESSPictureSide = ""; vVBPictureSide = ""; vDVPictureSide = ""; vSRPictureSide = "";

            vALWeight = ""; vASWeight = ""; vVpWeight = ""; vLSWeight = ""; vPTWeight = ""; vSVWeight = ""; vIPWeight = ""; vTCWeight = ""; vPCWeight = "";
            vJBWeight = ""; vCFWeight = ""; vLNPWeight = ""; vEXPWeight = ""; vADDONSWeight = ""; vOTHERACCESSWeight = ""; vVBWeight = ""; vDVWeight = ""; vSRWeight = "";

            vCatSize1 = 0.0; vCatSize2 = 0.0; vCatSize3 = 0.0;
            vCatSchOut1 = ""; vCatSchOut2 = ""; vCatSchOut3 = ""; vCatSchin1 = ""; vCatSchin2 = ""; vCatSchin3 = "";
            vcatEndConn = "";
            dblcatridge1 = 0.0; dblcatridge2 = 0.0; dblcatridge3 = 0.0;

            dblLnpSch1 = ""; dblLnpSch2 = ""; dblLnpSch3 = "";

            vExpSizeE2 = ""; vExpSizeE3 = ""; vExpSizeE4 = ""; vExpSizeE5 = "";
            vExpSCHinE2 = ""; vExpSCHinE3 = ""; vExpSCHinE4 = ""; vExpSCHinE5 = "";
            vExpSCHoutE2 = ""; vExpSCHoutE3 = ""; vExpSCHoutE4 = ""; vExpSCHoutE5 = "";
            vExpRatingE2 = ""; vExpRatingE3 = ""; vExpRatingE4 = ""; vExpRatingE5 = "";
            vExpParentE2 = ""; vExpParentE3 = ""; vExpParentE4 = ""; vExpParentE5 = "";
            vExpChildE2 = ""; vExpChildE3 = ""; vExpChildE4 = ""; vExpChildE5 = "";

            vExpSCHinR1 = ""; vExpSCHoutR1 = ""; vExpRatingR1 = ""; vExpChildR1 = ""; vExpParentR1 = "";
            dblRRat1 = ""; dblREndC1 = "";

            vCFsizeOut = ""; vCFSchIn = ""; vCFschOut = ""; dblCFOut1 = "";
            dblLnpEndC2 = ""; dblLnpEndC3 = "";

            strExpander1Picture = ""; dblESCh1 = ""; dblERat1 = ""; dblEEndC1 = "";
            strExpander2Picture = ""; dblESCh2 = ""; dblERat2 = ""; dblEEndC2 = "";
            strExpander3Picture = ""; dblESCh3 = ""; dblERat3 = ""; dblEEndC3 = "";
            strExpander4Picture = ""; dblExpander5 = ""; strExpander5Picture = "";
            dblReducer1 = ""; strreducer1Picture = "";

            vDimExpSizeTo = ""; vDimRedStdSize = ""; vDimRedSizefrom = ""; vDimExpEndToEnd = ""; vDimRedEndToEnd = "";
            vDimWeldEndValueB = ""; vDimWeldEndsocketDEPTH = "";
            // The weld-end sizes go back to "0", matching their initializers, while the schedules
            // and dimensions become empty.
            WEMaxSizeInlet = "0";
            WEMaxSchInlet = "";
            WEMaxSizeOutlet = "0";
            WEMaxSchOutlet = "";
            WeldEndLeftDim = "";
            WeldEndRightDim = "";
            itemaltcomb = ""; vItemNo = "";
        }

        #endregion DefaultDeclarations

        #region QuotationSheetTable

        /// <summary>
        /// Joins the customer master to the quotation on the customer code and keeps the row for
        /// the global quotation number. That number comes from GlobalClass.quotationNo directly,
        /// not from vQtnNo, and only the first row is read.
        /// </summary>
        private void GetFrmQtnTable()
        {
            // Clearing these first means an unmatched quotation number leaves all of them blank.
            // DWgSoNo and DWGPONo are cleared here but not assigned below.
            vSoNo = ""; DWgSoNo = ""; vPoNo = ""; DWGPONo = ""; vEnqRef = ""; vQtnDate = ""; vCustFullname = ""; vEnqRefDate="";
            DataTable dtQtn = objBase.myDataTable("select * from Customer_Mst,QUOTATION_GRG where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + SqlText(GlobalClass.quotationNo) + "'");
            if (dtQtn.Rows.Count > 0)
            {
                vSoNo = dtQtn.Rows[0]["SONO"].ToString();
                vPoNo = dtQtn.Rows[0]["PONO"].ToString();
                vEnqRef = dtQtn.Rows[0]["ENQ_REF"].ToString();
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. The result is formatted as two-digit day, two-digit month
                // and four-digit year, separated by slashes.
                if (dtQtn.Rows[0]["ENQREF_DT"].ToString() != "")
                {
                    DateTime date1 = Convert.ToDateTime(dtQtn.Rows[0]["ENQREF_DT"].ToString());
                    vEnqRefDate = date1.ToString("dd/MM/yyyy");
                }
                // The quotation date is kept as raw text from the row rather than reformatted, so
                // its layout depends on how the column's value converts to a string.
                vQtnDate = dtQtn.Rows[0]["QTNDT"].ToString();
                vCustFullname = dtQtn.Rows[0]["CMF_CUST_NAME"].ToString();
                if (vQtnDate != "")
                {
                    // Keeps only the first 10 characters, which drops any time part when the text
                    // is longer. For example, a 19-character date-and-time string is cut to 10
                    // characters, and a string of 10 or fewer characters is kept whole.
                    if (vQtnDate.Length >= 10)
                    {
                        vQtnDate = vQtnDate.Substring(0, 10);
                    }
                }
            }
        }

        #endregion QuotationSheetTable

        #region DefaultForm

        /// <summary>
        /// Loads the item's default settings from DEFAULT_GRG, using only the first row.
        /// vTempEndConnction is cleared here but not assigned from the row.
        /// </summary>
        private void GetFrmDefault()
        {
            vFaceFintoPrint = ""; vEndConnctnParent = ""; vEndConnctnChild = ""; vTempEndConnction = ""; vBodyRating = ""; vFlangedRating = "";
            vWeldEndStyle = ""; vCustomisedIDOD = ""; vInletID = "";vInletOD = ""; vOutletID = ""; vOutletOD = "";
            vBdyMtrl = ""; vBasicSchOut = ""; vBasicSchIn = "";
            DataTable dtDefault = objBase.myDataTable("select * from DEFAULT_GRG where ITEMID='" + SqlText(vItemId) + "'");
            if (dtDefault.Rows.Count > 0)
            {
                vFaceFintoPrint = dtDefault.Rows[0]["FACEFINISH"].ToString();
                vEndConnctnParent = dtDefault.Rows[0]["ENDCONN_PARENT"].ToString();
                vEndConnctnChild = dtDefault.Rows[0]["ENDCONN_CHILD"].ToString();

                // GetFrmDrawingBody uses FLANGED_RATING when it is non-empty and otherwise falls
                // back to BODY_RATING.
                vBodyRating = dtDefault.Rows[0]["BODY_RATING"].ToString();
                vFlangedRating = dtDefault.Rows[0]["FLANGED_RATING"].ToString();
                vFaceFintoPrint = dtDefault.Rows[0]["FACEFINISH"].ToString();
                vWeldEndStyle = dtDefault.Rows[0]["WELDEND_STYLE"].ToString();
                vInletID = dtDefault.Rows[0]["WELDEND_INLETID"].ToString();
                vInletOD = dtDefault.Rows[0]["WELDEND_INLETOD"].ToString();
                vOutletID = dtDefault.Rows[0]["WELDEND_OUTLETID"].ToString();
                vOutletOD = dtDefault.Rows[0]["WELDEND_OUTLETOD"].ToString();
                vCustomisedIDOD = dtDefault.Rows[0]["CUSTOMISED_IDOD"].ToString();
                vBdyMtrl = dtDefault.Rows[0]["BODY_MTL"].ToString();
                vBasicSchOut = dtDefault.Rows[0]["ENDCONNSCH_OUTLET"].ToString();
                vBasicSchIn = dtDefault.Rows[0]["ENDCONNSCH_INLET"].ToString();
            }
        }

        #endregion DefaultForm

        #region ExploreTable

        /// <summary>
        /// Builds the item number shown on the drawing. It starts from ITEMNO, appends " ALT n"
        /// when ALTNO is neither empty nor "0", and then appends " / job" when the sales-order item
        /// has a job number. For example, ITEMNO "3", ALTNO "2" and JOB_NUMBER "J7" give "3 ALT 2 /
        /// J7".
        /// </summary>
        private void GetFrmExplorer()
        {
            vAltNo = "";
            vItemNo = "";
            DataTable dtItemNo = objBase.myDataTable("select * from EXPLORER_GRG where ITEMID='" + SqlText(vItemId) + "'");
            if (dtItemNo.Rows.Count > 0)
            {
                vAltNo = dtItemNo.Rows[0]["ALTNO"].ToString();
                vItemNo = dtItemNo.Rows[0]["ITEMNO"].ToString();
                if (vAltNo != "" && vAltNo != "0")
                {
                    vItemNo = vItemNo + " ALT " + vAltNo;
                }
            }
            // This query runs even when EXPLORER_GRG had no row. With a job number present,
            // vItemNo then becomes " / " followed by the job number.
            DataTable dtsoitem = objBase.myDataTable("select JOB_NUMBER from TRANS_SOITEM_GRG where ITEMID='" + SqlText(vItemId) + "'");
            if (dtsoitem.Rows.Count > 0)
            {
                if (dtsoitem.Rows[0]["JOB_NUMBER"].ToString() != "")
                {
                    vItemNo = vItemNo + " / " + dtsoitem.Rows[0]["JOB_NUMBER"].ToString();
                }
            }
        }

        #endregion ExploreTable

        #region BasicTable

        /// <summary>
        /// Reads the tag and quantity for the item. TagDRG copies the tag only when it is
        /// non-empty, and otherwise stays at the empty value set on the next line.
        /// </summary>
        private void GetFrmBasic()
        {
            vTagNo = ""; TagDRG = ""; vQty = 0;
            DataTable dtBasic = objBase.myDataTable("select * from BASIC_GRG where ITEMID ='" + SqlText(vItemId) + "'");
            if (dtBasic.Rows.Count > 0)
            {
                vTagNo = dtBasic.Rows[0]["TAGNO"].ToString();
                if (dtBasic.Rows[0]["QTY"].ToString() != "")
                {
                    // Convert.ToInt16 accepts -32768 to 32767. A larger QTY throws
                    // OverflowException, and non-numeric text throws FormatException. An empty
                    // value leaves the quantity at 0.
                    vQty = Convert.ToInt16(dtBasic.Rows[0]["QTY"].ToString());
                }
            }

            if (vTagNo != "")
            {
                TagDRG = vTagNo;
            }
        }

        #endregion BasicTable

        #region ForSelection
        /// <summary>
        /// Joins the item's selection row to AUTOVALUES_MST on both the full and the short valve
        /// series. The valve category and drawing code come from the master table, and the
        /// remaining fields come from the selection row.
        /// </summary>
        private void GetfrmSelectionTable()
        {

            vValveSeries = ""; vValveCatgry = ""; vBonnetTYpe = "";
            vDrawingCode = "";   vValveSizeInlet = 0.0; vTrimSize = ""; 
            vCodificationCode = ""; vFlowDirection = "";
            // The revision number defaults to "0", not "", both here and when the column is blank,
            // so the drawing always shows some revision.
            DwgRevNo = "0"; DwgRevDate = "";

            DataTable dtSelection = objBase.myDataTable("select SELECTION_GRG.VALVE_SERIES,SELECTION_GRG.BONNET_TYPE,SELECTION_GRG.TRIM_SIZE,SELECTION_GRG.FLOW_DIRECTION,SELECTION_GRG.VALVESIZE_INLET,SELECTION_GRG.CODIFICATION,SELECTION_GRG.DWG_REVNO,SELECTION_GRG.DWG_REVDATE,AUTOVALUES_MST.VALVECATEGORY,AUTOVALUES_MST.DRAWINGCODE from SELECTION_GRG,AUTOVALUES_MST where SELECTION_GRG.VALVESERIES_FULL=AUTOVALUES_MST.VALVESERIES_FULL and SELECTION_GRG.ITEMID= '" + SqlText(vItemId) + "' and SELECTION_GRG.VALVE_SERIES=AUTOVALUES_MST.VALVE_SERIES");
            if (dtSelection.Rows.Count > 0)
            {
                vValveSeries = dtSelection.Rows[0]["VALVE_SERIES"].ToString();
                vValveCatgry = dtSelection.Rows[0]["VALVECATEGORY"].ToString();
                vBonnetTYpe = dtSelection.Rows[0]["BONNET_TYPE"].ToString();
                vTrimSize = dtSelection.Rows[0]["TRIM_SIZE"].ToString();
                vDrawingCode = dtSelection.Rows[0]["DRAWINGCODE"].ToString();
                vFlowDirection = dtSelection.Rows[0]["FLOW_DIRECTION"].ToString();
                if (dtSelection.Rows[0]["VALVESIZE_INLET"].ToString() != "")
                {
                    vValveSizeInlet = Convert.ToDouble(dtSelection.Rows[0]["VALVESIZE_INLET"].ToString());
                }
                vCodificationCode = dtSelection.Rows[0]["CODIFICATION"].ToString();
                if (dtSelection.Rows[0]["DWG_REVNO"].ToString() != "")
                {
                    DwgRevNo = dtSelection.Rows[0]["DWG_REVNO"].ToString();
                }
                else if (dtSelection.Rows[0]["DWG_REVNO"].ToString() == "")
                {
                    DwgRevNo = "0";
                }
                if (dtSelection.Rows[0]["DWG_REVDATE"].ToString() != "")
                {
                    // Parsed with the current culture, as the enquiry date is, and formatted as
                    // day/month/year. Non-date text throws FormatException.
                    DateTime date1 = Convert.ToDateTime(dtSelection.Rows[0]["DWG_REVDATE"].ToString());
                    DwgRevDate = date1.ToString("dd/MM/yyyy");
                }
            }
        }
        #endregion ForSelection

        #region GetFrmOtherAccsry
        /// <summary>
        /// Reads only the speed-regulator setting from the item's other-accessory row. It stays
        /// empty when the item has no such row.
        /// </summary>
        private void GetFrmOtherAccsry()
        {
            vSpeedRegulatr = "";
            DataTable dtOtherAceess = objBase.myDataTable("select * from OTACCESSORY_GRG where ITEMID='" + SqlText(vItemId) + "'");
            if (dtOtherAceess.Rows.Count > 0)
            {
                vSpeedRegulatr = dtOtherAceess.Rows[0]["SPEED_REGULATOR"].ToString();
            }
        }
        #endregion GetFrmOtherAccsry

        #region GetFrmDrawingBody
        /// <summary>
        /// Looks up the body drawing row whose end connection, drawing code, valve size and rating
        /// all match the current item. On a match it copies the picture name, dimensions and weight
        /// and sets bodyFlag to 1.
        /// </summary>
        private void GetFrmDrawingBody()
        {
            bodyFlag = 0;
            vBodyPictureName = "";
            vEndToEndA = "";
            vCenterToBottomB = "";
            vbodyheightstandardh = "";
            vBodyHeightExtendedH = "";
            vBodyHeightBellowSealedH = "";
            vWeightw = 0.0;
            string vClassValue = "";
            // The flanged rating wins when it is present. For example, a flanged rating of "" with
            // a body rating of "600" gives 600.
            if (vFlangedRating != "")
            {
                vClassValue = vFlangedRating;
            }
            else
            {
                vClassValue = vBodyRating;
            }
            double ratingNumber;
            // RATING is compared without quotes, so the value must be numeric text. Any other
            // value, such as "600#" or "", is replaced by the SQL keyword NULL. Under standard
            // SQL, "RATING = NULL" matches no row, so bodyFlag stays 0.
            if (!double.TryParse(vClassValue, out ratingNumber))
            {
                vClassValue = "NULL";
            }
            // VALVE_SIZE is compared as quoted text made from the double with the current culture.
            // For example, 2.5 becomes '2.5', and an unread size of 0.0 becomes '0'. The stored
            // text must match that form exactly. End connection and drawing code are taken from
            // vTempEndConnction and DRGSPECIALCODE as they stand when this runs.
            DataTable dtBody = objBase.myDataTable("select * from DWG_BODYWITHOUTSJ_MST where END_CONN = '"
            + SqlText(vTempEndConnction) + "' and VALVE_DWGCODE = '" + SqlText(DRGSPECIALCODE) + "'and VALVE_SIZE ='" + vValveSizeInlet + "'"
            + " and RATING =" + vClassValue + "");
            if (dtBody.Rows.Count > 0)
            {
                // Set only inside this branch, so callers can tell a matched body (1) from no
                // match (0). Without a match the body fields stay empty.
                bodyFlag = 1;
                vBodyPictureName = dtBody.Rows[0]["PICTURE_NAME"].ToString();
                vCenterToBottomB = dtBody.Rows[0]["CENTRETOBOTT_B"].ToString();
                vEndToEndA = dtBody.Rows[0]["ENDTOEND_A"].ToString();
                vbodyheightstandardh = dtBody.Rows[0]["BODYHEIGHTSTD_H"].ToString();
                vBodyHeightExtendedH = dtBody.Rows[0]["BODYHEIGHTEXT_H"].ToString();
                vBodyHeightBellowSealedH = dtBody.Rows[0]["BODYHEIGHTBS_H"].ToString();
                if (dtBody.Rows[0]["WEIGHT_W"].ToString() != "")
                {
                    vWeightw = Convert.ToDouble(dtBody.Rows[0]["WEIGHT_W"].ToString());
                }
            }
        }
        #endregion GetFrmDrawingBody
    }
}
