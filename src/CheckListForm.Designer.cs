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
            long num = this.objBase.myInsertUpdateDelete("delete from CHECKLIST_GRG where QTNNO='" + SqlText(GlobalClass.qtnoDocuments) + "'");
            long num2 = this.objBase.myInsertUpdateDelete(string.Concat(new object[]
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
            }));
            if (num2 > 0L)
            {
                System.Windows.Forms.MessageBox.Show("Saved");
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
    }
}
