/*
 * Holds the state and helper routines of a Windows Forms dialog that refreshes stored prices for
 * quotation items. The helpers query an OLE DB database through objBase, with queries keyed on
 * GlobalClass.quotationNo. They also cut fixed-position item IDs and semicolon-separated technical
 * text into parts, and compare the checked entries in lsvItmIds2Update with saved and explorer
 * records. CheckPasswrdAndUpdateSelectdItmsPrice runs the price update, then stamps the
 * last-update time and disables the save and calculate buttons. Most fields are per-component
 * price, flag and factor holders, plus fixed grid column positions.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;

namespace AlvoTor
{
    public partial class PricingUpdateForm : Form
    {
        /// <summary>
        /// Helper objects are created with the form; objBase is the one these methods use to run
        /// SQL and read results.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        ClassSizing objSizing = new ClassSizing();

        /// <summary>
        /// vExpItemCount is set by GetNewItmIdsFrmExplorer to the number of new explorer item IDs
        /// it found, and is 0 when none are found.
        /// </summary>
        int UpdateFlag = 0;
        int passwrdFlag = 0;
        int vColmnCount = 0;
        int vRowCount = 0;
        int vExpItemCount = 0;

        /// <summary>
        /// Working arrays start with length two; GetNewItmIdsFrmExplorer resizes arrNewExpItemId to
        /// exactly the number of IDs found, zero included.
        /// </summary>
        string[] arrItemTYpe = new string[2];
        string[] arrNewItmcatgry = new string[2];
        string[] arrNewExpItemId = new string[2];
        string[] arrTempAllExpItmId = new string[2];

        double[] arrBodyPrice = new double[2];
        double[] arrBonnetPrice = new double[2];
        double[] arrTrimPrice = new double[2];
        double[] arrActPrice = new double[2];
        double[] arrASPrice = new double[2];
        double[] arrVPPrice = new double[2];
        double[] arrIpPrice = new double[2];
        double[] arrSVPrice = new double[2];
        double[] arrPTPrice = new double[2];
        double[] arrPcPrice = new double[2];
        double[] arrALPrice = new double[2];
        double[] arrVBprice = new double[2];
        double[] arrDVPrice = new double[2];
        double[] arrLSPrice = new double[2];
        double[] arrTCPrice = new double[2];
        double[] arrJBPrice = new double[2];
        double[] arrHWPrice = new double[2];
        double[] arrIBRPrice = new double[2];
        double[] arrCFPrice = new double[2];
        double[] arrEXPprice = new double[2];
        double[] arrREDPrice = new double[2];
        double[] arrOthAccssPrice = new double[2];
        double[] arrAddOnsPrice = new double[2];
        double[] arrSplReqPrice = new double[2];
        double[] arrListPrice = new double[2];
        double[] arrFactrPrice = new double[2];
        double[] arrUnitPrice = new double[2];
        double[] arrConvUnitPrice = new double[2];
        double[] arrConTotalPrice = new double[2];
        double[] arrCatridgePrice=new double[2];

        int[] arrQty=new int[2];
        string[] arrTechDtls = new string[2];

        int[] arrASwhiteFlag = new int[2];
        int[] arrVPwhiteFlag = new int[2];
        int[] arrIPwhiteFlag = new int[2];
        int[] arrSVwhiteFlag = new int[2];
        int[] arrPTwhieFlag = new int[2];
        int[] arrPCwhiteFlag = new int[2];
        int[] arrALwhiteFlag = new int[2];
        int[] arrVBwhiteFlag = new int[2];
        int[] arrDVwhiteFlag = new int[2];
        int[] arrLSwhiteFlag = new int[2];
        int[] arrTCwhiteFlag = new int[2];
        int[] arrJBwhiteFlag = new int[2];
        int[] arrIBRwhiteFlag = new int[2];
        int[] arrCFwhiteFlag = new int[2];
        int[] arrEXPwhiteFlag = new int[2];
        int[] arrREDwhiteFlag = new int[2];
        int[] arrCatridgWhiteFlag = new int[2];

        int[] arrOthrwhiteFlag = new int[2];
        int[] arrAddOnswhiteFlag = new int[2];
        int[] arrExBonntwhiteFlag = new int[2];
        int[] arrEcoLockwhiteFlg = new int[2];
        int[] arrHWwhiteFlg = new int[2];
        int[] arrTrimWhiteFlag = new int[2];

        int BodyColr = 0;
        int BonnetClr = 0;
        int trimColr = 0;
        int ActColr = 0;
        int AsColr = 0;
        int VPcolr = 0;
        int IPcolr = 0;
        int SVcolr = 0;
        int PTcolr = 0;
        int PCcolr = 0;
        int ALcolr = 0;
        int VBcolr = 0;
        int DVcolr = 0;
        int LScolr = 0;
        int TCcolr = 0;
        int JBcolr = 0;
        int HWcolr = 0;
        int IBRcolr = 0;
        int CFcolr = 0;
        int EXPcolr = 0;
        int REDcolr = 0;
        int OthAcssColr = 0;
        int AddonsColr = 0;
        int SPLreqColr = 0;
        int LstPriceColr=0;
        int FactrColr = 0;
        int UnitPriceColr=0;
        int ConvUnitPriceColr = 0;
        int ConvTotalPriceColr = 0;
        int CatridgeColr=0;
        int QtyColr = 0;

        string vCodificationcode = "";
        string vBodyOnly = "";
        string vTagNo = "";
        string vServiceCatgry = "";
        string vTrimAddersFlag = "0";

        double vBonnetPrice = 0;

        string vQltyCode = "";
        string vIBRselection = "";
        double vHandWheelPrice = 0;
        double vASPrice = 0;
        double vVpPrice = 0;
        double vPtprice = 0;
        double vLsPrice = 0;
        double vALprice = 0;
        double vSVprice = 0;
        double vIPprice = 0;
        double DVprice = 0;
        double VBprice = 0;
        double JBprice = 0;
        double CFprice = 0;
        double IBRprice = 0;
        double EcoLockPrice = 0;
        double ExpPrice = 0;
        double OtherPrice = 0;
        double addAccssryPrice = 0;
        double MountingPrice = 0;
        double SpPrice = 0;

       int vCommrceDspatchGuarantee=0;
       int vCommrceCommissionrngGuarantee = 0;
       int vCommrcePBG = 0;
       int vCommrceABG = 0;
       int vCommrceAdvance = 0;
       int vCommrceRetension = 0;
       int vCommrceMtrl = 0;
       int vCommrcePenalty = 0;
       int vUnpriceBid = 0;
       string vCommrceTaxtType = "";
       double vCommrceSalestxAmount = 0;

       string vTechDetailsFinal = "";
       string vTechValveSize = "";
       string vTechBodyRating = "";
       string vTechBodyMtrl = "";
       string vTechEndConn = "";
       string vTechTrimType = "";
       string vTechActSeries = "";
       string vTechActSize = "";
       string vTechAccssryDtls = "";

       double[] arrBodyForFactr = new double[2];
       double[] arrBonntFactr = new double[2];
       double[] arrTrimForFactr = new double[2];
       double[] arrActuatrForFactr = new double[2];
       double[] arrAirsetForFactr = new double[2];
       double[] arrVPForFactr = new double[2];
       double[] arrIPForFactr = new double[2];
       double[] arrSVForFactr = new double[2];
       double[] arrPTForFactr = new double[2];
       double[] arrPCForFactr = new double[2];
       double[] arrALForFactr = new double[2];
       double[] arrVBForFactr = new double[2];
       double[] arrDVForFactr = new double[2];
       double[] arrLSForFactr = new double[2];
       double[] arrTCForFactr = new double[2];
       double[] arrJBForFactr = new double[2];
       double[] arrHWForFactr = new double[2];
       double[] arrIBRForFactr = new double[2];
       double[] arrCFForFactr = new double[2];
       double[] arrEXPForFactr = new double[2];
       double[] arrREDForFactr = new double[2];
       double[] arrOthrAccssryForFactr = new double[2];
       double[] arrAddDtlsForFactr = new double[2];
       double[] arrSpecialForFactr = new double[2];
       double[] arrCatridgForFactr = new double[2];

       /// <summary>
       /// FactrFlag is set back to 0 after each update run in
       /// CheckPasswrdAndUpdateSelectdItmsPrice. The per-component factors below start at 1, unlike
       /// the price holders, which start at 0.
       /// </summary>
       int FactrFlag = 0;
       double factrBody=1;
       double factrBonnet=1;
       double factrTrim = 1;
       double factrActuatr = 1;
       double factrAirset = 1;
       double factrVP = 1;
       double factrIP = 1;
       double factrSV = 1;
       double factrPT = 1;
       double factrPC = 1;
       double factrAL = 1;
       double factrVB = 1;
       double factrDV = 1;
       double factrLS = 1;
       double factrTC = 1;
       double factrJB = 1;
       double factrHW = 1;
       double factrIBR = 1;
       double factrCF = 1;
       double factrEXP = 1;
       double factrRED = 1;
       double factrCatridg = 1;
       double factrOthrAccsry = 1;
       double factrAddDtls = 1;
       double factrSpecial=1;




        /// <summary>
        /// These are zero-based grid column positions, numbered consecutively from 0 to 41 with no
        /// gaps or repeats.
        /// </summary>
        int ColItmNo = 0;
        int ColAltNo = 1;
        int ColRefItm = 2;
        int ColTechDtls = 3;
        int ColSpareTechDescriptn = 4;
        int ColBody = 5;
        int ColBonnt = 6;
        int ColTrim = 7;
        int ColActuatr = 8;
        int ColAs = 9;
        int ColVP = 10;
        int ColIP = 11;
        int ColSV = 12;
        int ColPT = 13;
        int ColPC = 14;
        int ColAL = 15;
        int ColVB = 16;
        int ColDV = 17;
        int ColLS = 18;
        int ColTC = 19;
        int ColJB = 20;
        int ColHW = 21;
        int ColIBR = 22;
        int ColCF = 23;
        int ColExp = 24;      
        int ColRed = 25;
        int ColCatridg = 26;
        int ColEcoLock = 27;
        int ColAddReq = 28;
        int ColSp = 29;
        int ColListPrice = 30;
        int ColFactr = 31;
        int ColUnitPrice = 32;
        int ColQty = 33;        
        int ColTotal = 34;
        int ColconUnPrice = 35;
        int ColconTotalPrice = 36;
        int ColFullItemId = 37;
        int ColItmType = 38;
        int ColItemCategry = 39;
        int ColRefItmFull = 40;
        int ColSpareTechDesCodes = 41;

        string[] arrTechAltTechDtls = new string[2];

        /// <summary>
        /// The pricing revision number is kept as text; GetFrmCommertialTable sets it back to "0"
        /// before each read.
        /// </summary>
        string vPriceRevNo ="0";

        int vitmNo = 0, vAltNo = 0, vQty = 0;
        int vTC = 0, vPC = 0, vLNP = 0, vEXP = 0, vADDONs = 0, vOthrAccess = 0, vVB = 0, vDV = 0;
        double vBodyPrice = 0, vActuatrPrice = 0, vTotalItemPrice = 0, vListPrice = 0;

        /// <summary>
        /// The connection is created in the constructor from the shared connection string; creating
        /// an OleDbConnection does not open it.
        /// </summary>
        OleDbConnection con;
        string vQcatgry = "";
        string FactorVar = "";
        double BodypriceFactr = 1, CatridgpriceFactr = 1, TrimpriceFactr = 1, ActpriceFactr = 1, AccssrypriceFactr = 1;
        string vActSize = "", vActSeries = "";
        double vRatedTravel = 0;
        string vValveCatgry = "";
        int vLimitStop = 0;
        string vEXPSelection = "", vREDselection = "", vCatridgeConstruction = "", vBodyMtrl = "", vTempUnit = "";
        string vEndConParent = "", vEndConChild = "", vtempactatorstring = "", vValveSeriesFull = "";
        int vpQty = 0;
        string JBmake = "", JBmodel = "", vbAirset = "";

        private System.ComponentModel.IContainer components = null;

        public PricingUpdateForm()
        {
            InitializeComponent();
            con = new OleDbConnection(GlobalClass.conGlobal);
        }

        private string GetShortRefItemId(string tempItemId)
        {
            string shortRefItmId = tempItemId;

            // The result starts four characters before the first '-'. Example: "QX1234-0001" has
            // '-' at index 6, so the result starts at index 2 and is "1234-0001". If the dash is
            // missing or lies in the first four characters, the start index is negative and
            // Substring throws.
            string trmdRefItm = shortRefItmId.Substring(shortRefItmId.IndexOf('-') - 4);
            return trmdRefItm;

        }

        private void GetFrmCommertialTable()
        {
            // The reset comes first, so a quotation with no commercial-terms row, or with an empty
            // PRICING_REVNO, leaves the revision at "0" rather than a value from an earlier call.
            vPriceRevNo ="0";

            // Single quotes are doubled so the quotation number stays inside the SQL string
            // literal; only the first returned row is read.
            DataTable tbl = objBase.myDataTable("select * from COMMERCIALTERMS_GRG where QTNNO='" + Convert.ToString(GlobalClass.quotationNo).Replace("'", "''") + "'");
            if (tbl.Rows.Count > 0)
            {
                if (tbl.Rows[0]["PRICING_REVNO"].ToString() != "")
                {
                    vPriceRevNo = tbl.Rows[0]["PRICING_REVNO"].ToString();
                }
            }
        }

     
        private string GetRegionName(string regionCode)
        {
            string regionnme = string.Empty;
            string strregion = "";

            strregion = "Select REGN_NAME from REGION_MST where REGN_CODE='" + Convert.ToString(regionCode).Replace("'", "''") + "'";

            object regionName = objBase.selectSingleValue(strregion);
            // A query with no row gives null and a NULL column gives DBNull; both cases return an
            // empty string.
            if (regionName != (object)DBNull.Value && regionName != null)
            {
                regionnme = regionName.ToString();
            }
            return regionnme;
        }

        private string GetAltNoItemNo(string tempItemId, string vSeperatr)
        {

            string tempAltNo = "";

            string currentItemIdForAltCount = tempItemId;


            // These locals hide the vAltNo field, so this method never changes that field.
            int vItemId, vAltNo;

            // Characters 18 to 21 are read as the item number and everything from index 23 on as
            // the alternative number; the character at index 22 is not read. IDs shorter than 23
            // characters make Substring throw.
            string splitAltNo = currentItemIdForAltCount.Substring(18, (4));

            // Convert.ToInt16 throws for non-digit text or values above 32767. Leading zeros are
            // dropped, so "0003" becomes 3.
            vItemId = Convert.ToInt16(splitAltNo);

            int itemIdLendth = (tempItemId.Length) - 23;

            string splitItemNo = currentItemIdForAltCount.Substring(23, itemIdLendth);

            vAltNo = Convert.ToInt16(splitItemNo);

            // Example with separator "/": an item part "0003" and a tail "02" give "3 / 2", while
            // a tail "00" gives just "3".
            if (vAltNo > 0)
            {
                tempAltNo = vItemId.ToString() + " " + vSeperatr + " " + vAltNo.ToString();
            }
            else
            {
                tempAltNo = vItemId.ToString();
            }

            return tempAltNo;
        }

        private string GetBodyDtls(string tempTechdtls)
        {

            string tempBodyDtls = "";

            if (tempTechdtls.Length > 0)
            {
                // This returns the text before the first ';'. Empty input returns "", while
                // non-empty input without a ';' makes IndexOf return -1 and Substring throw.
                tempBodyDtls = tempTechdtls.Substring(0, tempTechdtls.IndexOf(";"));
            }

            return tempBodyDtls;
        }

        private string GetTrimDtls(string tempTechDtls)
        {

            string tempTrimDtls = "";

            string tempNewstr = "";
            string tempNewStr1 = "";

            int len = 0;
            int vLength = 0;


            if (tempTechDtls.Length > 0)
            {
                int TechLength = 0;

                tempNewStr1 = "";

                // This drops the first segment, up to and including the first ';'. If there is no
                // ';', IndexOf gives -1, the prefix is empty and the whole string is kept.
                tempNewstr = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                TechLength = tempNewstr.Length;


                len = tempTechDtls.Length;
                vLength = len - TechLength;
                tempNewStr1 = tempTechDtls.Substring(TechLength, vLength);

                // The test looks at the trimmed text, but the cut below counts from the untrimmed
                // text, so leading spaces use up part of the six removed characters. Example:
                // "B;Trim: T1;A" leaves "Trim: T1;A", the segment "Trim: T1", and "T1" after
                // dropping six characters. A Trim segment with no closing ';' makes Substring
                // throw.
                if (tempNewStr1.Trim().StartsWith("Trim"))
                {
                    tempTrimDtls = tempNewStr1.Substring(0, tempNewStr1.IndexOf(";"));
                    tempTrimDtls = tempTrimDtls.Substring(6, tempTrimDtls.Length - 6);


                }


            }

            return tempTrimDtls;
        }

        private string GetActDtls(string tempTechDtls)
        {
            string tempActuatrDtls = "";

            string tempNewstr = "";
            string tempNewStr1 = "";


            int len = 0;
            int vLength = 0;



            string tempNewstr2 = "";
            int len1 = 0;
            int vLength1 = 0;

            if (tempTechDtls.Length > 0)
            {
                int TechLength = 0;

                tempNewStr1 = "";

                // The first two segments are skipped whatever they contain, and the third is read
                // only if it starts with "Act". A missing ';' at either step skips nothing, which
                // shifts the segments.
                tempNewstr = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                TechLength = tempNewstr.Length;


                len = tempTechDtls.Length;
                vLength = len - TechLength;
                tempNewStr1 = tempTechDtls.Substring(TechLength, vLength);

                tempNewstr2 = tempNewStr1.Substring(0, tempNewStr1.IndexOf(";") + 1);
                int ActuatrLength = 0;
                ActuatrLength = tempNewstr2.Length;
                len1 = tempNewStr1.Length;
                vLength1 = len1 - ActuatrLength;

                string tempNewstr3 = tempNewStr1.Substring(ActuatrLength, vLength1);

                if (tempNewstr3.Trim().StartsWith("Act"))
                {

                    // Example: "B;T;Act: X,;" gives the segment "Act: X,", then "X," after
                    // dropping five characters, then "X". The comma check runs before Trim, so a
                    // comma followed by spaces is kept.
                    tempActuatrDtls = tempNewstr3.Substring(0, tempNewstr3.IndexOf(";"));
                    tempActuatrDtls = tempActuatrDtls.Substring(5, tempActuatrDtls.Length - 5);
                    if (tempActuatrDtls.EndsWith(","))
                    {
                        tempActuatrDtls = tempActuatrDtls.Substring(0, tempActuatrDtls.Length - 1);
                    }

                    tempActuatrDtls = tempActuatrDtls.Trim();

                }


            }

            return tempActuatrDtls;
        }
        private string GetAccssryDtls(string tempTechDtls)
        {
            string tempAccssryDtls = "";
            string tempNewstr = "";
            string tempNewStr1 = "";

            int len = 0;
            int vLength = 0;

            string tempNewstr4 = "";

            string tempNewstr2 = "";
            int len1 = 0;
            int vLength1 = 0;

            string tempNewstr3 = "";

            string tempNewstr5 = "";
            int len2 = 0;
            int vLength2 = 0;

            if (tempTechDtls.Length > 0)
            {
                int TechLength = 0;

                tempNewStr1 = "";

                // Three segments are skipped, and everything after the third ';' is kept, not just
                // one segment.
                tempNewstr = tempTechDtls.Substring(0, tempTechDtls.IndexOf(";") + 1);
                TechLength = tempNewstr.Length;


                len = tempTechDtls.Length;
                vLength = len - TechLength;
                tempNewStr1 = tempTechDtls.Substring(TechLength, vLength);

                tempNewstr2 = tempNewStr1.Substring(0, tempNewStr1.IndexOf(";") + 1);
                int ActuatrLength = 0;
                ActuatrLength = tempNewstr2.Length;
                len1 = tempNewStr1.Length;
                vLength1 = len1 - ActuatrLength;

                tempNewstr3 = tempNewStr1.Substring(ActuatrLength, vLength1);

                tempNewstr4 = tempNewstr3.Substring(0, tempNewstr3.IndexOf(";") + 1);
                int AccessLength = 0;
                AccessLength = tempNewstr4.Length;
                len2 = tempNewstr3.Length;
                vLength2 = len2 - AccessLength;

                tempNewstr5 = tempNewstr3.Substring(AccessLength, vLength2);
                // The "Accessories" word plus two more characters is removed only when that word
                // leads; otherwise the remainder is returned as it is. Example:
                // "B;T;A;Accessories: P,Q," gives "P,Q," and then "P,Q". Unlike GetActDtls, the
                // result is not trimmed.
                if (tempNewstr5.Trim().StartsWith("Accessories"))
                {
                    tempNewstr5 = tempNewstr5.Substring(13, tempNewstr5.Length - 13);
                }

                if (tempNewstr5.EndsWith(","))
                {
                    tempNewstr5 = tempNewstr5.Substring(0, tempNewstr5.Length - 1);
                }
                tempAccssryDtls = tempNewstr5;

            }
            return tempAccssryDtls;
        }

        private void CheckPasswrdAndUpdateSelectdItmsPrice()
        {
            try
            {
          
                {
                    // selectdCount only records whether at least one list entry is checked.
                    int selectdCount = 0;
                    for (int i = 0; i < lsvItmIds2Update.Items.Count; i++)
                    {
                        if (lsvItmIds2Update.Items[i].Checked)
                        {
                            selectdCount = 1;
                        }
                    }
                    // The message does not return, so the update below runs whether or not
                    // anything is checked.
                    if (selectdCount == 0)
                    {
                        MessageBox.Show("Nothing to update");
                    }
                    // After the update, the current time goes to both the label and the date
                    // picker, Save and Calculate are disabled, and FactrFlag is cleared.
                    UpdatePriceForSelectedItemsFrmListNew();
                    lblLstUpdate.Text = DateTime.Now.ToString();
                    dtpLstUpdate.Value = DateTime.Now;
                    btnSave.Enabled = false;
                    btnCalculate.Enabled=false ;
                    FactrFlag = 0;
                    
                    
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by the update or by any later step is shown as a message,
                // and the remaining stamps and button changes are skipped.
                MessageBox.Show(ex.Message);
            }
        }
        private void GetNewItmIdsFrmExplorer()
        {
            // The count and array are reset first, so a call that finds nothing leaves a zero
            // count and an empty array.
            vExpItemCount = 0;
            Array.Clear(arrNewExpItemId, 0, arrNewExpItemId.Length);

            string quotationNoSafe = Convert.ToString(GlobalClass.quotationNo).Replace("'", "''");
            // This selects this quotation's explorer items with SIZING=1 and DRAWING=1, then
            // removes those that already have a price row, matched by the quotation number as an
            // ITEMID prefix. SQL EXCEPT returns each remaining ITEMID only once.
            DataTable tbl = objBase.myDataTable("select ITEMID from EXPLORER_GRG where QTNNO='" + quotationNoSafe + "' and SIZING=1 and DRAWING=1 except select ITEMID from PRICE_DTLS_GRG where ITEMID like '" + quotationNoSafe  + "%'");
            if (tbl.Rows.Count > 0)
            {

                vExpItemCount = tbl.Rows.Count;
                // Resize keeps the cleared array object's contents, but every slot is overwritten
                // by the loop that follows.
                Array.Resize(ref arrNewExpItemId, tbl.Rows.Count);
                for (int i = 0; i < tbl.Rows.Count; i++)
                {

                    arrNewExpItemId[i] = tbl.Rows[i]["ITEMID"].ToString();
                }
            }
            else
            {
                Array.Resize(ref arrNewExpItemId, 0);
            }
        }

        private int CheckAlreadyDeletedExplorerItemsFrmGrid(string vGridItem)
        {
            int vDelFlag = 0;

            // The method returns 1 when no EXPLORER_GRG row has this ITEMID and 0 when at least
            // one does.
            DataTable delTbl = objBase.myDataTable("select * from EXPLORER_GRG where ITEMID='" + Convert.ToString(vGridItem).Replace("'", "''") + "'");
            if (delTbl.Rows.Count > 0)
            {
                vDelFlag = 0;
            }
            else
            {
                vDelFlag = 1;
            }

            return vDelFlag;
        }

        private int CheckngUpdationOfSavedData(string vSavdItem)
        {
            // The default is 1, so an item that is not in the list counts as selected. Every entry
            // is scanned, and when two entries share the text, the last match decides.
            int temp = 1;
            for (int i = 0; i < lsvItmIds2Update.Items.Count; i++)
            {

                if (lsvItmIds2Update.Items[i].Text == vSavdItem)

                {
                    if (lsvItmIds2Update.Items[i].Checked)
                    {
                        temp = 1;
                    }
                    else if (!lsvItmIds2Update.Items[i].Checked)
                    {
                        temp = 0;
                    }
                }
            }
            return temp;
        }
    }
}
