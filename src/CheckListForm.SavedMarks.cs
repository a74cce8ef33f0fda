/*
 * Moves a checklist between the form's controls and the database: setMarkStatus reads the controls
 * into the form's status fields, and GetSavedItem fills the controls back from the saved
 * CHECKLIST_GRG row. Each checklist item is a group of three choices stored as a number (1, 2 or
 * 3, or 0 when nothing is chosen). A chosen 2 also carries a date as text. Bank-instrument
 * checkboxes are stored as one slash-joined string. GetSavedItem and GetFrmQtnTable both look up
 * rows by GlobalClass.qtnoDocuments, so that value must be set before either runs. GetFrmQtnTable
 * copies the sales order number, purchase order number and customer name of that quotation into
 * the form's SoNo, RefNo and custName members.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
#endregion


namespace AlvoTor
{
    public partial class CheckListForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for components the designer registers; it stays null until designer code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data-access helper; GetSavedItem queries through its myDataTable and GetFrmQtnTable
        /// through its myReaderSelect.
        /// </summary>
        ClassBase objBase = new ClassBase();
        ClassGeneral objGeneral = new ClassGeneral();
        /// <summary>
        /// Holds the Missing.Value sentinel, which COM interop calls accept in place of an omitted
        /// optional argument.
        /// </summary>
        object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// Document reference chosen by setMarkStatus: "LOI", "FOI" or "PO", or "" when none of the
        /// three radio buttons is checked.
        /// </summary>
        string vDocRef = "";
        /// <summary>
        /// InitializeComponent creates the controls, so it must run before setMarkStatus or
        /// GetSavedItem touch them; otherwise those control references would still be null.
        /// </summary>
        public CheckListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the state of every checklist control into the form's status and date fields. The
        /// fields are meant to be read afterwards, so their values match the controls only as of
        /// the last call. Every group is first reset and then set from its buttons. A group with
        /// nothing checked therefore reads 0 and "" instead of keeping a value from an earlier
        /// call.
        /// </summary>
        private void setMarkStatus()
        {
            // Cleared first so an unchecked group leaves "" rather than the previous choice; in
            // the else-if chain the first checked button wins (LOI before FOI before PO).
            vDocRef = "";
            if (rdbLOI.Checked == true)
            {
                vDocRef = "LOI";
            }
            else if (rdbFOI.Checked == true)
            {
                vDocRef = "FOI";
            }
            else if (rdbPO.Checked == true)
            {
                vDocRef = "PO";
            }
            // Item code scheme used by every row below: comAt checked gives 1, comNAt gives 2,
            // comNApp gives 3, none gives 0. For example, with comNAt1 checked, vLoiFoiPoStatus
            // becomes 2 and vLoiFoiPoExpDate takes the text of comDTP1.
            vLoiFoiPoStatus = 0;
            vLoiFoiPoExpDate = "";
            if (comAt1.Checked == true)
            {
                vLoiFoiPoStatus = 1;
            }
            else if (comNAt1.Checked == true)
            {
                vLoiFoiPoStatus = 2;
                // A date is captured only for code 2; for codes 0, 1 and 3 the date field stays
                // "". In the custom format "/" is replaced by the current culture's date
                // separator, giving two-digit day, two-digit month and four-digit year.
                vLoiFoiPoExpDate = comDTP1.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp1.Checked == true)
            {
                vLoiFoiPoStatus = 3;
            }
            // Second commercial row: comAt2/comNAt2/comNApp2 with comDTP2, same 0–3 codes.
            vAckStatus = 0;
            vAckExpDate = "";
            if (comAt2.Checked == true)
            {
                vAckStatus = 1;
            }
            else if (comNAt2.Checked == true)
            {
                vAckStatus = 2;
                vAckExpDate = comDTP2.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp2.Checked == true)
            {
                vAckStatus = 3;
            }
            // Third commercial row (comAt3 group, date from comDTP3), stored in OOWstatus and
            // OOWExpDate.
            OOWstatus = 0;
            OOWExpDate = "";
            if (comAt3.Checked == true)
            {
                OOWstatus = 1;
            }
            else if (comNAt3.Checked == true)
            {
                OOWstatus = 2;
                OOWExpDate = comDTP3.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp3.Checked == true)
            {
                OOWstatus = 3;
            }
            vDocReqStatus = 0;
            vDocReqExpDate = "";
            if (comAt4.Checked == true)
            {
                vDocReqStatus = 1;
            }
            else if (comNAt4.Checked == true)
            {
                vDocReqStatus = 2;
                vDocReqExpDate = comDTP4.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp4.Checked == true)
            {
                vDocReqStatus = 3;
            }
            // Fifth commercial row; the pattern repeats through row 10, each row reading its own
            // numbered buttons and picker.
            AdvPaymntStatus = 0;
            AdvPaymntExpDate = "";
            if (comAt5.Checked == true)
            {
                AdvPaymntStatus = 1;
            }
            else if (comNAt5.Checked == true)
            {
                AdvPaymntStatus = 2;
                AdvPaymntExpDate = comDTP5.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp5.Checked == true)
            {
                AdvPaymntStatus = 3;
            }
            BankGuaranteStatus = 0;
            BankGuaranteExpDate = "";
            if (comAt6.Checked == true)
            {
                BankGuaranteStatus = 1;
            }
            else if (comNAt6.Checked == true)
            {
                BankGuaranteStatus = 2;
                BankGuaranteExpDate = comDTP6.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp6.Checked == true)
            {
                BankGuaranteStatus = 3;
            }
            LCformatStatus = 0;
            LCformatExpDate = "";
            if (comAt7.Checked == true)
            {
                LCformatStatus = 1;
            }
            else if (comNAt7.Checked == true)
            {
                LCformatStatus = 2;
                LCformatExpDate = comDTP7.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp7.Checked == true)
            {
                LCformatStatus = 3;
            }
            ExciseDutyStatus = 0;
            ExciseDutyExpDate = "";
            if (comAt8.Checked == true)
            {
                ExciseDutyStatus = 1;
            }
            else if (comNAt8.Checked == true)
            {
                ExciseDutyStatus = 2;
                ExciseDutyExpDate = comDTP8.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp8.Checked == true)
            {
                ExciseDutyStatus = 3;
            }
            RoadPermitStatus = 0;
            RoadPermitExpDate = "";
            if (comAt9.Checked == true)
            {
                RoadPermitStatus = 1;
            }
            else if (comNAt9.Checked == true)
            {
                RoadPermitStatus = 2;
                RoadPermitExpDate = comDTP9.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp9.Checked == true)
            {
                RoadPermitStatus = 3;
            }
            // Tenth and last commercial row, read from comAt10/comNAt10/comNApp10 and comDTP10.
            vCT_SEZCERT_STATUS = 0;
            vCT_SEZCERT_ExpDate = "";
            if (comAt10.Checked == true)
            {
                vCT_SEZCERT_STATUS = 1;
            }
            else if (comNAt10.Checked == true)
            {
                vCT_SEZCERT_STATUS = 2;
                vCT_SEZCERT_ExpDate = comDTP10.Value.ToString("dd/MM/yyyy");
            }
            else if (comNApp10.Checked == true)
            {
                vCT_SEZCERT_STATUS = 3;
            }
            // Technical rows use the techAt/techNAt/techNApp buttons and techDTP pickers, with the
            // same 0–3 codes and date only for 2.
            vSpecSheetStatus = 0;
            vSpecSheetExpDate = "";
            if (techAt1.Checked == true)
            {
                vSpecSheetStatus = 1;
            }
            else if (techNAt1.Checked == true)
            {
                vSpecSheetStatus = 2;
                vSpecSheetExpDate = techDTP1.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp1.Checked == true)
            {
                vSpecSheetStatus = 3;
            }
            CalcSheetStatus = 0;
            CalcSheetExpDate = "";
            if (techAt2.Checked == true)
            {
                CalcSheetStatus = 1;
            }
            else if (techNAt2.Checked == true)
            {
                CalcSheetStatus = 2;
                CalcSheetExpDate = techDTP2.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp2.Checked == true)
            {
                CalcSheetStatus = 3;
            }
            GAdrawngStatus = 0;
            GAdrawngExpDate = "";
            if (techAt3.Checked == true)
            {
                GAdrawngStatus = 1;
            }
            else if (techNAt3.Checked == true)
            {
                GAdrawngStatus = 2;
                GAdrawngExpDate = techDTP3.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp3.Checked == true)
            {
                GAdrawngStatus = 3;
            }
            HookUpStatus = 0;
            HookUpExpDate = "";
            if (techAt4.Checked == true)
            {
                HookUpStatus = 1;
            }
            else if (techNAt4.Checked == true)
            {
                HookUpStatus = 2;
                HookUpExpDate = techDTP4.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp4.Checked == true)
            {
                HookUpStatus = 3;
            }
            // Fifth technical row, from techAt5 group and techDTP5, stored in QPstatus and
            // QPExpDate.
            QPstatus = 0;
            QPExpDate = "";
            if (techAt5.Checked == true)
            {
                QPstatus = 1;
            }
            else if (techNAt5.Checked == true)
            {
                QPstatus = 2;
                QPExpDate = techDTP5.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp5.Checked == true)
            {
                QPstatus = 3;
            }
            Annxurestatus = 0;
            AnnxureExpDate = "";
            if (techAt6.Checked == true)
            {
                Annxurestatus = 1;
            }
            else if (techNAt6.Checked == true)
            {
                Annxurestatus = 2;
                AnnxureExpDate = techDTP6.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp6.Checked == true)
            {
                Annxurestatus = 3;
            }
            CustDatastatus = 0;
            CustDataExpDate = "";
            if (techAt7.Checked == true)
            {
                CustDatastatus = 1;
            }
            else if (techNAt7.Checked == true)
            {
                CustDatastatus = 2;
                CustDataExpDate = techDTP7.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp7.Checked == true)
            {
                CustDatastatus = 3;
            }
            // Eighth and last technical row, from techAt8 group and techDTP8.
            OffrItemStatus = 0;
            OffrItemExpDate = "";
            if (techAt8.Checked == true)
            {
                OffrItemStatus = 1;
            }
            else if (techNAt8.Checked == true)
            {
                OffrItemStatus = 2;
                OffrItemExpDate = techDTP8.Value.ToString("dd/MM/yyyy");
            }
            else if (techNApp8.Checked == true)
            {
                OffrItemStatus = 3;
            }
            // Builds a slash-separated list of the checked instruments in fixed order ABG, SDBG,
            // PBG, LC. Every name after ABG is appended with a leading "/". The string can
            // therefore start with "/" when ABG is unchecked.
            WithFAStatus = "";
            if (chkABG1.Checked == true)
            {
                WithFAStatus = "ABG";
            }
            if (chkSDBG1.Checked == true)
            {
                WithFAStatus += "/SDBG";
            }
            if (chkPBG1.Checked == true)
            {
                WithFAStatus += "/PBG";
            }
            if (chkLC1.Checked == true)
            {
                WithFAStatus += "/LC";
            }
            // Removes that leading slash. Example: SDBG and LC checked, ABG not, builds "/SDBG/LC"
            // and ends as "SDBG/LC". With only ABG checked the result is "ABG". With none checked
            // it stays "".
            if (WithFAStatus.StartsWith("/") == true)
            {
                WithFAStatus = WithFAStatus.Substring(1);
            }
            // Same list building for the second checkbox row (chkABG2 to chkLC2), stored in
            // WithoutFAstatus.
            WithoutFAstatus = "";
            if (chkABG2.Checked == true)
            {
                WithoutFAstatus = "ABG";
            }
            if (chkSDBG2.Checked == true)
            {
                WithoutFAstatus += "/SDBG";
            }
            if (chkPBG2.Checked == true)
            {
                WithoutFAstatus += "/PBG";
            }
            if (chkLC2.Checked == true)
            {
                WithoutFAstatus += "/LC";
            }
            if (WithoutFAstatus.StartsWith("/") == true)
            {
                WithoutFAstatus = WithoutFAstatus.Substring(1);
            }
            // Three-way choice with no date: PA1 gives 1, PA2 gives 2, PA3 gives 3, none gives 0.
            FrmPAStatus = 0;
            if (PA1.Checked == true)
            {
                FrmPAStatus = 1;
            }
            else if (PA2.Checked == true)
            {
                FrmPAStatus = 2;
            }
            else if (PA3.Checked == true)
            {
                FrmPAStatus = 3;
            }
            // Region choice coded the same way from region1, region2 and region3.
            FrmRegionStatus = 0;
            if (region1.Checked == true)
            {
                FrmRegionStatus = 1;
            }
            else if (region2.Checked == true)
            {
                FrmRegionStatus = 2;
            }
            else if (region3.Checked == true)
            {
                FrmRegionStatus = 3;
            }
            // Registration type: so1 gives 1, pso1 gives 2, GreenChannel1 gives 3, none gives 0.
            RegTypeStatus = 0;
            if (so1.Checked == true)
            {
                RegTypeStatus = 1;
            }
            else if (pso1.Checked == true)
            {
                RegTypeStatus = 2;
            }
            else if (GreenChannel1.Checked == true)
            {
                RegTypeStatus = 3;
            }
        }
        /// <summary>
        /// Restores the form from the saved CHECKLIST_GRG row of the current quotation, using the
        /// reverse of the codes written by setMarkStatus. It only ever sets controls to checked or
        /// to a value, never unchecks them. A group whose stored code is not 1, 2 or 3 therefore
        /// keeps whatever state the control already had.
        /// </summary>
        private void GetSavedItem()
        {
            DataTable MyDataTable = new DataTable();
            // Fetches the checklist row for GlobalClass.qtnoDocuments. Any single quote in the
            // number is doubled so it stays inside the SQL string literal; for example O'1 is sent
            // as 'O''1'.
            MyDataTable = objBase.myDataTable("select * from CHECKLIST_GRG where QTNNO='" + Convert.ToString(GlobalClass.qtnoDocuments).Replace("'", "''") + "'");
            // With no matching row nothing on the form changes. With several rows only the first
            // is used.
            if (MyDataTable.Rows.Count > 0)
            {
                // The from and to combo boxes are set by text rather than by index.
                cmbFrom.Text = MyDataTable.Rows[0]["CHKLST_FROM"].ToString();
                cmbTo.Text = MyDataTable.Rows[0]["CHKLST_TO"].ToString();
                // Maps the stored reference back to its radio button. A value other than "PO",
                // "FOI" or "LOI", including "" from a null column, checks none of them.
                if (MyDataTable.Rows[0]["DOCUMENT_REF"].ToString() == "PO")
                {
                    rdbPO.Checked = true;
                }
                else if (MyDataTable.Rows[0]["DOCUMENT_REF"].ToString() == "FOI")
                {
                    rdbFOI.Checked = true;
                }
                else if (MyDataTable.Rows[0]["DOCUMENT_REF"].ToString() == "LOI")
                {
                    rdbLOI.Checked = true;
                }
                // Code 1 checks comAt1, 2 checks comNAt1 and restores the date, 3 checks comNApp1.
                // A null column gives "" through DBNull.ToString, which matches no branch.
                if (MyDataTable.Rows[0]["LOI_FOI_PO_STATUS"].ToString() == "1")
                {
                    comAt1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["LOI_FOI_PO_STATUS"].ToString() == "2")
                {
                    comNAt1.Checked = true;
                    // The saved date text is handed to the picker's Text, which parses it back
                    // into a date value.
                    comDTP1.Text = MyDataTable.Rows[0]["LOI_FOI_PO_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["LOI_FOI_PO_STATUS"].ToString() == "3")
                {
                    comNApp1.Checked = true;
                }
                if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "1")
                {
                    comAt2.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "2")
                {
                    comNAt2.Checked = true;
                    comDTP2.Text = MyDataTable.Rows[0]["ACKNOWLEDGEMENT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "3")
                {
                    comNApp2.Checked = true;
                }
                if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "1")
                {
                    comAt2.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "2")
                {
                    comNAt2.Checked = true;
                    comDTP2.Text = MyDataTable.Rows[0]["ACKNOWLEDGEMENT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ACKNOWLEDGEMENT_STATUS"].ToString() == "3")
                {
                    comNApp2.Checked = true;
                }
                if (MyDataTable.Rows[0]["ORDER_ON_WORKS_STATUS"].ToString() == "1")
                {
                    comAt3.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ORDER_ON_WORKS_STATUS"].ToString() == "2")
                {
                    comNAt3.Checked = true;
                    comDTP3.Text = MyDataTable.Rows[0]["ORDER_ON_WORKS_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ORDER_ON_WORKS_STATUS"].ToString() == "3")
                {
                    comNApp3.Checked = true;
                }
                if (MyDataTable.Rows[0]["DOC_REQUIREMENT_STATUS"].ToString() == "1")
                {
                    comAt4.Checked = true;
                }
                else if (MyDataTable.Rows[0]["DOC_REQUIREMENT_STATUS"].ToString() == "2")
                {
                    comNAt4.Checked = true;
                    comDTP4.Text = MyDataTable.Rows[0]["DOC_REQUIREMENT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["DOC_REQUIREMENT_STATUS"].ToString() == "3")
                {
                    comNApp4.Checked = true;
                }
                if (MyDataTable.Rows[0]["ADVANCE_PAYMENT_STATUS"].ToString() == "1")
                {
                    comAt5.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ADVANCE_PAYMENT_STATUS"].ToString() == "2")
                {
                    comNAt5.Checked = true;
                    comDTP5.Text = MyDataTable.Rows[0]["ADVANCE_PAYMENT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ADVANCE_PAYMENT_STATUS"].ToString() == "3")
                {
                    comNApp5.Checked = true;
                }
                if (MyDataTable.Rows[0]["BANK_GUARANTEE_STATUS"].ToString() == "1")
                {
                    comAt6.Checked = true;
                }
                else if (MyDataTable.Rows[0]["BANK_GUARANTEE_STATUS"].ToString() == "2")
                {
                    comNAt6.Checked = true;
                    comDTP6.Text = MyDataTable.Rows[0]["BANK_GUARANTEE_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["BANK_GUARANTEE_STATUS"].ToString() == "3")
                {
                    comNApp6.Checked = true;
                }
                if (MyDataTable.Rows[0]["LC_FORMAT_STATUS"].ToString() == "1")
                {
                    comAt7.Checked = true;
                }
                else if (MyDataTable.Rows[0]["LC_FORMAT_STATUS"].ToString() == "2")
                {
                    comNAt7.Checked = true;
                    comDTP7.Text = MyDataTable.Rows[0]["LC_FORMAT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["LC_FORMAT_STATUS"].ToString() == "3")
                {
                    comNApp7.Checked = true;
                }
                if (MyDataTable.Rows[0]["EXCISE_DUTY_STATUS"].ToString() == "1")
                {
                    comAt8.Checked = true;
                }
                else if (MyDataTable.Rows[0]["EXCISE_DUTY_STATUS"].ToString() == "2")
                {
                    comNAt8.Checked = true;
                    comDTP8.Text = MyDataTable.Rows[0]["EXCISE_DUTY_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["EXCISE_DUTY_STATUS"].ToString() == "3")
                {
                    comNApp8.Checked = true;
                }
                if (MyDataTable.Rows[0]["ROAD_PERMIT_STATUS"].ToString() == "1")
                {
                    comAt9.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ROAD_PERMIT_STATUS"].ToString() == "2")
                {
                    comNAt9.Checked = true;
                    comDTP9.Text = MyDataTable.Rows[0]["ROAD_PERMIT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ROAD_PERMIT_STATUS"].ToString() == "3")
                {
                    comNApp9.Checked = true;
                }
                if (MyDataTable.Rows[0]["CT_SEZCERT_STATUS"].ToString() == "1")
                {
                    comAt10.Checked = true;
                }
                else if (MyDataTable.Rows[0]["CT_SEZCERT_STATUS"].ToString() == "2")
                {
                    comNAt10.Checked = true;
                    comDTP10.Text = MyDataTable.Rows[0]["CT_SEZCERT_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["CT_SEZCERT_STATUS"].ToString() == "3")
                {
                    comNApp10.Checked = true;
                }
                // Technical rows restore in the same way into the techAt/techNAt/techNApp buttons
                // and techDTP pickers.
                if (MyDataTable.Rows[0]["SPEC_SHEET_STATUS"].ToString() == "1")
                {
                    techAt1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["SPEC_SHEET_STATUS"].ToString() == "2")
                {
                    techNAt1.Checked = true;
                    techDTP1.Text = MyDataTable.Rows[0]["SPEC_SHEET_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["SPEC_SHEET_STATUS"].ToString() == "3")
                {
                    techNApp1.Checked = true;
                }
                if (MyDataTable.Rows[0]["CALC_SHEET_STATUS"].ToString() == "1")
                {
                    techAt2.Checked = true;
                }
                else if (MyDataTable.Rows[0]["CALC_SHEET_STATUS"].ToString() == "2")
                {
                    techNAt2.Checked = true;
                    techDTP2.Text = MyDataTable.Rows[0]["CALC_SHEET_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["CALC_SHEET_STATUS"].ToString() == "3")
                {
                    techNApp2.Checked = true;
                }
                if (MyDataTable.Rows[0]["GA_DWG_STARUS"].ToString() == "1")
                {
                    techAt3.Checked = true;
                }
                else if (MyDataTable.Rows[0]["GA_DWG_STARUS"].ToString() == "2")
                {
                    techNAt3.Checked = true;
                    techDTP3.Text = MyDataTable.Rows[0]["GA_DWG_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["GA_DWG_STARUS"].ToString() == "3")
                {
                    techNApp3.Checked = true;
                }
                if (MyDataTable.Rows[0]["HOOKUP_DWG_STATUS"].ToString() == "1")
                {
                    techAt4.Checked = true;
                }
                else if (MyDataTable.Rows[0]["HOOKUP_DWG_STATUS"].ToString() == "2")
                {
                    techNAt4.Checked = true;
                    techDTP4.Text = MyDataTable.Rows[0]["HOOKUP_DWG_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["HOOKUP_DWG_STATUS"].ToString() == "3")
                {
                    techNApp4.Checked = true;
                }
                if (MyDataTable.Rows[0]["QP_STATUS"].ToString() == "1")
                {
                    techAt5.Checked = true;
                }
                else if (MyDataTable.Rows[0]["QP_STATUS"].ToString() == "2")
                {
                    techNAt5.Checked = true;
                    techDTP5.Text = MyDataTable.Rows[0]["QP_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["QP_STATUS"].ToString() == "3")
                {
                    techNApp5.Checked = true;
                }
                if (MyDataTable.Rows[0]["ANNEXURE_STATUS"].ToString() == "1")
                {
                    techAt6.Checked = true;
                }
                else if (MyDataTable.Rows[0]["ANNEXURE_STATUS"].ToString() == "2")
                {
                    techNAt6.Checked = true;
                    techDTP6.Text = MyDataTable.Rows[0]["ANNEXURE_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["ANNEXURE_STATUS"].ToString() == "3")
                {
                    techNApp6.Checked = true;
                }
                if (MyDataTable.Rows[0]["CUSTOMER_DATA_SHEET_STATUS"].ToString() == "1")
                {
                    techAt7.Checked = true;
                }
                else if (MyDataTable.Rows[0]["CUSTOMER_DATA_SHEET_STATUS"].ToString() == "2")
                {
                    techNAt7.Checked = true;
                    techDTP7.Text = MyDataTable.Rows[0]["CUSTOMER_DATA_SHEET_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["CUSTOMER_DATA_SHEET_STATUS"].ToString() == "3")
                {
                    techNApp7.Checked = true;
                }
                if (MyDataTable.Rows[0]["OFFER_FOR_ITEMS_STATUS"].ToString() == "1")
                {
                    techAt8.Checked = true;
                }
                else if (MyDataTable.Rows[0]["OFFER_FOR_ITEMS_STATUS"].ToString() == "2")
                {
                    techNAt8.Checked = true;
                    techDTP8.Text = MyDataTable.Rows[0]["OFFER_FOR_ITEMS_EXPDATE"].ToString();
                }
                else if (MyDataTable.Rows[0]["OFFER_FOR_ITEMS_STATUS"].ToString() == "3")
                {
                    techNApp8.Checked = true;
                }
                // m holds one stored instrument string at a time and is reused for both checkbox
                // rows.
                string m;
                // Each instrument is found by substring, so order in the stored text does not
                // matter. For example, "SDBG/LC" checks chkSDBG1 and chkLC1 and leaves chkABG1 and
                // chkPBG1 as they were.
                if (MyDataTable.Rows[0]["WITH_FA_APPROVAL_STATUS"].ToString() != "")
                {
                    m = MyDataTable.Rows[0]["WITH_FA_APPROVAL_STATUS"].ToString();
                    if (m.Contains("ABG") == true)
                    {
                        chkABG1.Checked = true;
                    }
                    if (m.Contains("SDBG") == true)
                    {
                        chkSDBG1.Checked = true;
                    }
                    if (m.Contains("PBG") == true)
                    {
                        chkPBG1.Checked = true;
                    }
                    if (m.Contains("LC") == true)
                    {
                        chkLC1.Checked = true;
                    }
                }
                // Same substring matching for the second checkbox row.
                if (MyDataTable.Rows[0]["WITHOUT_FA_APPROVAL_STATUS"].ToString() != "")
                {
                    m = MyDataTable.Rows[0]["WITHOUT_FA_APPROVAL_STATUS"].ToString();
                    if (m.Contains("ABG") == true)
                    {
                        chkABG2.Checked = true;
                    }
                    if (m.Contains("SDBG") == true)
                    {
                        chkSDBG2.Checked = true;
                    }
                    if (m.Contains("PBG") == true)
                    {
                        chkPBG2.Checked = true;
                    }
                    if (m.Contains("LC") == true)
                    {
                        chkLC2.Checked = true;
                    }
                }
                // Stored codes 1, 2 and 3 select PA1, PA2 and PA3; any other value selects none.
                if (MyDataTable.Rows[0]["TRANSFER_FROM_PA_STATUS"].ToString() == "1")
                {
                    PA1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["TRANSFER_FROM_PA_STATUS"].ToString() == "2")
                {
                    PA2.Checked = true;
                }
                else if (MyDataTable.Rows[0]["TRANSFER_FROM_PA_STATUS"].ToString() == "3")
                {
                    PA3.Checked = true;
                }
                // Region codes 1 to 3 select region1 to region3.
                if (MyDataTable.Rows[0]["TRANSFER_FROM_REGION_STATUS"].ToString() == "1")
                {
                    region1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["TRANSFER_FROM_REGION_STATUS"].ToString() == "2")
                {
                    region2.Checked = true;
                }
                else if (MyDataTable.Rows[0]["TRANSFER_FROM_REGION_STATUS"].ToString() == "3")
                {
                    region3.Checked = true;
                }
                // Registration type codes 1 to 3 select so1, pso1 and GreenChannel1.
                if (MyDataTable.Rows[0]["REG_TYPE_STATUS"].ToString() == "1")
                {
                    so1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["REG_TYPE_STATUS"].ToString() == "2")
                {
                    pso1.Checked = true;
                }
                else if (MyDataTable.Rows[0]["REG_TYPE_STATUS"].ToString() == "3")
                {
                    GreenChannel1.Checked = true;
                }
                // Free-text fields are copied as stored; a null column becomes "" because
                // DBNull.ToString returns an empty string.
                txtDespatchClearance.Text = MyDataTable.Rows[0]["DESPATCH_CLEARANCE"].ToString();
                txtSecialNotes.Text = MyDataTable.Rows[0]["SPECIAL_NOTES"].ToString();
                // Remark boxes follow the checklist rows in order: ten commercial, then eight
                // technical, then the status, transfer and registration remarks.
                txtcomRemark1.Text = MyDataTable.Rows[0]["LOI_FOI_PO_REMARKS"].ToString();
                txtComRemark2.Text = MyDataTable.Rows[0]["ACKNOWLEDGEMENT_REMARKS"].ToString();
                txtcomRemark3.Text = MyDataTable.Rows[0]["ORDER_ON_WORKS_REMARKS"].ToString();
                txtcomRemark4.Text = MyDataTable.Rows[0]["DOC_REQUIREMENT_REMARKS"].ToString();
                txtcomRemark5.Text = MyDataTable.Rows[0]["ADVANCE_PAYMENT_REMARKS"].ToString();
                txtcomRemark6.Text = MyDataTable.Rows[0]["BANK_GUARANTEE_REMARKS"].ToString();
                txtcomRemark7.Text = MyDataTable.Rows[0]["LC_FORMAT_REMARKS"].ToString();
                txtcomRemark8.Text = MyDataTable.Rows[0]["EXCISE_DUTY_REMARKS"].ToString();
                txtcomRemark9.Text = MyDataTable.Rows[0]["ROAD_PERMIT_REMARKS"].ToString();
                txtcomRemark10.Text = MyDataTable.Rows[0]["CT_SEZCERT_REMARKS"].ToString();
                txtTechRemark1.Text = MyDataTable.Rows[0]["SPEC_SHEET_REMARKS"].ToString();
                txtTechRemark2.Text = MyDataTable.Rows[0]["CALC_SHEET_REMARKS"].ToString();
                txtTechRemark3.Text = MyDataTable.Rows[0]["GA_DWG_REMARKS"].ToString();
                txtTechRemark4.Text = MyDataTable.Rows[0]["HOOKUP_DWG_REMARKS"].ToString();
                txtTechRemark5.Text = MyDataTable.Rows[0]["QP_REMARKS"].ToString();
                txtTechRemark6.Text = MyDataTable.Rows[0]["ANNEXURE_REMARKS"].ToString();
                txtTechRemark7.Text = MyDataTable.Rows[0]["CUSTOMER_DATA_SHEET_REMARKS"].ToString();
                txtTechRemark8.Text = MyDataTable.Rows[0]["OFFER_FOR_ITEMS_REMARKS"].ToString();
                txtStatusRemark1.Text = MyDataTable.Rows[0]["WITH_FA_APPROVAL_REMARKS"].ToString();
                txtStatusRemark2.Text = MyDataTable.Rows[0]["WITHOUT_FA_APPROVAL_REMARKS"].ToString();
                txttransferRemark1.Text = MyDataTable.Rows[0]["TRANSFER_FROM_PA_REMARKS"].ToString();
                txtTransferRemark2.Text = MyDataTable.Rows[0]["TRANSFER_FROM_REGION_REMARKS"].ToString();
                RegRemark1.Text = MyDataTable.Rows[0]["REG_TYPE_REMARKS"].ToString();
            }

        }
        /// <summary>
        /// Loads the quotation's sales order number, purchase order number and customer name into
        /// SoNo, RefNo and custName. The customer name comes from Customer_Mst, matched on the
        /// quotation's customer ID.
        /// </summary>
        private void GetFrmQtnTable(string qtn)
        {
            OleDbDataReader objRead;
            // Joins the quotation with the customer master on CMF_CUST_CD = CUSTID and filters on
            // GlobalClass.qtnoDocuments, with single quotes doubled as in GetSavedItem.
            objRead = objBase.myReaderSelect("select * from QUOTATION_GRG,Customer_Mst where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + Convert.ToString(GlobalClass.qtnoDocuments).Replace("'", "''") + "'");
            if (objRead.HasRows)
            {
                // Each row read overwrites the three members, so if several rows match, the last
                // row read supplies the values.
                while (objRead.Read())
                {
                    this.SoNo = objRead["SONO"].ToString();
                    RefNo = objRead["PONO"].ToString();
                    this.custName = objRead["CMF_CUST_NAME"].ToString();
                }
                // The reader is closed after the rows are consumed.
                objRead.Close();
            }
        }
        /// <summary>
        /// The Exit button closes the form.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
