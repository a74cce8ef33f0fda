namespace AlvoTor
{
    public partial class CheckListForm : System.Windows.Forms.Form
    {
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void comAt9_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comAt9.Checked)
            {
                this.comDTP9.Enabled = false;
            }
        }

        private void comAt10_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comAt10.Checked)
            {
                this.comDTP10.Enabled = false;
            }
        }

        private void comAt11_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comAt11.Checked)
            {
                this.comDTP11.Enabled = false;
            }
        }

        private void comNAt2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt2.Checked)
            {
                this.comDTP2.Enabled = true;
            }
            else
            {
                this.comDTP2.Enabled = false;
            }
        }

        private void comNAt3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt3.Checked)
            {
                this.comDTP3.Enabled = true;
            }
            else
            {
                this.comDTP3.Enabled = false;
            }
        }

        private void comNAt4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt4.Checked)
            {
                this.comDTP4.Enabled = true;
            }
            else
            {
                this.comDTP4.Enabled = false;
            }
        }

        private void comNAt5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt5.Checked)
            {
                this.comDTP5.Enabled = true;
            }
            else
            {
                this.comDTP5.Enabled = false;
            }
        }

        private void comNAt6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt6.Checked)
            {
                this.comDTP6.Enabled = true;
            }
            else
            {
                this.comDTP6.Enabled = false;
            }
        }

        private void comNAt7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt7.Checked)
            {
                this.comDTP7.Enabled = true;
            }
            else
            {
                this.comDTP7.Enabled = false;
            }
        }

        private void comNAt8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt8.Checked)
            {
                this.comDTP8.Enabled = true;
            }
            else
            {
                this.comDTP8.Enabled = false;
            }
        }

        private void comNAt9_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt9.Checked)
            {
                this.comDTP9.Enabled = true;
            }
            else
            {
                this.comDTP9.Enabled = false;
            }
        }

        private void comNAt10_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt10.Checked)
            {
                this.comDTP10.Enabled = true;
            }
            else
            {
                this.comDTP10.Enabled = false;
            }
        }

        private void comNAt11_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNAt11.Checked)
            {
                this.comDTP11.Enabled = true;
            }
            else
            {
                this.comDTP11.Enabled = false;
            }
        }

        private void comNApp2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp2.Checked)
            {
                this.comDTP2.Enabled = false;
            }
        }

        private void comNApp3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp3.Checked)
            {
                this.comDTP3.Enabled = false;
            }
        }

        private void comNApp4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp4.Checked)
            {
                this.comDTP4.Enabled = false;
            }
        }

        private void comNApp5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp5.Checked)
            {
                this.comDTP5.Enabled = false;
            }
        }

        private void comNApp6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp6.Checked)
            {
                this.comDTP6.Enabled = false;
            }
        }

        private void comNApp7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp7.Checked)
            {
                this.comDTP7.Enabled = false;
            }
        }

        private void comNApp8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp8.Checked)
            {
                this.comDTP8.Enabled = false;
            }
        }

        private void comNApp9_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp9.Checked)
            {
                this.comDTP9.Enabled = false;
            }
        }

        private void comNApp10_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp10.Checked)
            {
                this.comDTP10.Enabled = false;
            }
        }

        private void comNApp11_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.comNApp11.Checked)
            {
                this.comDTP11.Enabled = false;
            }
        }

        private void techAt1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt1.Checked)
            {
                this.techDTP1.Enabled = false;
            }
        }

        private void techAt2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt2.Checked)
            {
                this.techDTP2.Enabled = false;
            }
        }

        private void techAt3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt3.Checked)
            {
                this.techDTP3.Enabled = false;
            }
        }

        private void techAt4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt4.Checked)
            {
                this.techDTP4.Enabled = false;
            }
        }

        private void techAt5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt5.Checked)
            {
                this.techDTP5.Enabled = false;
            }
        }

        private void techAt6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt6.Checked)
            {
                this.techDTP6.Enabled = false;
            }
        }

        private void techAt7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt7.Checked)
            {
                this.techDTP7.Enabled = false;
            }
        }

        private void techAt8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techAt8.Checked)
            {
                this.techDTP8.Enabled = false;
            }
        }

        private void techNAt1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt1.Checked)
            {
                this.techDTP1.Enabled = true;
            }
            else
            {
                this.techDTP1.Enabled = false;
            }
        }

        private void techNAt2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt2.Checked)
            {
                this.techDTP2.Enabled = true;
            }
            else
            {
                this.techDTP2.Enabled = false;
            }
        }

        private void techNAt3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt3.Checked)
            {
                this.techDTP3.Enabled = true;
            }
            else
            {
                this.techDTP3.Enabled = false;
            }
        }

        private void techNAt4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt4.Checked)
            {
                this.techDTP4.Enabled = true;
            }
            else
            {
                this.techDTP4.Enabled = false;
            }
        }

        private void techNAt5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt5.Checked)
            {
                this.techDTP5.Enabled = true;
            }
            else
            {
                this.techDTP5.Enabled = false;
            }
        }

        private void techNAt6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt6.Checked)
            {
                this.techDTP6.Enabled = true;
            }
            else
            {
                this.techDTP6.Enabled = false;
            }
        }

        private void techNAt7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt7.Checked)
            {
                this.techDTP7.Enabled = true;
            }
            else
            {
                this.techDTP7.Enabled = false;
            }
        }

        private void techNAt8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNAt8.Checked)
            {
                this.techDTP8.Enabled = true;
            }
            else
            {
                this.techDTP8.Enabled = false;
            }
        }

        private void techNApp1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp1.Checked)
            {
                this.techDTP1.Enabled = false;
            }
        }

        private void techNApp2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp2.Checked)
            {
                this.techDTP2.Enabled = false;
            }
        }

        private void techNApp3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp3.Checked)
            {
                this.techDTP3.Enabled = false;
            }
        }

        private void techNApp4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp4.Checked)
            {
                this.techDTP4.Enabled = false;
            }
        }

        private void techNApp5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp5.Checked)
            {
                this.techDTP5.Enabled = false;
            }
        }

        private void techNApp6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp6.Checked)
            {
                this.techDTP6.Enabled = false;
            }
        }

        private void techNApp7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp7.Checked)
            {
                this.techDTP7.Enabled = false;
            }
        }

        private void techNApp8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.techNApp8.Checked)
            {
                this.techDTP8.Enabled = false;
            }
        }

        private void rdbLOI_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdbLOI.Checked)
            {
                this.PoFoiLoi = "LOI Ref";
            }
        }

        private void rdbFOI_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdbFOI.Checked)
            {
                this.PoFoiLoi = "FOI Ref";
            }
        }

        private void rdbPO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdbPO.Checked)
            {
                this.PoFoiLoi = "PO Ref";
            }
        }

        private void label55_Click(object sender, System.EventArgs e)
        {
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.btnReport.Enabled = true;
            this.tabControl1.Visible = true;
            this.lblCl1.Visible = true;
            this.lblCol2.Visible = true;
            this.txtDespatchClearance.Visible = true;
            this.txtSecialNotes.Visible = true;
            this.lblSpNotes.Visible = true;
            this.lblClearance.Visible = true;
        }

        private void cmbFrom_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void panel19_Click(object sender, System.EventArgs e)
        {
            this.comAt1.Checked = false;
            this.comNAt1.Checked = false;
            this.comNApp1.Checked = false;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.setMarkStatus();
            // The delete and the insert run in one transaction, so a failed insert leaves the
            // saved check list as it was.
            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(GlobalClass.conGlobal);
            con.Open();
            System.Data.OleDb.OleDbTransaction trans = con.BeginTransaction();
            try
            {
                long num = new System.Data.OleDb.OleDbCommand("delete from CHECKLIST_GRG where QTNNO='" + SqlText(GlobalClass.qtnoDocuments) + "'", con) { Transaction = trans }.ExecuteNonQuery();
                long num2 = new System.Data.OleDb.OleDbCommand(string.Concat(new object[]
                {
                    "insert into CHECKLIST_GRG(QTNNO,CHKLST_FROM,CHKLST_TO,DOCUMENT_REF,LOI_FOI_PO_STATUS,LOI_FOI_PO_EXPDATE,LOI_FOI_PO_REMARKS,ACKNOWLEDGEMENT_STATUS,ACKNOWLEDGEMENT_EXPDATE,ACKNOWLEDGEMENT_REMARKS,ORDER_ON_WORKS_STATUS,ORDER_ON_WORKS_EXPDATE,ORDER_ON_WORKS_REMARKS,DOC_REQUIREMENT_STATUS,DOC_REQUIREMENT_EXPDATE,DOC_REQUIREMENT_REMARKS,ADVANCE_PAYMENT_STATUS,ADVANCE_PAYMENT_EXPDATE,ADVANCE_PAYMENT_REMARKS,BANK_GUARANTEE_STATUS,BANK_GUARANTEE_EXPDATE,BANK_GUARANTEE_REMARKS,LC_FORMAT_STATUS,LC_FORMAT_EXPDATE,LC_FORMAT_REMARKS,EXCISE_DUTY_STATUS,EXCISE_DUTY_EXPDATE,EXCISE_DUTY_REMARKS,ROAD_PERMIT_STATUS,ROAD_PERMIT_EXPDATE,ROAD_PERMIT_REMARKS,CT_SEZCERT_STATUS,CT_SEZCERT_EXPDATE,CT_SEZCERT_REMARKS,SPEC_SHEET_STATUS,SPEC_SHEET_EXPDATE,SPEC_SHEET_REMARKS,CALC_SHEET_STATUS,CALC_SHEET_EXPDATE,CALC_SHEET_REMARKS,GA_DWG_STARUS,GA_DWG_EXPDATE,GA_DWG_REMARKS,HOOKUP_DWG_STATUS,HOOKUP_DWG_EXPDATE,HOOKUP_DWG_REMARKS,QP_STATUS,QP_EXPDATE,QP_REMARKS,ANNEXURE_STATUS,ANNEXURE_EXPDATE,ANNEXURE_REMARKS,CUSTOMER_DATA_SHEET_STATUS,CUSTOMER_DATA_SHEET_EXPDATE,CUSTOMER_DATA_SHEET_REMARKS,OFFER_FOR_ITEMS_STATUS,OFFER_FOR_ITEMS_EXPDATE,OFFER_FOR_ITEMS_REMARKS,WITH_FA_APPROVAL_STATUS,WITH_FA_APPROVAL_REMARKS,WITHOUT_FA_APPROVAL_STATUS,WITHOUT_FA_APPROVAL_REMARKS,TRANSFER_FROM_PA_STATUS,TRANSFER_FROM_PA_REMARKS,TRANSFER_FROM_REGION_STATUS,TRANSFER_FROM_REGION_REMARKS,REG_TYPE_STATUS,REG_TYPE_REMARKS,DESPATCH_CLEARANCE,SPECIAL_NOTES)" +
                    "values('", 
                    SqlText(GlobalClass.qtnoDocuments), "','", 
                    SqlText(this.cmbFrom.Text), "','", 
                    SqlText(this.cmbTo.Text), "','",
                    SqlText(this.vDocRef), "',", 
                    this.vLoiFoiPoStatus, ", '", 
                    SqlText(this.vLoiFoiPoExpDate), "','", 
                    SqlText(this.txtcomRemark1.Text), "', ", 
                    this.vAckStatus, ",'", 
                    SqlText(this.vAckExpDate), "','", 
                    SqlText(this.txtComRemark2.Text), "', ", 
                    this.OOWstatus, ", '", 
                    SqlText(this.OOWExpDate), "','", 
                    SqlText(this.txtcomRemark3.Text), "', ", 
                    this.vDocReqStatus, ",'", 
                    SqlText(this.vDocReqExpDate), "','", 
                    SqlText(this.txtcomRemark4.Text), "', ", 
                    this.AdvPaymntStatus, ", '", 
                    SqlText(this.AdvPaymntExpDate), "','", 
                    SqlText(this.txtcomRemark5.Text), "', ", 
                    this.BankGuaranteStatus, ",'", 
                    SqlText(this.BankGuaranteExpDate), "','", 
                    SqlText(this.txtcomRemark6.Text), "', ", 
                    this.LCformatStatus, ", '", 
                    SqlText(this.LCformatExpDate), "','", 
                    SqlText(this.txtcomRemark7.Text), "', ", 
                    this.ExciseDutyStatus, ",'", 
                    SqlText(this.ExciseDutyExpDate), "','", 
                    SqlText(this.txtcomRemark8.Text), "', ", 
                    this.RoadPermitStatus, ", '", 
                    SqlText(this.RoadPermitExpDate), "','", 
                    SqlText(this.txtcomRemark9.Text), "', ", 
                    this.vCT_SEZCERT_STATUS, ",'", 
                    SqlText(this.vCT_SEZCERT_ExpDate), "','", 
                    SqlText(this.txtcomRemark10.Text), "', ",
                    this.vSpecSheetStatus, ",'", 
                    SqlText(this.vSpecSheetExpDate), "','", 
                    SqlText(this.txtTechRemark1.Text), "', ", 
                    this.CalcSheetStatus, ", '",
                    SqlText(this.CalcSheetExpDate), "','", 
                    SqlText(this.txtTechRemark2.Text), "', ", 
                    this.GAdrawngStatus, ",'", 
                    SqlText(this.GAdrawngExpDate), "','", 
                    SqlText(this.txtTechRemark3.Text), "', ", 
                    this.HookUpStatus, ", '", 
                    SqlText(this.HookUpExpDate), "','", 
                    SqlText(this.txtTechRemark4.Text), "', ", 
                    this.QPstatus, ", '", 
                    SqlText(this.QPExpDate), "','", 
                    SqlText(this.txtTechRemark5.Text), "', ", 
                    this.Annxurestatus, ", '", 
                    SqlText(this.AnnxureExpDate), "','", 
                    SqlText(this.txtTechRemark6.Text), "', ", 
                    this.CustDatastatus, ", '", 
                    SqlText(this.CustDataExpDate), "','", 
                    SqlText(this.txtTechRemark7.Text), "', ", 
                    this.OffrItemStatus, ", '", 
                    SqlText(this.OffrItemExpDate), "','", 
                    SqlText(this.txtTechRemark8.Text), "', '", 
                    SqlText(this.WithFAStatus), "','", 
                    SqlText(this.txtStatusRemark1.Text), "', '", 
                    SqlText(this.WithoutFAstatus), "', '", 
                    SqlText(this.txtStatusRemark2.Text), "', ", 
                    this.FrmPAStatus, ", '", 
                    SqlText(this.txttransferRemark1.Text), "', ", 
                    this.FrmRegionStatus, ", '", 
                    SqlText(this.txtTransferRemark2.Text), "', ", 
                    this.RegTypeStatus, ", '", 
                    SqlText(this.RegRemark1.Text), "', '", 
                    SqlText(this.txtDespatchClearance.Text), "', '", 
                    SqlText(this.txtSecialNotes.Text), 
                    "')"
                }), con) { Transaction = trans }.ExecuteNonQuery();
                trans.Commit();
                if (num2 > 0L)
                {
                    System.Windows.Forms.MessageBox.Show("Saved");
                }
            }
            catch (System.Exception ex)
            {
                trans.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        private void panel17_Click(object sender, System.EventArgs e)
        {
            this.comAt2.Checked = false;
            this.comNAt2.Checked = false;
            this.comNApp2.Checked = false;
        }

        private void panel20_Click(object sender, System.EventArgs e)
        {
            this.comAt3.Checked = false;
            this.comNAt3.Checked = false;
            this.comNApp3.Checked = false;
        }

        private void panel16_Click(object sender, System.EventArgs e)
        {
            this.comAt4.Checked = false;
            this.comNAt4.Checked = false;
            this.comNApp4.Checked = false;
        }

        private void panel21_Click(object sender, System.EventArgs e)
        {
            this.comAt5.Checked = false;
            this.comNAt5.Checked = false;
            this.comNApp5.Checked = false;
        }

        private void panel22_Click(object sender, System.EventArgs e)
        {
            this.comAt6.Checked = false;
            this.comNAt6.Checked = false;
            this.comNApp6.Checked = false;
        }

        private void panel23_Click(object sender, System.EventArgs e)
        {
            this.comAt7.Checked = false;
            this.comNAt7.Checked = false;
            this.comNApp7.Checked = false;
        }

        private void panel24_Click(object sender, System.EventArgs e)
        {
            this.comAt8.Checked = false;
            this.comNAt8.Checked = false;
            this.comNApp8.Checked = false;
        }

        private void panel25_Click(object sender, System.EventArgs e)
        {
            this.comAt9.Checked = false;
            this.comNAt9.Checked = false;
            this.comNApp9.Checked = false;
        }

        private void panel26_Click(object sender, System.EventArgs e)
        {
            this.comAt10.Checked = false;
            this.comNAt10.Checked = false;
            this.comNApp10.Checked = false;
        }

        private void panel27_Click(object sender, System.EventArgs e)
        {
            this.comAt11.Checked = false;
            this.comNAt11.Checked = false;
            this.comNApp11.Checked = false;
        }

        private void panel3_Click(object sender, System.EventArgs e)
        {
            this.techAt1.Checked = false;
            this.techNAt1.Checked = false;
            this.techNApp1.Checked = false;
        }

        private void panel7_Click(object sender, System.EventArgs e)
        {
            this.techAt2.Checked = false;
            this.techNAt2.Checked = false;
            this.techNApp2.Checked = false;
        }

        private void panel2_Click(object sender, System.EventArgs e)
        {
            this.techAt3.Checked = false;
            this.techNAt3.Checked = false;
            this.techNApp3.Checked = false;
        }

        private void panel8_Click(object sender, System.EventArgs e)
        {
            this.techAt4.Checked = false;
            this.techNAt4.Checked = false;
            this.techNApp4.Checked = false;
        }

        private void panel9_Click(object sender, System.EventArgs e)
        {
            this.techAt5.Checked = false;
            this.techNAt5.Checked = false;
            this.techNApp5.Checked = false;
        }

        private void panel10_Click(object sender, System.EventArgs e)
        {
            this.techAt6.Checked = false;
            this.techNAt6.Checked = false;
            this.techNApp6.Checked = false;
        }

        private void panel11_Click(object sender, System.EventArgs e)
        {
            this.techAt7.Checked = false;
            this.techNAt7.Checked = false;
            this.techNApp7.Checked = false;
        }

        private void panel12_Click(object sender, System.EventArgs e)
        {
            this.techAt8.Checked = false;
            this.techNAt8.Checked = false;
            this.techNApp8.Checked = false;
        }

        private void panel14_Click(object sender, System.EventArgs e)
        {
            this.PA1.Checked = false;
            this.PA2.Checked = false;
            this.PA3.Checked = false;
        }

        private void panel28_Click(object sender, System.EventArgs e)
        {
            this.region1.Checked = false;
            this.region2.Checked = false;
            this.region3.Checked = false;
        }

        private void panel13_Click(object sender, System.EventArgs e)
        {
            this.so1.Checked = false;
            this.pso1.Checked = false;
            this.GreenChannel1.Checked = false;
        }
    
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Commercial = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rdbLOI = new System.Windows.Forms.RadioButton();
            this.rdbPO = new System.Windows.Forms.RadioButton();
            this.rdbFOI = new System.Windows.Forms.RadioButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.comAt1 = new System.Windows.Forms.RadioButton();
            this.comNAt1 = new System.Windows.Forms.RadioButton();
            this.comNApp1 = new System.Windows.Forms.RadioButton();
            this.comDTP1 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark1 = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.comAt2 = new System.Windows.Forms.RadioButton();
            this.comNAt2 = new System.Windows.Forms.RadioButton();
            this.comNApp2 = new System.Windows.Forms.RadioButton();
            this.comDTP2 = new System.Windows.Forms.DateTimePicker();
            this.txtComRemark2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.comAt3 = new System.Windows.Forms.RadioButton();
            this.comNAt3 = new System.Windows.Forms.RadioButton();
            this.comNApp3 = new System.Windows.Forms.RadioButton();
            this.comDTP3 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.comAt4 = new System.Windows.Forms.RadioButton();
            this.comNAt4 = new System.Windows.Forms.RadioButton();
            this.comNApp4 = new System.Windows.Forms.RadioButton();
            this.comDTP4 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark4 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.comAt5 = new System.Windows.Forms.RadioButton();
            this.comNAt5 = new System.Windows.Forms.RadioButton();
            this.comNApp5 = new System.Windows.Forms.RadioButton();
            this.comDTP5 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark5 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.comAt6 = new System.Windows.Forms.RadioButton();
            this.comNAt6 = new System.Windows.Forms.RadioButton();
            this.comNApp6 = new System.Windows.Forms.RadioButton();
            this.comDTP6 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark6 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.comAt7 = new System.Windows.Forms.RadioButton();
            this.comNAt7 = new System.Windows.Forms.RadioButton();
            this.comNApp7 = new System.Windows.Forms.RadioButton();
            this.comDTP7 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark7 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.comAt8 = new System.Windows.Forms.RadioButton();
            this.comNAt8 = new System.Windows.Forms.RadioButton();
            this.comNApp8 = new System.Windows.Forms.RadioButton();
            this.comDTP8 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark8 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.comAt9 = new System.Windows.Forms.RadioButton();
            this.comNAt9 = new System.Windows.Forms.RadioButton();
            this.comNApp9 = new System.Windows.Forms.RadioButton();
            this.comDTP9 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark9 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.comAt10 = new System.Windows.Forms.RadioButton();
            this.comNAt10 = new System.Windows.Forms.RadioButton();
            this.comNApp10 = new System.Windows.Forms.RadioButton();
            this.comDTP10 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark10 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.comAt11 = new System.Windows.Forms.RadioButton();
            this.comNAt11 = new System.Windows.Forms.RadioButton();
            this.comNApp11 = new System.Windows.Forms.RadioButton();
            this.comDTP11 = new System.Windows.Forms.DateTimePicker();
            this.txtcomRemark11 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Technical = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.techAt1 = new System.Windows.Forms.RadioButton();
            this.techNAt1 = new System.Windows.Forms.RadioButton();
            this.techNApp1 = new System.Windows.Forms.RadioButton();
            this.techDTP1 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.techAt2 = new System.Windows.Forms.RadioButton();
            this.techNAt2 = new System.Windows.Forms.RadioButton();
            this.techNApp2 = new System.Windows.Forms.RadioButton();
            this.techDTP2 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.techAt3 = new System.Windows.Forms.RadioButton();
            this.techNAt3 = new System.Windows.Forms.RadioButton();
            this.techNApp3 = new System.Windows.Forms.RadioButton();
            this.techDTP3 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.techAt4 = new System.Windows.Forms.RadioButton();
            this.techNAt4 = new System.Windows.Forms.RadioButton();
            this.techNApp4 = new System.Windows.Forms.RadioButton();
            this.techDTP4 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.techAt5 = new System.Windows.Forms.RadioButton();
            this.techNAt5 = new System.Windows.Forms.RadioButton();
            this.techNApp5 = new System.Windows.Forms.RadioButton();
            this.techDTP5 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.techAt6 = new System.Windows.Forms.RadioButton();
            this.techNAt6 = new System.Windows.Forms.RadioButton();
            this.techNApp6 = new System.Windows.Forms.RadioButton();
            this.techDTP6 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.techAt7 = new System.Windows.Forms.RadioButton();
            this.techNAt7 = new System.Windows.Forms.RadioButton();
            this.techNApp7 = new System.Windows.Forms.RadioButton();
            this.techDTP7 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark7 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.techAt8 = new System.Windows.Forms.RadioButton();
            this.techNAt8 = new System.Windows.Forms.RadioButton();
            this.techNApp8 = new System.Windows.Forms.RadioButton();
            this.techDTP8 = new System.Windows.Forms.DateTimePicker();
            this.txtTechRemark8 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CommercialStatus = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label37 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkABG1 = new System.Windows.Forms.CheckBox();
            this.chkSDBG1 = new System.Windows.Forms.CheckBox();
            this.chkPBG1 = new System.Windows.Forms.CheckBox();
            this.chkLC1 = new System.Windows.Forms.CheckBox();
            this.txtStatusRemark1 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkABG2 = new System.Windows.Forms.CheckBox();
            this.chkSDBG2 = new System.Windows.Forms.CheckBox();
            this.chkPBG2 = new System.Windows.Forms.CheckBox();
            this.chkLC2 = new System.Windows.Forms.CheckBox();
            this.txtStatusRemark2 = new System.Windows.Forms.TextBox();
            this.IntegrationTransfer = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label40 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.PA1 = new System.Windows.Forms.RadioButton();
            this.PA2 = new System.Windows.Forms.RadioButton();
            this.PA3 = new System.Windows.Forms.RadioButton();
            this.txttransferRemark1 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.region1 = new System.Windows.Forms.RadioButton();
            this.region2 = new System.Windows.Forms.RadioButton();
            this.region3 = new System.Windows.Forms.RadioButton();
            this.txtTransferRemark2 = new System.Windows.Forms.TextBox();
            this.Registration = new System.Windows.Forms.TabPage();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label35 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.so1 = new System.Windows.Forms.RadioButton();
            this.pso1 = new System.Windows.Forms.RadioButton();
            this.GreenChannel1 = new System.Windows.Forms.RadioButton();
            this.RegRemark1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbTo = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lblClearance = new System.Windows.Forms.Label();
            this.lblCl1 = new System.Windows.Forms.Label();
            this.txtDespatchClearance = new System.Windows.Forms.TextBox();
            this.lblSpNotes = new System.Windows.Forms.Label();
            this.lblCol2 = new System.Windows.Forms.Label();
            this.txtSecialNotes = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Commercial
            // 
            this.Commercial.BackColor = System.Drawing.Color.LightGray;
            this.Commercial.Location = new System.Drawing.Point(4, 22);
            this.Commercial.Name = "Commercial";
            this.Commercial.Size = new System.Drawing.Size(742, 370);
            this.Commercial.Text = "Commercial";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 8);
            this.label33.Name = "label33";
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.Text = "Commercial Documents";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(6, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(730, 26);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 5);
            this.label8.Name = "label8";
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Text = "Document";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 5);
            this.label9.Name = "label9";
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Text = "At / Not At / Not Applicable";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(427, 5);
            this.label10.Name = "label10";
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Text = "Expected Date";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(528, 5);
            this.label11.Name = "label11";
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Text = "Remarks";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(715, 5);
            this.label22.Name = "label22";
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 58);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(725, 298);
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Name = "panel18";
            // 
            // rdbLOI
            // 
            this.rdbLOI.Location = new System.Drawing.Point(3, 2);
            this.rdbLOI.Size = new System.Drawing.Size(50, 20);
            this.rdbLOI.Name = "rdbLOI";
            this.rdbLOI.Text = "LOI";
            this.rdbLOI.CheckedChanged += new System.EventHandler(this.rdbLOI_CheckedChanged);
            // 
            // rdbPO
            // 
            this.rdbPO.Location = new System.Drawing.Point(55, 2);
            this.rdbPO.Size = new System.Drawing.Size(50, 20);
            this.rdbPO.Name = "rdbPO";
            this.rdbPO.Text = "PO";
            this.rdbPO.CheckedChanged += new System.EventHandler(this.rdbPO_CheckedChanged);
            // 
            // rdbFOI
            // 
            this.rdbFOI.Location = new System.Drawing.Point(107, 2);
            this.rdbFOI.Size = new System.Drawing.Size(50, 20);
            this.rdbFOI.Name = "rdbFOI";
            this.rdbFOI.Text = "FOI";
            this.rdbFOI.CheckedChanged += new System.EventHandler(this.rdbFOI_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(230, 26);
            this.panel19.Click += new System.EventHandler(this.panel19_Click);
            // 
            // comAt1
            // 
            this.comAt1.Location = new System.Drawing.Point(3, 2);
            this.comAt1.Size = new System.Drawing.Size(45, 20);
            this.comAt1.Name = "comAt1";
            this.comAt1.Text = "At";
            this.comAt1.CheckedChanged += new System.EventHandler(this.comAt1_CheckedChanged);
            // 
            // comNAt1
            // 
            this.comNAt1.Location = new System.Drawing.Point(50, 2);
            this.comNAt1.Size = new System.Drawing.Size(65, 20);
            this.comNAt1.Name = "comNAt1";
            this.comNAt1.Text = "Not At";
            this.comNAt1.CheckedChanged += new System.EventHandler(this.comNAt1_CheckedChanged);
            // 
            // comNApp1
            // 
            this.comNApp1.Location = new System.Drawing.Point(117, 2);
            this.comNApp1.Size = new System.Drawing.Size(110, 20);
            this.comNApp1.Name = "comNApp1";
            this.comNApp1.Text = "Not Applicable";
            this.comNApp1.CheckedChanged += new System.EventHandler(this.comNApp1_CheckedChanged);
            // 
            // comDTP1
            // 
            this.comDTP1.CustomFormat = "dd/MM/yyyy";
            this.comDTP1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP1.Name = "comDTP1";
            this.comDTP1.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark1
            // 
            this.txtcomRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark1.Name = "txtcomRemark1";
            this.tableLayoutPanel1.Controls.Add(this.panel18, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel19, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comDTP1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark1, 3, 0);
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(230, 26);
            this.panel17.Click += new System.EventHandler(this.panel17_Click);
            // 
            // comAt2
            // 
            this.comAt2.Location = new System.Drawing.Point(3, 2);
            this.comAt2.Size = new System.Drawing.Size(45, 20);
            this.comAt2.Name = "comAt2";
            this.comAt2.Text = "At";
            this.comAt2.CheckedChanged += new System.EventHandler(this.comAt2_CheckedChanged);
            // 
            // comNAt2
            // 
            this.comNAt2.Location = new System.Drawing.Point(50, 2);
            this.comNAt2.Size = new System.Drawing.Size(65, 20);
            this.comNAt2.Name = "comNAt2";
            this.comNAt2.Text = "Not At";
            this.comNAt2.CheckedChanged += new System.EventHandler(this.comNAt2_CheckedChanged);
            // 
            // comNApp2
            // 
            this.comNApp2.Location = new System.Drawing.Point(117, 2);
            this.comNApp2.Size = new System.Drawing.Size(110, 20);
            this.comNApp2.Name = "comNApp2";
            this.comNApp2.Text = "Not Applicable";
            this.comNApp2.CheckedChanged += new System.EventHandler(this.comNApp2_CheckedChanged);
            // 
            // comDTP2
            // 
            this.comDTP2.CustomFormat = "dd/MM/yyyy";
            this.comDTP2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP2.Name = "comDTP2";
            this.comDTP2.Size = new System.Drawing.Size(100, 20);
            // 
            // txtComRemark2
            // 
            this.txtComRemark2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComRemark2.Name = "txtComRemark2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Text = "Acknowledgement";
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel17, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comDTP2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtComRemark2, 3, 1);
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(230, 26);
            this.panel20.Click += new System.EventHandler(this.panel20_Click);
            // 
            // comAt3
            // 
            this.comAt3.Location = new System.Drawing.Point(3, 2);
            this.comAt3.Size = new System.Drawing.Size(45, 20);
            this.comAt3.Name = "comAt3";
            this.comAt3.Text = "At";
            this.comAt3.CheckedChanged += new System.EventHandler(this.comAt3_CheckedChanged);
            // 
            // comNAt3
            // 
            this.comNAt3.Location = new System.Drawing.Point(50, 2);
            this.comNAt3.Size = new System.Drawing.Size(65, 20);
            this.comNAt3.Name = "comNAt3";
            this.comNAt3.Text = "Not At";
            this.comNAt3.CheckedChanged += new System.EventHandler(this.comNAt3_CheckedChanged);
            // 
            // comNApp3
            // 
            this.comNApp3.Location = new System.Drawing.Point(117, 2);
            this.comNApp3.Size = new System.Drawing.Size(110, 20);
            this.comNApp3.Name = "comNApp3";
            this.comNApp3.Text = "Not Applicable";
            this.comNApp3.CheckedChanged += new System.EventHandler(this.comNApp3_CheckedChanged);
            // 
            // comDTP3
            // 
            this.comDTP3.CustomFormat = "dd/MM/yyyy";
            this.comDTP3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP3.Name = "comDTP3";
            this.comDTP3.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark3
            // 
            this.txtcomRemark3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark3.Name = "txtcomRemark3";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Text = "Order on Works";
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel20, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comDTP3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark3, 3, 2);
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(230, 26);
            this.panel16.Click += new System.EventHandler(this.panel16_Click);
            // 
            // comAt4
            // 
            this.comAt4.Location = new System.Drawing.Point(3, 2);
            this.comAt4.Size = new System.Drawing.Size(45, 20);
            this.comAt4.Name = "comAt4";
            this.comAt4.Text = "At";
            this.comAt4.CheckedChanged += new System.EventHandler(this.comAt4_CheckedChanged);
            // 
            // comNAt4
            // 
            this.comNAt4.Location = new System.Drawing.Point(50, 2);
            this.comNAt4.Size = new System.Drawing.Size(65, 20);
            this.comNAt4.Name = "comNAt4";
            this.comNAt4.Text = "Not At";
            this.comNAt4.CheckedChanged += new System.EventHandler(this.comNAt4_CheckedChanged);
            // 
            // comNApp4
            // 
            this.comNApp4.Location = new System.Drawing.Point(117, 2);
            this.comNApp4.Size = new System.Drawing.Size(110, 20);
            this.comNApp4.Name = "comNApp4";
            this.comNApp4.Text = "Not Applicable";
            this.comNApp4.CheckedChanged += new System.EventHandler(this.comNApp4_CheckedChanged);
            // 
            // comDTP4
            // 
            this.comDTP4.CustomFormat = "dd/MM/yyyy";
            this.comDTP4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP4.Name = "comDTP4";
            this.comDTP4.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark4
            // 
            this.txtcomRemark4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark4.Name = "txtcomRemark4";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Text = "Document Requirement";
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel16, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comDTP4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark4, 3, 3);
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(230, 26);
            this.panel21.Click += new System.EventHandler(this.panel21_Click);
            // 
            // comAt5
            // 
            this.comAt5.Location = new System.Drawing.Point(3, 2);
            this.comAt5.Size = new System.Drawing.Size(45, 20);
            this.comAt5.Name = "comAt5";
            this.comAt5.Text = "At";
            this.comAt5.CheckedChanged += new System.EventHandler(this.comAt5_CheckedChanged);
            // 
            // comNAt5
            // 
            this.comNAt5.Location = new System.Drawing.Point(50, 2);
            this.comNAt5.Size = new System.Drawing.Size(65, 20);
            this.comNAt5.Name = "comNAt5";
            this.comNAt5.Text = "Not At";
            this.comNAt5.CheckedChanged += new System.EventHandler(this.comNAt5_CheckedChanged);
            // 
            // comNApp5
            // 
            this.comNApp5.Location = new System.Drawing.Point(117, 2);
            this.comNApp5.Size = new System.Drawing.Size(110, 20);
            this.comNApp5.Name = "comNApp5";
            this.comNApp5.Text = "Not Applicable";
            this.comNApp5.CheckedChanged += new System.EventHandler(this.comNApp5_CheckedChanged);
            // 
            // comDTP5
            // 
            this.comDTP5.CustomFormat = "dd/MM/yyyy";
            this.comDTP5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP5.Name = "comDTP5";
            this.comDTP5.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark5
            // 
            this.txtcomRemark5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark5.Name = "txtcomRemark5";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Text = "Advance Payment";
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel21, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.comDTP5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark5, 3, 4);
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(230, 26);
            this.panel22.Click += new System.EventHandler(this.panel22_Click);
            // 
            // comAt6
            // 
            this.comAt6.Location = new System.Drawing.Point(3, 2);
            this.comAt6.Size = new System.Drawing.Size(45, 20);
            this.comAt6.Name = "comAt6";
            this.comAt6.Text = "At";
            this.comAt6.CheckedChanged += new System.EventHandler(this.comAt6_CheckedChanged);
            // 
            // comNAt6
            // 
            this.comNAt6.Location = new System.Drawing.Point(50, 2);
            this.comNAt6.Size = new System.Drawing.Size(65, 20);
            this.comNAt6.Name = "comNAt6";
            this.comNAt6.Text = "Not At";
            this.comNAt6.CheckedChanged += new System.EventHandler(this.comNAt6_CheckedChanged);
            // 
            // comNApp6
            // 
            this.comNApp6.Location = new System.Drawing.Point(117, 2);
            this.comNApp6.Size = new System.Drawing.Size(110, 20);
            this.comNApp6.Name = "comNApp6";
            this.comNApp6.Text = "Not Applicable";
            this.comNApp6.CheckedChanged += new System.EventHandler(this.comNApp6_CheckedChanged);
            // 
            // comDTP6
            // 
            this.comDTP6.CustomFormat = "dd/MM/yyyy";
            this.comDTP6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP6.Name = "comDTP6";
            this.comDTP6.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark6
            // 
            this.txtcomRemark6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark6.Name = "txtcomRemark6";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Text = "Bank Guarantee";
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel22, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.comDTP6, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark6, 3, 5);
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(230, 26);
            this.panel23.Click += new System.EventHandler(this.panel23_Click);
            // 
            // comAt7
            // 
            this.comAt7.Location = new System.Drawing.Point(3, 2);
            this.comAt7.Size = new System.Drawing.Size(45, 20);
            this.comAt7.Name = "comAt7";
            this.comAt7.Text = "At";
            this.comAt7.CheckedChanged += new System.EventHandler(this.comAt7_CheckedChanged);
            // 
            // comNAt7
            // 
            this.comNAt7.Location = new System.Drawing.Point(50, 2);
            this.comNAt7.Size = new System.Drawing.Size(65, 20);
            this.comNAt7.Name = "comNAt7";
            this.comNAt7.Text = "Not At";
            this.comNAt7.CheckedChanged += new System.EventHandler(this.comNAt7_CheckedChanged);
            // 
            // comNApp7
            // 
            this.comNApp7.Location = new System.Drawing.Point(117, 2);
            this.comNApp7.Size = new System.Drawing.Size(110, 20);
            this.comNApp7.Name = "comNApp7";
            this.comNApp7.Text = "Not Applicable";
            this.comNApp7.CheckedChanged += new System.EventHandler(this.comNApp7_CheckedChanged);
            // 
            // comDTP7
            // 
            this.comDTP7.CustomFormat = "dd/MM/yyyy";
            this.comDTP7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP7.Name = "comDTP7";
            this.comDTP7.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark7
            // 
            this.txtcomRemark7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark7.Name = "txtcomRemark7";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Text = "LC Format";
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel23, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.comDTP7, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark7, 3, 6);
            // 
            // panel24
            // 
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(230, 26);
            this.panel24.Click += new System.EventHandler(this.panel24_Click);
            // 
            // comAt8
            // 
            this.comAt8.Location = new System.Drawing.Point(3, 2);
            this.comAt8.Size = new System.Drawing.Size(45, 20);
            this.comAt8.Name = "comAt8";
            this.comAt8.Text = "At";
            this.comAt8.CheckedChanged += new System.EventHandler(this.comAt8_CheckedChanged);
            // 
            // comNAt8
            // 
            this.comNAt8.Location = new System.Drawing.Point(50, 2);
            this.comNAt8.Size = new System.Drawing.Size(65, 20);
            this.comNAt8.Name = "comNAt8";
            this.comNAt8.Text = "Not At";
            this.comNAt8.CheckedChanged += new System.EventHandler(this.comNAt8_CheckedChanged);
            // 
            // comNApp8
            // 
            this.comNApp8.Location = new System.Drawing.Point(117, 2);
            this.comNApp8.Size = new System.Drawing.Size(110, 20);
            this.comNApp8.Name = "comNApp8";
            this.comNApp8.Text = "Not Applicable";
            this.comNApp8.CheckedChanged += new System.EventHandler(this.comNApp8_CheckedChanged);
            // 
            // comDTP8
            // 
            this.comDTP8.CustomFormat = "dd/MM/yyyy";
            this.comDTP8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP8.Name = "comDTP8";
            this.comDTP8.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark8
            // 
            this.txtcomRemark8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark8.Name = "txtcomRemark8";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Text = "Excise Duty";
            this.tableLayoutPanel1.Controls.Add(this.label29, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.panel24, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.comDTP8, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark8, 3, 7);
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(230, 26);
            this.panel25.Click += new System.EventHandler(this.panel25_Click);
            // 
            // comAt9
            // 
            this.comAt9.Location = new System.Drawing.Point(3, 2);
            this.comAt9.Size = new System.Drawing.Size(45, 20);
            this.comAt9.Name = "comAt9";
            this.comAt9.Text = "At";
            this.comAt9.CheckedChanged += new System.EventHandler(this.comAt9_CheckedChanged);
            // 
            // comNAt9
            // 
            this.comNAt9.Location = new System.Drawing.Point(50, 2);
            this.comNAt9.Size = new System.Drawing.Size(65, 20);
            this.comNAt9.Name = "comNAt9";
            this.comNAt9.Text = "Not At";
            this.comNAt9.CheckedChanged += new System.EventHandler(this.comNAt9_CheckedChanged);
            // 
            // comNApp9
            // 
            this.comNApp9.Location = new System.Drawing.Point(117, 2);
            this.comNApp9.Size = new System.Drawing.Size(110, 20);
            this.comNApp9.Name = "comNApp9";
            this.comNApp9.Text = "Not Applicable";
            this.comNApp9.CheckedChanged += new System.EventHandler(this.comNApp9_CheckedChanged);
            // 
            // comDTP9
            // 
            this.comDTP9.CustomFormat = "dd/MM/yyyy";
            this.comDTP9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP9.Name = "comDTP9";
            this.comDTP9.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark9
            // 
            this.txtcomRemark9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark9.Name = "txtcomRemark9";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Name = "label30";
            this.label30.Text = "Road Permit";
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.panel25, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.comDTP9, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark9, 3, 8);
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(230, 26);
            this.panel26.Click += new System.EventHandler(this.panel26_Click);
            // 
            // comAt10
            // 
            this.comAt10.Location = new System.Drawing.Point(3, 2);
            this.comAt10.Size = new System.Drawing.Size(45, 20);
            this.comAt10.Name = "comAt10";
            this.comAt10.Text = "At";
            this.comAt10.CheckedChanged += new System.EventHandler(this.comAt10_CheckedChanged);
            // 
            // comNAt10
            // 
            this.comNAt10.Location = new System.Drawing.Point(50, 2);
            this.comNAt10.Size = new System.Drawing.Size(65, 20);
            this.comNAt10.Name = "comNAt10";
            this.comNAt10.Text = "Not At";
            this.comNAt10.CheckedChanged += new System.EventHandler(this.comNAt10_CheckedChanged);
            // 
            // comNApp10
            // 
            this.comNApp10.Location = new System.Drawing.Point(117, 2);
            this.comNApp10.Size = new System.Drawing.Size(110, 20);
            this.comNApp10.Name = "comNApp10";
            this.comNApp10.Text = "Not Applicable";
            this.comNApp10.CheckedChanged += new System.EventHandler(this.comNApp10_CheckedChanged);
            // 
            // comDTP10
            // 
            this.comDTP10.CustomFormat = "dd/MM/yyyy";
            this.comDTP10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP10.Name = "comDTP10";
            this.comDTP10.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark10
            // 
            this.txtcomRemark10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark10.Name = "txtcomRemark10";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Text = "CT-1 / SEZ Certificate";
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel26, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.comDTP10, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark10, 3, 9);
            // 
            // panel27
            // 
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(230, 26);
            this.panel27.Click += new System.EventHandler(this.panel27_Click);
            // 
            // comAt11
            // 
            this.comAt11.Location = new System.Drawing.Point(3, 2);
            this.comAt11.Size = new System.Drawing.Size(45, 20);
            this.comAt11.Name = "comAt11";
            this.comAt11.Text = "At";
            this.comAt11.CheckedChanged += new System.EventHandler(this.comAt11_CheckedChanged);
            // 
            // comNAt11
            // 
            this.comNAt11.Location = new System.Drawing.Point(50, 2);
            this.comNAt11.Size = new System.Drawing.Size(65, 20);
            this.comNAt11.Name = "comNAt11";
            this.comNAt11.Text = "Not At";
            this.comNAt11.CheckedChanged += new System.EventHandler(this.comNAt11_CheckedChanged);
            // 
            // comNApp11
            // 
            this.comNApp11.Location = new System.Drawing.Point(117, 2);
            this.comNApp11.Size = new System.Drawing.Size(110, 20);
            this.comNApp11.Name = "comNApp11";
            this.comNApp11.Text = "Not Applicable";
            this.comNApp11.CheckedChanged += new System.EventHandler(this.comNApp11_CheckedChanged);
            // 
            // comDTP11
            // 
            this.comDTP11.CustomFormat = "dd/MM/yyyy";
            this.comDTP11.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.comDTP11.Name = "comDTP11";
            this.comDTP11.Size = new System.Drawing.Size(100, 20);
            // 
            // txtcomRemark11
            // 
            this.txtcomRemark11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtcomRemark11.Name = "txtcomRemark11";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Text = "Others";
            this.tableLayoutPanel1.Controls.Add(this.label32, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.panel27, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.comDTP11, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtcomRemark11, 3, 10);
            // 
            // Technical
            // 
            this.Technical.BackColor = System.Drawing.Color.LightGray;
            this.Technical.Location = new System.Drawing.Point(4, 22);
            this.Technical.Name = "Technical";
            this.Technical.Size = new System.Drawing.Size(742, 370);
            this.Technical.Text = "Technical";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 8);
            this.label16.Name = "label16";
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Text = "Technical Documents";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(6, 30);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(730, 26);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 5);
            this.label17.Name = "label17";
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Text = "Document";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(196, 5);
            this.label18.Name = "label18";
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Text = "At / Not At / Not Applicable";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(427, 5);
            this.label19.Name = "label19";
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Text = "Expected Date";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(528, 5);
            this.label20.Name = "label20";
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Text = "Remarks";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(715, 5);
            this.label21.Name = "label21";
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 58);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(725, 217);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 26);
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // techAt1
            // 
            this.techAt1.Location = new System.Drawing.Point(3, 2);
            this.techAt1.Size = new System.Drawing.Size(45, 20);
            this.techAt1.Name = "techAt1";
            this.techAt1.Text = "At";
            this.techAt1.CheckedChanged += new System.EventHandler(this.techAt1_CheckedChanged);
            // 
            // techNAt1
            // 
            this.techNAt1.Location = new System.Drawing.Point(50, 2);
            this.techNAt1.Size = new System.Drawing.Size(65, 20);
            this.techNAt1.Name = "techNAt1";
            this.techNAt1.Text = "Not At";
            this.techNAt1.CheckedChanged += new System.EventHandler(this.techNAt1_CheckedChanged);
            // 
            // techNApp1
            // 
            this.techNApp1.Location = new System.Drawing.Point(117, 2);
            this.techNApp1.Size = new System.Drawing.Size(110, 20);
            this.techNApp1.Name = "techNApp1";
            this.techNApp1.Text = "Not Applicable";
            this.techNApp1.CheckedChanged += new System.EventHandler(this.techNApp1_CheckedChanged);
            // 
            // techDTP1
            // 
            this.techDTP1.CustomFormat = "dd/MM/yyyy";
            this.techDTP1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP1.Name = "techDTP1";
            this.techDTP1.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark1
            // 
            this.txtTechRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark1.Name = "txtTechRemark1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Text = "Specification Sheet";
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.techDTP1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark1, 3, 0);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(230, 26);
            this.panel7.Click += new System.EventHandler(this.panel7_Click);
            // 
            // techAt2
            // 
            this.techAt2.Location = new System.Drawing.Point(3, 2);
            this.techAt2.Size = new System.Drawing.Size(45, 20);
            this.techAt2.Name = "techAt2";
            this.techAt2.Text = "At";
            this.techAt2.CheckedChanged += new System.EventHandler(this.techAt2_CheckedChanged);
            // 
            // techNAt2
            // 
            this.techNAt2.Location = new System.Drawing.Point(50, 2);
            this.techNAt2.Size = new System.Drawing.Size(65, 20);
            this.techNAt2.Name = "techNAt2";
            this.techNAt2.Text = "Not At";
            this.techNAt2.CheckedChanged += new System.EventHandler(this.techNAt2_CheckedChanged);
            // 
            // techNApp2
            // 
            this.techNApp2.Location = new System.Drawing.Point(117, 2);
            this.techNApp2.Size = new System.Drawing.Size(110, 20);
            this.techNApp2.Name = "techNApp2";
            this.techNApp2.Text = "Not Applicable";
            this.techNApp2.CheckedChanged += new System.EventHandler(this.techNApp2_CheckedChanged);
            // 
            // techDTP2
            // 
            this.techDTP2.CustomFormat = "dd/MM/yyyy";
            this.techDTP2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP2.Name = "techDTP2";
            this.techDTP2.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark2
            // 
            this.txtTechRemark2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark2.Name = "txtTechRemark2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Text = "Calculation Sheet";
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.techDTP2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark2, 3, 1);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 26);
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // techAt3
            // 
            this.techAt3.Location = new System.Drawing.Point(3, 2);
            this.techAt3.Size = new System.Drawing.Size(45, 20);
            this.techAt3.Name = "techAt3";
            this.techAt3.Text = "At";
            this.techAt3.CheckedChanged += new System.EventHandler(this.techAt3_CheckedChanged);
            // 
            // techNAt3
            // 
            this.techNAt3.Location = new System.Drawing.Point(50, 2);
            this.techNAt3.Size = new System.Drawing.Size(65, 20);
            this.techNAt3.Name = "techNAt3";
            this.techNAt3.Text = "Not At";
            this.techNAt3.CheckedChanged += new System.EventHandler(this.techNAt3_CheckedChanged);
            // 
            // techNApp3
            // 
            this.techNApp3.Location = new System.Drawing.Point(117, 2);
            this.techNApp3.Size = new System.Drawing.Size(110, 20);
            this.techNApp3.Name = "techNApp3";
            this.techNApp3.Text = "Not Applicable";
            this.techNApp3.CheckedChanged += new System.EventHandler(this.techNApp3_CheckedChanged);
            // 
            // techDTP3
            // 
            this.techDTP3.CustomFormat = "dd/MM/yyyy";
            this.techDTP3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP3.Name = "techDTP3";
            this.techDTP3.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark3
            // 
            this.txtTechRemark3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark3.Name = "txtTechRemark3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Text = "GA Drawing";
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.techDTP3, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark3, 3, 2);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(230, 26);
            this.panel8.Click += new System.EventHandler(this.panel8_Click);
            // 
            // techAt4
            // 
            this.techAt4.Location = new System.Drawing.Point(3, 2);
            this.techAt4.Size = new System.Drawing.Size(45, 20);
            this.techAt4.Name = "techAt4";
            this.techAt4.Text = "At";
            this.techAt4.CheckedChanged += new System.EventHandler(this.techAt4_CheckedChanged);
            // 
            // techNAt4
            // 
            this.techNAt4.Location = new System.Drawing.Point(50, 2);
            this.techNAt4.Size = new System.Drawing.Size(65, 20);
            this.techNAt4.Name = "techNAt4";
            this.techNAt4.Text = "Not At";
            this.techNAt4.CheckedChanged += new System.EventHandler(this.techNAt4_CheckedChanged);
            // 
            // techNApp4
            // 
            this.techNApp4.Location = new System.Drawing.Point(117, 2);
            this.techNApp4.Size = new System.Drawing.Size(110, 20);
            this.techNApp4.Name = "techNApp4";
            this.techNApp4.Text = "Not Applicable";
            this.techNApp4.CheckedChanged += new System.EventHandler(this.techNApp4_CheckedChanged);
            // 
            // techDTP4
            // 
            this.techDTP4.CustomFormat = "dd/MM/yyyy";
            this.techDTP4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP4.Name = "techDTP4";
            this.techDTP4.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark4
            // 
            this.txtTechRemark4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark4.Name = "txtTechRemark4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Text = "Hook-up Drawing";
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.techDTP4, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark4, 3, 3);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(230, 26);
            this.panel9.Click += new System.EventHandler(this.panel9_Click);
            // 
            // techAt5
            // 
            this.techAt5.Location = new System.Drawing.Point(3, 2);
            this.techAt5.Size = new System.Drawing.Size(45, 20);
            this.techAt5.Name = "techAt5";
            this.techAt5.Text = "At";
            this.techAt5.CheckedChanged += new System.EventHandler(this.techAt5_CheckedChanged);
            // 
            // techNAt5
            // 
            this.techNAt5.Location = new System.Drawing.Point(50, 2);
            this.techNAt5.Size = new System.Drawing.Size(65, 20);
            this.techNAt5.Name = "techNAt5";
            this.techNAt5.Text = "Not At";
            this.techNAt5.CheckedChanged += new System.EventHandler(this.techNAt5_CheckedChanged);
            // 
            // techNApp5
            // 
            this.techNApp5.Location = new System.Drawing.Point(117, 2);
            this.techNApp5.Size = new System.Drawing.Size(110, 20);
            this.techNApp5.Name = "techNApp5";
            this.techNApp5.Text = "Not Applicable";
            this.techNApp5.CheckedChanged += new System.EventHandler(this.techNApp5_CheckedChanged);
            // 
            // techDTP5
            // 
            this.techDTP5.CustomFormat = "dd/MM/yyyy";
            this.techDTP5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP5.Name = "techDTP5";
            this.techDTP5.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark5
            // 
            this.txtTechRemark5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark5.Name = "txtTechRemark5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Text = "Quality Plan";
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel9, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.techDTP5, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark5, 3, 4);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(230, 26);
            this.panel10.Click += new System.EventHandler(this.panel10_Click);
            // 
            // techAt6
            // 
            this.techAt6.Location = new System.Drawing.Point(3, 2);
            this.techAt6.Size = new System.Drawing.Size(45, 20);
            this.techAt6.Name = "techAt6";
            this.techAt6.Text = "At";
            this.techAt6.CheckedChanged += new System.EventHandler(this.techAt6_CheckedChanged);
            // 
            // techNAt6
            // 
            this.techNAt6.Location = new System.Drawing.Point(50, 2);
            this.techNAt6.Size = new System.Drawing.Size(65, 20);
            this.techNAt6.Name = "techNAt6";
            this.techNAt6.Text = "Not At";
            this.techNAt6.CheckedChanged += new System.EventHandler(this.techNAt6_CheckedChanged);
            // 
            // techNApp6
            // 
            this.techNApp6.Location = new System.Drawing.Point(117, 2);
            this.techNApp6.Size = new System.Drawing.Size(110, 20);
            this.techNApp6.Name = "techNApp6";
            this.techNApp6.Text = "Not Applicable";
            this.techNApp6.CheckedChanged += new System.EventHandler(this.techNApp6_CheckedChanged);
            // 
            // techDTP6
            // 
            this.techDTP6.CustomFormat = "dd/MM/yyyy";
            this.techDTP6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP6.Name = "techDTP6";
            this.techDTP6.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark6
            // 
            this.txtTechRemark6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark6.Name = "txtTechRemark6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Text = "Annexure";
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.panel10, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.techDTP6, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark6, 3, 5);
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(230, 26);
            this.panel11.Click += new System.EventHandler(this.panel11_Click);
            // 
            // techAt7
            // 
            this.techAt7.Location = new System.Drawing.Point(3, 2);
            this.techAt7.Size = new System.Drawing.Size(45, 20);
            this.techAt7.Name = "techAt7";
            this.techAt7.Text = "At";
            this.techAt7.CheckedChanged += new System.EventHandler(this.techAt7_CheckedChanged);
            // 
            // techNAt7
            // 
            this.techNAt7.Location = new System.Drawing.Point(50, 2);
            this.techNAt7.Size = new System.Drawing.Size(65, 20);
            this.techNAt7.Name = "techNAt7";
            this.techNAt7.Text = "Not At";
            this.techNAt7.CheckedChanged += new System.EventHandler(this.techNAt7_CheckedChanged);
            // 
            // techNApp7
            // 
            this.techNApp7.Location = new System.Drawing.Point(117, 2);
            this.techNApp7.Size = new System.Drawing.Size(110, 20);
            this.techNApp7.Name = "techNApp7";
            this.techNApp7.Text = "Not Applicable";
            this.techNApp7.CheckedChanged += new System.EventHandler(this.techNApp7_CheckedChanged);
            // 
            // techDTP7
            // 
            this.techDTP7.CustomFormat = "dd/MM/yyyy";
            this.techDTP7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP7.Name = "techDTP7";
            this.techDTP7.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark7
            // 
            this.txtTechRemark7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark7.Name = "txtTechRemark7";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Text = "Customer Data Sheet";
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.panel11, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.techDTP7, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark7, 3, 6);
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(230, 26);
            this.panel12.Click += new System.EventHandler(this.panel12_Click);
            // 
            // techAt8
            // 
            this.techAt8.Location = new System.Drawing.Point(3, 2);
            this.techAt8.Size = new System.Drawing.Size(45, 20);
            this.techAt8.Name = "techAt8";
            this.techAt8.Text = "At";
            this.techAt8.CheckedChanged += new System.EventHandler(this.techAt8_CheckedChanged);
            // 
            // techNAt8
            // 
            this.techNAt8.Location = new System.Drawing.Point(50, 2);
            this.techNAt8.Size = new System.Drawing.Size(65, 20);
            this.techNAt8.Name = "techNAt8";
            this.techNAt8.Text = "Not At";
            this.techNAt8.CheckedChanged += new System.EventHandler(this.techNAt8_CheckedChanged);
            // 
            // techNApp8
            // 
            this.techNApp8.Location = new System.Drawing.Point(117, 2);
            this.techNApp8.Size = new System.Drawing.Size(110, 20);
            this.techNApp8.Name = "techNApp8";
            this.techNApp8.Text = "Not Applicable";
            this.techNApp8.CheckedChanged += new System.EventHandler(this.techNApp8_CheckedChanged);
            // 
            // techDTP8
            // 
            this.techDTP8.CustomFormat = "dd/MM/yyyy";
            this.techDTP8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.techDTP8.Name = "techDTP8";
            this.techDTP8.Size = new System.Drawing.Size(100, 20);
            // 
            // txtTechRemark8
            // 
            this.txtTechRemark8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTechRemark8.Name = "txtTechRemark8";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Text = "Offer for Items";
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.panel12, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.techDTP8, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtTechRemark8, 3, 7);
            // 
            // CommercialStatus
            // 
            this.CommercialStatus.BackColor = System.Drawing.Color.LightGray;
            this.CommercialStatus.Location = new System.Drawing.Point(4, 22);
            this.CommercialStatus.Name = "CommercialStatus";
            this.CommercialStatus.Size = new System.Drawing.Size(742, 370);
            this.CommercialStatus.Text = "Commercial Status";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 8);
            this.label12.Name = "label12";
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Text = "Commercial Status";
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Location = new System.Drawing.Point(6, 30);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(730, 26);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(5, 5);
            this.label43.Name = "label43";
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label43.Text = "Order";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(196, 5);
            this.label44.Name = "label44";
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label44.Text = "Guarantees / LC";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(547, 5);
            this.label45.Name = "label45";
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label45.Text = "Remarks";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(715, 5);
            this.label47.Name = "label47";
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label47.Text = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 58);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(724, 55);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Text = "With FA Approval";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 26);
            // 
            // chkABG1
            // 
            this.chkABG1.Location = new System.Drawing.Point(3, 2);
            this.chkABG1.Size = new System.Drawing.Size(60, 20);
            this.chkABG1.Name = "chkABG1";
            this.chkABG1.Text = "ABG";
            // 
            // chkSDBG1
            // 
            this.chkSDBG1.Location = new System.Drawing.Point(68, 2);
            this.chkSDBG1.Size = new System.Drawing.Size(65, 20);
            this.chkSDBG1.Name = "chkSDBG1";
            this.chkSDBG1.Text = "SDBG";
            // 
            // chkPBG1
            // 
            this.chkPBG1.Location = new System.Drawing.Point(138, 2);
            this.chkPBG1.Size = new System.Drawing.Size(60, 20);
            this.chkPBG1.Name = "chkPBG1";
            this.chkPBG1.Text = "PBG";
            // 
            // chkLC1
            // 
            this.chkLC1.Location = new System.Drawing.Point(203, 2);
            this.chkLC1.Size = new System.Drawing.Size(50, 20);
            this.chkLC1.Name = "chkLC1";
            this.chkLC1.Text = "LC";
            // 
            // txtStatusRemark1
            // 
            this.txtStatusRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatusRemark1.Name = "txtStatusRemark1";
            this.tableLayoutPanel3.Controls.Add(this.label37, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtStatusRemark1, 2, 0);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Text = "Without FA Approval";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 26);
            // 
            // chkABG2
            // 
            this.chkABG2.Location = new System.Drawing.Point(3, 2);
            this.chkABG2.Size = new System.Drawing.Size(60, 20);
            this.chkABG2.Name = "chkABG2";
            this.chkABG2.Text = "ABG";
            // 
            // chkSDBG2
            // 
            this.chkSDBG2.Location = new System.Drawing.Point(68, 2);
            this.chkSDBG2.Size = new System.Drawing.Size(65, 20);
            this.chkSDBG2.Name = "chkSDBG2";
            this.chkSDBG2.Text = "SDBG";
            // 
            // chkPBG2
            // 
            this.chkPBG2.Location = new System.Drawing.Point(138, 2);
            this.chkPBG2.Size = new System.Drawing.Size(60, 20);
            this.chkPBG2.Name = "chkPBG2";
            this.chkPBG2.Text = "PBG";
            // 
            // chkLC2
            // 
            this.chkLC2.Location = new System.Drawing.Point(203, 2);
            this.chkLC2.Size = new System.Drawing.Size(50, 20);
            this.chkLC2.Name = "chkLC2";
            this.chkLC2.Text = "LC";
            // 
            // txtStatusRemark2
            // 
            this.txtStatusRemark2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatusRemark2.Name = "txtStatusRemark2";
            this.tableLayoutPanel3.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtStatusRemark2, 2, 1);
            // 
            // IntegrationTransfer
            // 
            this.IntegrationTransfer.BackColor = System.Drawing.Color.LightGray;
            this.IntegrationTransfer.Location = new System.Drawing.Point(4, 22);
            this.IntegrationTransfer.Name = "IntegrationTransfer";
            this.IntegrationTransfer.Size = new System.Drawing.Size(742, 370);
            this.IntegrationTransfer.Text = "Integration / Transfer";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 8);
            this.label42.Name = "label42";
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label42.Text = "Integration / Transfer";
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Location = new System.Drawing.Point(6, 30);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(730, 26);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(5, 5);
            this.label48.Name = "label48";
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label48.Text = "Transfer";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(196, 5);
            this.label49.Name = "label49";
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label49.Text = "Status";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(440, 5);
            this.label50.Name = "label50";
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label50.Text = "";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(547, 5);
            this.label51.Name = "label51";
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label51.Text = "Remarks";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(715, 5);
            this.label52.Name = "label52";
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label52.Text = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 58);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(724, 55);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Text = "Transfer from PA";
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(230, 26);
            this.panel14.Click += new System.EventHandler(this.panel14_Click);
            // 
            // PA1
            // 
            this.PA1.Location = new System.Drawing.Point(3, 2);
            this.PA1.Size = new System.Drawing.Size(80, 20);
            this.PA1.Name = "PA1";
            this.PA1.Text = "Complete";
            // 
            // PA2
            // 
            this.PA2.Location = new System.Drawing.Point(85, 2);
            this.PA2.Size = new System.Drawing.Size(85, 20);
            this.PA2.Name = "PA2";
            this.PA2.Text = "Commercial";
            // 
            // PA3
            // 
            this.PA3.Location = new System.Drawing.Point(172, 2);
            this.PA3.Size = new System.Drawing.Size(170, 20);
            this.PA3.Name = "PA3";
            this.PA3.Text = "Commercial && Technical";
            // 
            // txttransferRemark1
            // 
            this.txttransferRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttransferRemark1.Name = "txttransferRemark1";
            this.tableLayoutPanel4.Controls.Add(this.label40, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel14, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txttransferRemark1, 2, 0);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(0, 0);
            this.label41.Name = "label41";
            this.label41.Text = "Transfer from Region";
            // 
            // panel28
            // 
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(230, 26);
            this.panel28.Click += new System.EventHandler(this.panel28_Click);
            // 
            // region1
            // 
            this.region1.Location = new System.Drawing.Point(3, 2);
            this.region1.Size = new System.Drawing.Size(80, 20);
            this.region1.Name = "region1";
            this.region1.Text = "Complete";
            // 
            // region2
            // 
            this.region2.Location = new System.Drawing.Point(85, 2);
            this.region2.Size = new System.Drawing.Size(85, 20);
            this.region2.Name = "region2";
            this.region2.Text = "Commercial";
            // 
            // region3
            // 
            this.region3.Location = new System.Drawing.Point(172, 2);
            this.region3.Size = new System.Drawing.Size(170, 20);
            this.region3.Name = "region3";
            this.region3.Text = "Commercial && Technical";
            // 
            // txtTransferRemark2
            // 
            this.txtTransferRemark2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransferRemark2.Name = "txtTransferRemark2";
            this.tableLayoutPanel4.Controls.Add(this.label41, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel28, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtTransferRemark2, 2, 1);
            // 
            // Registration
            // 
            this.Registration.BackColor = System.Drawing.Color.LightGray;
            this.Registration.Location = new System.Drawing.Point(4, 22);
            this.Registration.Name = "Registration";
            this.Registration.Size = new System.Drawing.Size(742, 370);
            this.Registration.Text = "Registration";
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Location = new System.Drawing.Point(6, 30);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(730, 26);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 5);
            this.label36.Name = "label36";
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Text = "Registration";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(196, 5);
            this.label39.Name = "label39";
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label39.Text = "SO / PSO / Green Channel";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(547, 5);
            this.label46.Name = "label46";
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label46.Text = "Remarks";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(715, 5);
            this.label53.Name = "label53";
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label53.Text = "";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 58);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(724, 28);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Text = "Registration Type";
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(230, 26);
            this.panel13.Click += new System.EventHandler(this.panel13_Click);
            // 
            // so1
            // 
            this.so1.Location = new System.Drawing.Point(3, 2);
            this.so1.Size = new System.Drawing.Size(60, 20);
            this.so1.Name = "so1";
            this.so1.Text = "SO";
            // 
            // pso1
            // 
            this.pso1.Location = new System.Drawing.Point(68, 2);
            this.pso1.Size = new System.Drawing.Size(60, 20);
            this.pso1.Name = "pso1";
            this.pso1.Text = "PSO";
            // 
            // GreenChannel1
            // 
            this.GreenChannel1.Location = new System.Drawing.Point(133, 2);
            this.GreenChannel1.Size = new System.Drawing.Size(120, 20);
            this.GreenChannel1.Name = "GreenChannel1";
            this.GreenChannel1.Text = "Green Channel";
            // 
            // RegRemark1
            // 
            this.RegRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegRemark1.Name = "RegRemark1";
            this.tableLayoutPanel5.Controls.Add(this.label35, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel13, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.RegRemark1, 2, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 32);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Text = "Order Documents Check List";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(220, 9);
            this.label13.Name = "label13";
            this.label13.Text = "From";
            // 
            // cmbFrom
            // 
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Items.AddRange(new object[] { "Marketing", "Regional Office", "Engineering", "Planning", "Works" });
            this.cmbFrom.Location = new System.Drawing.Point(260, 5);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(180, 21);
            this.cmbFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFrom_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(490, 9);
            this.label34.Name = "label34";
            this.label34.Text = "To";
            // 
            // cmbTo
            // 
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.Items.AddRange(new object[] { "Marketing", "Regional Office", "Engineering", "Planning", "Works" });
            this.cmbTo.Location = new System.Drawing.Point(520, 5);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(180, 21);
            this.cmbTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTo_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Commercial);
            this.tabControl1.Controls.Add(this.Technical);
            this.tabControl1.Controls.Add(this.CommercialStatus);
            this.tabControl1.Controls.Add(this.IntegrationTransfer);
            this.tabControl1.Controls.Add(this.Registration);
            this.tabControl1.Location = new System.Drawing.Point(5, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(750, 396);
            // 
            // lblClearance
            // 
            this.lblClearance.Location = new System.Drawing.Point(8, 446);
            this.lblClearance.Name = "lblClearance";
            this.lblClearance.Size = new System.Drawing.Size(122, 20);
            this.lblClearance.Text = "Despatch Clearance";
            // 
            // lblCl1
            // 
            this.lblCl1.Location = new System.Drawing.Point(130, 446);
            this.lblCl1.Name = "lblCl1";
            this.lblCl1.Size = new System.Drawing.Size(10, 20);
            this.lblCl1.Text = ":";
            // 
            // txtDespatchClearance
            // 
            this.txtDespatchClearance.Name = "txtDespatchClearance";
            this.txtDespatchClearance.Size = new System.Drawing.Size(610, 20);
            this.txtDespatchClearance.Location = new System.Drawing.Point(145, 443);
            // 
            // lblSpNotes
            // 
            this.lblSpNotes.Location = new System.Drawing.Point(8, 472);
            this.lblSpNotes.Name = "lblSpNotes";
            this.lblSpNotes.Size = new System.Drawing.Size(122, 20);
            this.lblSpNotes.Text = "Special Notes";
            // 
            // lblCol2
            // 
            this.lblCol2.Location = new System.Drawing.Point(130, 472);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.Size = new System.Drawing.Size(10, 20);
            this.lblCol2.Text = ":";
            // 
            // txtSecialNotes
            // 
            this.txtSecialNotes.Name = "txtSecialNotes";
            this.txtSecialNotes.Size = new System.Drawing.Size(610, 20);
            this.txtSecialNotes.Location = new System.Drawing.Point(145, 469);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(495, 498);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(585, 498);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(80, 25);
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(675, 498);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // Commercial children
            this.Commercial.Controls.Add(this.label33);
            this.Commercial.Controls.Add(this.panel6);
            this.Commercial.Controls.Add(this.tableLayoutPanel1);
            // panel6 children
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label22);
            // panel18 children
            this.panel18.Controls.Add(this.rdbLOI);
            this.panel18.Controls.Add(this.rdbPO);
            this.panel18.Controls.Add(this.rdbFOI);
            // panel19 children
            this.panel19.Controls.Add(this.comAt1);
            this.panel19.Controls.Add(this.comNAt1);
            this.panel19.Controls.Add(this.comNApp1);
            // panel17 children
            this.panel17.Controls.Add(this.comAt2);
            this.panel17.Controls.Add(this.comNAt2);
            this.panel17.Controls.Add(this.comNApp2);
            // panel20 children
            this.panel20.Controls.Add(this.comAt3);
            this.panel20.Controls.Add(this.comNAt3);
            this.panel20.Controls.Add(this.comNApp3);
            // panel16 children
            this.panel16.Controls.Add(this.comAt4);
            this.panel16.Controls.Add(this.comNAt4);
            this.panel16.Controls.Add(this.comNApp4);
            // panel21 children
            this.panel21.Controls.Add(this.comAt5);
            this.panel21.Controls.Add(this.comNAt5);
            this.panel21.Controls.Add(this.comNApp5);
            // panel22 children
            this.panel22.Controls.Add(this.comAt6);
            this.panel22.Controls.Add(this.comNAt6);
            this.panel22.Controls.Add(this.comNApp6);
            // panel23 children
            this.panel23.Controls.Add(this.comAt7);
            this.panel23.Controls.Add(this.comNAt7);
            this.panel23.Controls.Add(this.comNApp7);
            // panel24 children
            this.panel24.Controls.Add(this.comAt8);
            this.panel24.Controls.Add(this.comNAt8);
            this.panel24.Controls.Add(this.comNApp8);
            // panel25 children
            this.panel25.Controls.Add(this.comAt9);
            this.panel25.Controls.Add(this.comNAt9);
            this.panel25.Controls.Add(this.comNApp9);
            // panel26 children
            this.panel26.Controls.Add(this.comAt10);
            this.panel26.Controls.Add(this.comNAt10);
            this.panel26.Controls.Add(this.comNApp10);
            // panel27 children
            this.panel27.Controls.Add(this.comAt11);
            this.panel27.Controls.Add(this.comNAt11);
            this.panel27.Controls.Add(this.comNApp11);
            // Technical children
            this.Technical.Controls.Add(this.label16);
            this.Technical.Controls.Add(this.panel15);
            this.Technical.Controls.Add(this.tableLayoutPanel2);
            // panel15 children
            this.panel15.Controls.Add(this.label17);
            this.panel15.Controls.Add(this.label18);
            this.panel15.Controls.Add(this.label19);
            this.panel15.Controls.Add(this.label20);
            this.panel15.Controls.Add(this.label21);
            // panel3 children
            this.panel3.Controls.Add(this.techAt1);
            this.panel3.Controls.Add(this.techNAt1);
            this.panel3.Controls.Add(this.techNApp1);
            // panel7 children
            this.panel7.Controls.Add(this.techAt2);
            this.panel7.Controls.Add(this.techNAt2);
            this.panel7.Controls.Add(this.techNApp2);
            // panel2 children
            this.panel2.Controls.Add(this.techAt3);
            this.panel2.Controls.Add(this.techNAt3);
            this.panel2.Controls.Add(this.techNApp3);
            // panel8 children
            this.panel8.Controls.Add(this.techAt4);
            this.panel8.Controls.Add(this.techNAt4);
            this.panel8.Controls.Add(this.techNApp4);
            // panel9 children
            this.panel9.Controls.Add(this.techAt5);
            this.panel9.Controls.Add(this.techNAt5);
            this.panel9.Controls.Add(this.techNApp5);
            // panel10 children
            this.panel10.Controls.Add(this.techAt6);
            this.panel10.Controls.Add(this.techNAt6);
            this.panel10.Controls.Add(this.techNApp6);
            // panel11 children
            this.panel11.Controls.Add(this.techAt7);
            this.panel11.Controls.Add(this.techNAt7);
            this.panel11.Controls.Add(this.techNApp7);
            // panel12 children
            this.panel12.Controls.Add(this.techAt8);
            this.panel12.Controls.Add(this.techNAt8);
            this.panel12.Controls.Add(this.techNApp8);
            // CommercialStatus children
            this.CommercialStatus.Controls.Add(this.label12);
            this.CommercialStatus.Controls.Add(this.panel29);
            this.CommercialStatus.Controls.Add(this.tableLayoutPanel3);
            // panel29 children
            this.panel29.Controls.Add(this.label43);
            this.panel29.Controls.Add(this.label44);
            this.panel29.Controls.Add(this.label45);
            this.panel29.Controls.Add(this.label47);
            // panel4 children
            this.panel4.Controls.Add(this.chkABG1);
            this.panel4.Controls.Add(this.chkSDBG1);
            this.panel4.Controls.Add(this.chkPBG1);
            this.panel4.Controls.Add(this.chkLC1);
            // panel5 children
            this.panel5.Controls.Add(this.chkABG2);
            this.panel5.Controls.Add(this.chkSDBG2);
            this.panel5.Controls.Add(this.chkPBG2);
            this.panel5.Controls.Add(this.chkLC2);
            // IntegrationTransfer children
            this.IntegrationTransfer.Controls.Add(this.label42);
            this.IntegrationTransfer.Controls.Add(this.panel30);
            this.IntegrationTransfer.Controls.Add(this.tableLayoutPanel4);
            // panel30 children
            this.panel30.Controls.Add(this.label48);
            this.panel30.Controls.Add(this.label49);
            this.panel30.Controls.Add(this.label50);
            this.panel30.Controls.Add(this.label51);
            this.panel30.Controls.Add(this.label52);
            // panel14 children
            this.panel14.Controls.Add(this.PA1);
            this.panel14.Controls.Add(this.PA2);
            this.panel14.Controls.Add(this.PA3);
            // panel28 children
            this.panel28.Controls.Add(this.region1);
            this.panel28.Controls.Add(this.region2);
            this.panel28.Controls.Add(this.region3);
            // panel32 children
            this.panel32.Controls.Add(this.label36);
            this.panel32.Controls.Add(this.label39);
            this.panel32.Controls.Add(this.label46);
            this.panel32.Controls.Add(this.label53);
            // panel13 children
            this.panel13.Controls.Add(this.so1);
            this.panel13.Controls.Add(this.pso1);
            this.panel13.Controls.Add(this.GreenChannel1);
            // Registration children
            this.Registration.Controls.Add(this.panel32);
            this.Registration.Controls.Add(this.tableLayoutPanel5);
            // panel1 children
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cmbFrom);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.cmbTo);
            // 
            // CheckListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblClearance);
            this.Controls.Add(this.lblCl1);
            this.Controls.Add(this.txtDespatchClearance);
            this.Controls.Add(this.lblSpNotes);
            this.Controls.Add(this.lblCol2);
            this.Controls.Add(this.txtSecialNotes);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "CheckListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Check List";
            this.Load += new System.EventHandler(this.CheckListForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
