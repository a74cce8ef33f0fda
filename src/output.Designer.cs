using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
	public partial class output : Form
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
			this.label1 = new System.Windows.Forms.Label();
			this.cmbQuotationNo = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpYear = new System.Windows.Forms.DateTimePicker();
			this.lblRev = new System.Windows.Forms.Label();
			this.cmbRevNo = new System.Windows.Forms.ComboBox();
			this.chkSelectAll = new System.Windows.Forms.CheckBox();
			this.lvItems = new System.Windows.Forms.ListView();
			this.btnPrintAll = new System.Windows.Forms.Button();
			this.btnPriceEstimation = new System.Windows.Forms.Button();
			this.btnCoverLettr = new System.Windows.Forms.Button();
			this.btnQualityPlan = new System.Windows.Forms.Button();
			this.btnChkList = new System.Windows.Forms.Button();
			this.btnRevPrint = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.Text = "Quotation No.";
			// 
			// cmbQuotationNo
			// 
			this.cmbQuotationNo.FormattingEnabled = true;
			this.cmbQuotationNo.Location = new System.Drawing.Point(100, 12);
			this.cmbQuotationNo.Name = "cmbQuotationNo";
			this.cmbQuotationNo.Size = new System.Drawing.Size(200, 21);
			this.cmbQuotationNo.TabIndex = 0;
			this.cmbQuotationNo.SelectedIndexChanged += new System.EventHandler(this.cmbQuotationNo_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(320, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.Text = "Year";
			// 
			// dtpYear
			// 
			this.dtpYear.CustomFormat = "yyyy";
			this.dtpYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpYear.Location = new System.Drawing.Point(360, 12);
			this.dtpYear.Name = "dtpYear";
			this.dtpYear.ShowUpDown = true;
			this.dtpYear.Size = new System.Drawing.Size(70, 20);
			this.dtpYear.TabIndex = 1;
			this.dtpYear.ValueChanged += new System.EventHandler(this.dtpYear_ValueChanged);
			// 
			// lblRev
			// 
			this.lblRev.AutoSize = true;
			this.lblRev.Location = new System.Drawing.Point(450, 15);
			this.lblRev.Name = "lblRev";
			this.lblRev.Size = new System.Drawing.Size(48, 13);
			this.lblRev.Text = "Revision";
			this.lblRev.Visible = false;
			// 
			// cmbRevNo
			// 
			this.cmbRevNo.FormattingEnabled = true;
			this.cmbRevNo.Location = new System.Drawing.Point(510, 12);
			this.cmbRevNo.Name = "cmbRevNo";
			this.cmbRevNo.Size = new System.Drawing.Size(60, 21);
			this.cmbRevNo.TabIndex = 2;
			this.cmbRevNo.Visible = false;
			this.cmbRevNo.SelectedIndexChanged += new System.EventHandler(this.cmbRevNo_SelectedIndexChanged);
			// 
			// chkSelectAll
			// 
			this.chkSelectAll.AutoSize = true;
			this.chkSelectAll.Location = new System.Drawing.Point(12, 45);
			this.chkSelectAll.Name = "chkSelectAll";
			this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
			this.chkSelectAll.TabIndex = 3;
			this.chkSelectAll.Text = "Select All";
			this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
			// 
			// lvItems
			// 
			this.lvItems.CheckBoxes = true;
			this.lvItems.Location = new System.Drawing.Point(12, 68);
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(558, 300);
			this.lvItems.TabIndex = 4;
			this.lvItems.UseCompatibleStateImageBehavior = false;
			this.lvItems.View = System.Windows.Forms.View.List;
			// 
			// btnPrintAll
			// 
			this.btnPrintAll.Location = new System.Drawing.Point(590, 68);
			this.btnPrintAll.Name = "btnPrintAll";
			this.btnPrintAll.Size = new System.Drawing.Size(120, 25);
			this.btnPrintAll.TabIndex = 5;
			this.btnPrintAll.Text = "Print All";
			this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
			// 
			// btnPriceEstimation
			// 
			this.btnPriceEstimation.Location = new System.Drawing.Point(590, 99);
			this.btnPriceEstimation.Name = "btnPriceEstimation";
			this.btnPriceEstimation.Size = new System.Drawing.Size(120, 25);
			this.btnPriceEstimation.TabIndex = 6;
			this.btnPriceEstimation.Text = "Price Estimation";
			this.btnPriceEstimation.Click += new System.EventHandler(this.btnPriceEstimation_Click);
			// 
			// btnCoverLettr
			// 
			this.btnCoverLettr.Location = new System.Drawing.Point(590, 130);
			this.btnCoverLettr.Name = "btnCoverLettr";
			this.btnCoverLettr.Size = new System.Drawing.Size(120, 25);
			this.btnCoverLettr.TabIndex = 7;
			this.btnCoverLettr.Text = "Cover Letter";
			this.btnCoverLettr.Click += new System.EventHandler(this.btnCoverLettr_Click);
			// 
			// btnQualityPlan
			// 
			this.btnQualityPlan.Location = new System.Drawing.Point(590, 161);
			this.btnQualityPlan.Name = "btnQualityPlan";
			this.btnQualityPlan.Size = new System.Drawing.Size(120, 25);
			this.btnQualityPlan.TabIndex = 8;
			this.btnQualityPlan.Text = "Quality Plan";
			this.btnQualityPlan.Click += new System.EventHandler(this.btnQualityPlan_Click);
			// 
			// btnChkList
			// 
			this.btnChkList.Location = new System.Drawing.Point(590, 192);
			this.btnChkList.Name = "btnChkList";
			this.btnChkList.Size = new System.Drawing.Size(120, 25);
			this.btnChkList.TabIndex = 9;
			this.btnChkList.Text = "Check List";
			this.btnChkList.Click += new System.EventHandler(this.btnChkList_Click);
			// 
			// btnRevPrint
			// 
			this.btnRevPrint.Location = new System.Drawing.Point(590, 223);
			this.btnRevPrint.Name = "btnRevPrint";
			this.btnRevPrint.Size = new System.Drawing.Size(120, 25);
			this.btnRevPrint.TabIndex = 10;
			this.btnRevPrint.Text = "Revision Print";
			this.btnRevPrint.Click += new System.EventHandler(this.btnRevPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(590, 254);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(120, 25);
			this.btnClose.TabIndex = 11;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// output
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(725, 400);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbQuotationNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dtpYear);
			this.Controls.Add(this.lblRev);
			this.Controls.Add(this.cmbRevNo);
			this.Controls.Add(this.chkSelectAll);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.btnPrintAll);
			this.Controls.Add(this.btnPriceEstimation);
			this.Controls.Add(this.btnCoverLettr);
			this.Controls.Add(this.btnQualityPlan);
			this.Controls.Add(this.btnChkList);
			this.Controls.Add(this.btnRevPrint);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Location = new System.Drawing.Point(138, 0);
			this.Name = "output";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Outputs";
			this.Load += new System.EventHandler(this.Outputs_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbQuotationNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpYear;
		private System.Windows.Forms.Label lblRev;
		private System.Windows.Forms.ComboBox cmbRevNo;
		private System.Windows.Forms.CheckBox chkSelectAll;
		private System.Windows.Forms.ListView lvItems;
		private System.Windows.Forms.Button btnPrintAll;
		private System.Windows.Forms.Button btnPriceEstimation;
		private System.Windows.Forms.Button btnCoverLettr;
		private System.Windows.Forms.Button btnQualityPlan;
		private System.Windows.Forms.Button btnChkList;
		private System.Windows.Forms.Button btnRevPrint;
		private System.Windows.Forms.Button btnClose;

		private void cmbQuotationNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string quotationNo = this.cmbQuotationNo.Text.Replace("'", "''");
				this.objBase.GetData(this.lvItems, "select DISTINCT(MID(ITEMID,LEN(ITEMID)-5,7)) from Explorer_grg where QtnNo='" + quotationNo + "'");
				this.chkSelectAll.Checked = false;
				if (this.cmbRevNo.Visible)
				{
					this.GetRevisionNumber();
				}
				for (int i = 0; i <= this.lvItems.Items.Count - 1; i++)
				{
					string text = this.cmbQuotationNo.Text + "/" + this.lvItems.Items[i].Text;
					int num = 0;
					int num2 = 0;
					int num3 = 0;
					int num4 = 0;
					int num5 = 0;
					int num6 = 0;
					int num7 = 0;
					int num8 = 0;
					DataSet dataSet = this.objBase.myDataSet("select DEFAULTS,BASICENTRY,SIZING,ACTUATOR,STROKING,ACCESSORIES,QUALITY,DRAWING from EXPLORER_GRG where ITEMID='" + text.Replace("'", "''") + "'");
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						num = Convert.ToInt16(dataSet.Tables[0].Rows[0][0]);
						num2 = Convert.ToInt16(dataSet.Tables[0].Rows[0][1]);
						num3 = Convert.ToInt16(dataSet.Tables[0].Rows[0][2]);
						num4 = Convert.ToInt16(dataSet.Tables[0].Rows[0][3]);
						num5 = Convert.ToInt16(dataSet.Tables[0].Rows[0][4]);
						num6 = Convert.ToInt16(dataSet.Tables[0].Rows[0][5]);
						num7 = Convert.ToInt16(dataSet.Tables[0].Rows[0][6]);
						num8 = Convert.ToInt16(dataSet.Tables[0].Rows[0][7]);
					}
					if (num == 2 || num2 == 2 || num3 == 2 || num4 == 2 || num5 == 2 || num6 == 2 || num7 == 2 || num8 == 2)
					{
						this.lvItems.Items[i].ForeColor = Color.Red;
					}
					else
					{
						object count = this.objBase.selectSingleValue("Select Count(*) from REPORT_CUSTOMISE_GRG where ITEMID='" + quotationNo + "/" + this.lvItems.Items[i].Text.Replace("'", "''") + "'");
						if (count != DBNull.Value && count != null)
						{
							if (Convert.ToInt16(count) > 0)
							{
								this.lvItems.Items[i].ForeColor = Color.Blue;
							}
							else
							{
								string arg = text.Substring(19, text.Length - 19);
								object obj = this.objBase.selectSingleValue("Select Count(*) from DEVIATIONS_GRG where QTNNO='" + quotationNo + "' and (USED_FOR like'%" + arg.Replace("'", "''") + "%' or USED_FOR='General')");
								if (obj != DBNull.Value && obj != null && Convert.ToInt16(obj) > 0)
								{
									this.lvItems.Items[i].ForeColor = Color.Green;
								}
							}
						}
						else
						{
							string arg2 = text.Substring(19, text.Length - 19);
							object obj2 = this.objBase.selectSingleValue("Select Count(*) from DEVIATIONS_GRG where QTNNO='" + quotationNo + "' and (USED_FOR like'%" + arg2.Replace("'", "''") + "%' or USED_FOR='General')");
							if (obj2 != DBNull.Value && obj2 != null && Convert.ToInt16(obj2) > 0)
							{
								this.lvItems.Items[i].ForeColor = Color.Green;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
		}
	}
}
